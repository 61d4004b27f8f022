/*
 * Holds a study arrangement for one user and product. It stores task and current task-detail ids,
 * a creation time, a resource package id, paper name, score text, performance, three reserved
 * strings and an optional StudyTaskDetail object. The constructor stamps the creation time, and
 * every other value is a plain get/set over its field. Because the class is marked serializable,
 * runtime serialization captures the private fields directly.
 */
using System;
using Newtonsoft.Json;

namespace JalviVo.Model
{
    /// <summary>
    /// 学习安排表
    /// </summary>
    [Serializable]
    public class StudyTask
    {
        /// <summary>
        /// StudyTaskDetail starts null. TaskDetailId is a separate int, and nothing here keeps the
        /// two in step.
        /// </summary>
        private StudyTaskDetail _studyTaskDetail = null;
        /// <summary>
        /// 学习安排细目
        /// </summary>
        public StudyTaskDetail StudyTaskDetail
        {
            get
            {
                return _studyTaskDetail;
            }
            set
            {
                _studyTaskDetail = value;
            }
        }

        /// <summary>
        /// 任务标识
        /// </summary>
        private int _taskid;
        /// <summary>
        /// 当前任务明细ID
        /// </summary>
        private int _taskdetailId;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _createTime;
        /// <summary>
        /// 用户名
        /// </summary>
        private string _username;
        /// <summary>
        /// 产品ID
        /// </summary>
        private int _productId;
        /// <summary>
        /// 资源包ID
        /// </summary>
        private Guid _resPackageId;
        /// <summary>
        /// 保留字段 1
        /// </summary>
        private string _reserved1;
        /// <summary>
        /// 保留字段 2
        /// </summary>
        private string _reserved2;
        /// <summary>
        /// 保留字段 3
        /// </summary>
        private string _reserved3;

        private string _paperName;
        /// <summary>
        /// Score is kept as text, so a value such as "85.5" must be parsed before arithmetic or
        /// before comparing it with StudyPlan.Score, which is decimal.
        /// </summary>
        private string _score;
        private string _performance;

        /// <summary>
        /// 构造函数 初始化
        /// </summary>
        public StudyTask()
        {
            _taskdetailId = 0;
            // CreateTime is stamped with local time at construction. A serializer that calls this
            // constructor and then assigns CreateTime replaces the stamp, while a task whose
            // CreateTime is never assigned keeps its construction moment.
            _createTime = DateTime.Now;
        }

        /// <summary>
        /// 属性 TaskId
        /// </summary>
        public int TaskId
        {
            // TaskId is not set by the constructor, so it reads 0 until assigned.
            get
            {
                return _taskid;
            }
            set
            {
                _taskid = value;
            }
        }

        /// <summary>
        /// 属性 TaskDetailId
        /// </summary>
        public int TaskDetailId
        {
            get
            {
                return _taskdetailId;
            }
            set
            {
                _taskdetailId = value;
            }
        }

        /// <summary>
        /// 属性 CreateTime
        /// </summary>
        public DateTime CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                _createTime = value;
            }
        }

        /// <summary>
        /// 属性 UserName
        /// </summary>
        public string UserName
        {
            get
            {
                return _username;
            }
            set
            {
                _username = value;
            }
        }

        /// <summary>
        /// 属性 ProductId
        /// </summary>
        public int ProductId
        {
            // ProductId is a plain int, and nothing here checks it against EnumProduct values.
            get
            {
                return _productId;
            }
            set
            {
                _productId = value;
            }
        }

        /// <summary>
        /// PaperName, Score and Performance sit apart from the reserved fields and share their
        /// names with members of StudyPlan.
        /// </summary>
        public string PaperName
        {
            get { return _paperName; }
            set { _paperName = value; }
        }

        public string Score
        {
            get { return _score; }
            set { _score = value; }
        }

        public string Performance
        {
            get { return _performance; }
            set { _performance = value; }
        }
        /// <summary>
        /// 属性 Reserved1
        /// </summary>
        public string Reserved1
        {
            get
            {
                return _reserved1;
            }
            set
            {
                _reserved1 = value;
            }
        }

        /// <summary>
        /// 属性 Reserved2
        /// </summary>
        public string Reserved2
        {
            get
            {
                return _reserved2;
            }
            set
            {
                _reserved2 = value;
            }
        }

        /// <summary>
        /// 属性 Reserved3
        /// </summary>
        public string Reserved3
        {
            get
            {
                return _reserved3;
            }
            set
            {
                _reserved3 = value;
            }
        }

        /// <summary>
        /// 属性 ResPackageId
        /// </summary>
        public Guid ResPackageId
        {
            // ResPackageId has no initializer, so it holds the default Guid until a caller assigns
            // one.
            get
            {
                return _resPackageId;
            }
            set
            {
                _resPackageId = value;
            }
        }
    }
}
