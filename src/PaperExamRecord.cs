/*
 * Defines data carriers for exam records. PaperExamRecord holds one user's attempt at a paper,
 * with its score and timing and the linked type, detail, task and paper objects, and it derives
 * display values from them. Its Clone makes an independent copy through the DeepClone helper,
 * which needs the class marked serializable. PaperExamRecordQueryOption adds a user name and an
 * enum string filter to the paging settings of its base class. EvalLogDetail and ScoresRanking are
 * plain property bags for evaluation log entries and ranking results.
 */
using System;

namespace JalviVo.Model
{
    /// <summary>
    /// Required because Clone copies through BinaryFormatter; any ExamPaper, ExamRecordType,
    /// RecordDetail or StudyTask object that is set must be serializable too, or cloning throws.
    /// </summary>
    [Serializable]
    public class PaperExamRecord : ICloneable
    {
        private int _recordid;
        private string _username;
        private Guid _paperid;
        private decimal _score;
        private int _recordtypeid;
        private int? _productid;
        private int ? _recorddetailid;
        private int ? _studytaskid;
        private DateTime? _examendtime;
        private int ? _examduration;
        private string _recordName;
        private string _scoreinterval;
        private Guid _resPackageId;

        private string _reserved1;
        private string _reserved2;
        private string _reserved3;

        private ExamRecordType _examRecordType;
        private RecordDetail _recordDetail;
        private StudyTask _studyTask;

		private ExamPaper _exampaper;
        private string _paperName;
        /// <summary>
        /// Holds the full paper object alongside PaperID, and nothing in this class keeps the two
        /// in step.
        /// </summary>
        public int Index { get; set; }
        public ExamPaper Exampaper
        {
            get { return _exampaper; }
            set { _exampaper = value; }
        }
        public string PaperName
        {
            get { return _paperName; }
            set { _paperName = value; }
        }
        public int RecordID { get { return _recordid; } set { _recordid = value; } }
        public string UserName { get { return _username; } set { _username = value; } }
        public Guid PaperID { get { return _paperid; } set { _paperid = value; } }
        public decimal Score { get { return _score; } set { _score = value; } }
        /// <summary>
        /// Formats Score with one decimal place, so 90 gives "90.0" and 87.26 gives "87.3"; the
        /// decimal separator follows the current culture.
        /// </summary>
        public string StringScore { get { return Score.ToString("0.0"); } }
        public int RecordTypeID { get { return _recordtypeid; } set { _recordtypeid = value; } }
        public int ? ProductID { get { return _productid; } set { _productid = value; } }
        public int ? RecordDetailID { get { return _recorddetailid; } set { _recorddetailid = value; } }
        public int ? StudyTaskID { get { return _studytaskid; } set { _studytaskid = value; } }
        public DateTime ? ExamEndTime { get { return _examendtime; } set { _examendtime = value; } }
        public int ? ExamDuration { get { return _examduration; } set { _examduration = value; } }
        public string RecordName { get { return _recordName; } set { _recordName = value; } }
        public string ScoreInterval { get { return _scoreinterval; } set { _scoreinterval = value; } }

        public string Reserved1 { get { return _reserved1; } set { _reserved1 = value; } }
        public string Reserved2 { get { return _reserved2; } set { _reserved2 = value; } }
        public string Reserved3 { get { return _reserved3; } set { _reserved3 = value; } }


        public ExamRecordType ExamRecordType { get { return _examRecordType; } set { _examRecordType = value; } }
        public RecordDetail RecordDetail { get { return _recordDetail; } set { _recordDetail = value; } }
        public StudyTask StudyTask { get { return _studyTask; } set { _studyTask = value; } }

        /// <summary>
        /// True only when a record type is set and its EnumString does not contain "Rand"; a record
        /// with no type counts as not re-examinable.
        /// </summary>
        public bool IsCanReExam
        {
            get
            {
                if (ExamRecordType == null)
                {
                    return false;
                }

                if (ExamRecordType != null && ExamRecordType.EnumString.IndexOf("Rand") < 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Returns a colour string for display: "LightGray" when no type is set or its EnumString
        /// contains "Rand", which are the same cases where IsCanReExam is false, and otherwise the
        /// fixed colour "#FF0064D5".
        /// </summary>
        public string GetForeGround
        {
            get
            {
                if (ExamRecordType == null)
                {
                    return "LightGray";
                }

                if (ExamRecordType.EnumString.IndexOf("Rand") >= 0)
                {                    
                    return "LightGray";
                }
                return "#FF0064D5";
            }
        }

        public Guid ResPackageId
        {
            get { return _resPackageId; }
            set { _resPackageId = value; }
        }

        bool _isExperience = false;
        public bool IsExperience
        {
            get { return _isExperience; }
            set { _isExperience = value; }
        }

        /// <summary>
        /// Returns a separate copy of the whole record, including its linked objects, by
        /// round-tripping it through serialization; callers must cast the object result back to
        /// PaperExamRecord.
        /// </summary>
        public object Clone()
        {
            return this.DeepClone<PaperExamRecord>();
        }
    }

    [Serializable]
    public class PaperExamRecordQueryOption : QueryOptionBase
    {
        private string _userName;
        private string _enumString;

        public PaperExamRecordQueryOption()
        {

        }
        /// <summary>
        /// Sets the filter and page size only, so PageIndex keeps whatever value QueryOptionBase
        /// gives it.
        /// </summary>
        public PaperExamRecordQueryOption(string userName, string enumString, int pageSize)
        {
            this._userName = userName;
            this.EnumString = enumString;
            this.PageSize = pageSize;
        }
        /// <summary>
        /// Same as the three-argument form but also sets PageIndex.
        /// </summary>
        public PaperExamRecordQueryOption(string userName, string enumString, int pageIndex, int pageSize)
        {
            this._userName = userName;
            this.EnumString = enumString;
            this.PageSize = pageSize;
            this.PageIndex = pageIndex;
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }
        public string EnumString
        {
            get { return _enumString; }
            set { _enumString = value; }
        }
    }

    /// <summary>
    /// Plain holder with no logic; unlike the classes above, it is not marked serializable.
    /// </summary>
    public class EvalLogDetail
    {
        public string EvalStep { get; set; }
        public int ErrCode { get; set; }
        public string EvalDetail { get; set; }
        public string From { get; set; }
    }

    /// <summary>
    /// 排名的封装类
    /// </summary>
    public class ScoresRanking
    {
        /// <summary>
        /// The score, rank and exam total are held as strings rather than numbers.
        /// </summary>
        public string UserScore { get; set; }
        public string Ranking { get; set; }

        public string ExamTotle { get; set; }
        public Guid PaperId { get; set; }
        public int RecordId { get; set; }
        public int RecordDetailId { get; set; }
        public string RecordTopic { get; set; }
    }
}
