/*
 * Holds one row of a study plan: a paper's name, its exam end time and score, and the task and
 * task detail it belongs to. It is a plain get/set holder with no logic. It is not marked
 * serializable, unlike StudyTask, which has same-named PaperName and Performance members but
 * stores its score as a string.
 */
using System;

namespace JalviVo.Model
{
    /// <summary>
    /// 学习计划实体
    /// </summary>
    public class StudyPlan
    {
        private string _paperName;
        /// <summary>
        /// ExamEndTime is non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        private DateTime _examEndTime;
        /// <summary>
        /// Score is decimal here, so moving it to or from StudyTask's string Score needs explicit
        /// parsing or formatting.
        /// </summary>
        private decimal _score;
        private int _taskID;
        private int _taskDetailID;
        private string _taskDetail;
        private string _performance;
        /// <summary>
        /// Index, like the two id fields, defaults to 0 when unset.
        /// </summary>
        private int _index;

        /// <summary>
        /// 考试题目名称
        /// </summary>
        public string PaperName
        {
            get { return _paperName; }
            set { _paperName = value; }
        }

        /// <summary>
        /// 考试时间
        /// </summary>
        public DateTime ExamEndTime
        {
            get { return _examEndTime; }
            set { _examEndTime = value; }
        }

        /// <summary>
        /// 考试分数
        /// </summary>
        public decimal Score
        {
            get { return _score; }
            set { _score = value; }
        }
        
        /// <summary>
        /// 所属学习任务ID
        /// </summary>
        public int TaskID
        {
            get { return _taskID; }
            set { _taskID = value; }
        }

        /// <summary>
        /// 所属任务细目ID
        /// </summary>
        public int TaskDetailID
        {
            get { return _taskDetailID; }
            set { _taskDetailID = value; }
        }

      
        /// <summary>
        /// 所属任务细目
        /// </summary>
        public string TaskDetail
        {
            get { return _taskDetail; }
            set { _taskDetail = value; }
        }

        /// <summary>
        /// 绩效
        /// </summary>
        public string Performance
        {
            get { return _performance; }
            set { _performance = value; }
        }

        /// <summary>
        /// 任务计划索引
        /// </summary>
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

    }
}
