/*
 * Holds one exam question as a serializable data object. The first region carries the stored
 * values: identity, owning paper and product, classification ids, timestamps, state, usage
 * counters and three reserved strings. The second region, labelled as non-database fields, holds
 * related type, subject and category objects for callers to attach. Every property is a plain
 * get/set over its backing field with no validation, so any consistency between an id and its
 * attached object is up to the caller.
 */
using System;

namespace JalviVo.Model
{
    /// <summary>
    /// For runtime serialization every field is written, including the attached objects in the
    /// second region, so those types would need to be serializable too whenever the fields are
    /// non-null.
    /// </summary>
    [Serializable()]
    public class ExamTopic
    {
        public ExamTopic() { }
        /// <summary>
        /// Starts at 0 and is independent of every other field; nothing in this class assigns it.
        /// </summary>
        private int _sortIndex = 0;
        /// <summary>
        /// 零序号，专用于提升性能
        /// </summary>
        public int SortIndex
        {
            get { return _sortIndex; }
            set { _sortIndex = value; }
        }

        #region 基础字段
        /// <summary>
        /// No constructor assigns this, so a new instance has Guid.Empty until a caller sets it.
        /// </summary>
        private Guid _topicid;

        /// <summary>
        /// 题目ID，唯一
        /// </summary>
        public Guid TopicID
        {
            get { return _topicid; }
            set { _topicid = value; }
        }
        private string _topicno;

        /// <summary>
        /// 题目编号，唯一
        /// </summary>
        public string TopicNo
        {
            get { return _topicno; }
            set { _topicno = value; }
        }
        private string _title;

        /// <summary>
        /// 题目标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// Non-nullable and unchecked: a new instance costs 0, and negative values are stored as
        /// given.
        /// </summary>
        private int _topiccost;

        /// <summary>
        /// 考试花费点数
        /// </summary>
        public int TopicCost
        {
            get { return _topiccost; }
            set { _topiccost = value; }
        }
        private Guid _paperid;

        /// <summary>
        /// 试卷ID
        /// </summary>
        public Guid PaperID
        {
            get { return _paperid; }
            set { _paperid = value; }
        }
        /// <summary>
        /// The nullable ids and levels start as null, which is distinct from 0 and marks the value
        /// as not set.
        /// </summary>
        private int? _productid;

        /// <summary>
        /// 产品ID
        /// </summary>
        public int? ProductID
        {
            get { return _productid; }
            set { _productid = value; }
        }
        private int? _topiclevel;

        /// <summary>
        /// 难易度级别
        /// </summary>
        public int? TopicLevel
        {
            get { return _topiclevel; }
            set { _topiclevel = value; }
        }
        private int? _topictypeid;

        /// <summary>
        /// 题目类型
        /// </summary>
        public int? TopicTypeID
        {
            get { return _topictypeid; }
            set { _topictypeid = value; }
        }
        private int? _topicsubjectid;

        /// <summary>
        /// 科目ID
        /// </summary>
        public int? TopicSubjectID
        {
            get { return _topicsubjectid; }
            set { _topicsubjectid = value; }
        }
        private int? _topiccategoryid;

        /// <summary>
        /// 知识点分支ID
        /// </summary>
        public int? TopicCategoryID
        {
            get { return _topiccategoryid; }
            set { _topiccategoryid = value; }
        }
        private DateTime? _createtime;

        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        private DateTime? _publishtime;

        /// <summary>
        /// 公共题目库的发布时间
        /// </summary>
        public DateTime? PublishTime
        {
            get { return _publishtime; }
            set { _publishtime = value; }
        }

        /// <summary>
        /// Starts as null rather than 0, so a fresh instance is not in the state its doc comment
        /// calls normal until one is assigned.
        /// </summary>
        private int? _state;
        /// <summary>
        /// 题目状态，0正常
        /// </summary>
        public int? State
        {
            get { return _state; }
            set { _state = value; }
        }


        /// <summary>
        /// The counters start at 0 instead of null, so a fresh instance reports zero; the setters
        /// can still store null or any other int.
        /// </summary>
        private int? _examcount = 0;
        /// <summary>
        /// 此题目当前已有的考试人数，注：由于考试人数可能较多，为降低数据库压力，通过后台的服务逐渐往这个计数加，为每天上限
        /// </summary>
        public int? ExamCount
        {
            get { return _examcount; }
            set { _examcount = value; }
        }
        private int? _commentcount = 0;

        /// <summary>
        /// 题目评论个数
        /// </summary>
        public int? CommentCount
        {
            get { return _commentcount; }
            set { _commentcount = value; }
        }
        private int? _downloadcount = 0;

        /// <summary>
        /// 题目下载次数
        /// </summary>
        public int? DownloadCount
        {
            get { return _downloadcount; }
            set { _downloadcount = value; }
        }
        /// <summary>
        /// The three reserved strings are given no meaning here and are stored and returned
        /// unchanged.
        /// </summary>
        private string _reserved1;

        public string Reserved1
        {
            get { return _reserved1; }
            set { _reserved1 = value; }
        }
        private string _reserved2;

        public string Reserved2
        {
            get { return _reserved2; }
            set { _reserved2 = value; }
        }
        private string _reserved3;

        public string Reserved3
        {
            get { return _reserved3; }
            set { _reserved3 = value; }
        }
        #endregion
        #region 非数据库字段

        /// <summary>
        /// The attached objects are never loaded by this class; they stay null until a caller
        /// assigns them.
        /// </summary>
        private TopicType _topicType;

        public TopicType TopicType
        {
            get { return _topicType; }
            set { _topicType = value; }
        }
        private TopicSubjcet _topicSubject;

        public TopicSubjcet TopicSubject
        {
            get { return _topicSubject; }
            set { _topicSubject = value; }
        }
        private TopicCategory _topicCategory;

        public TopicCategory TopicCategory
        {
            get { return _topicCategory; }
            set { _topicCategory = value; }
        }
        /// <summary>
        /// This is a separate field from _topicSubject although both hold the same type; the
        /// property named after the type exposes this child subject, while TopicSubject exposes the
        /// question's own subject, so the two names differ by a single letter.
        /// </summary>
        private TopicSubjcet _ChildTopicSubject;

        /// <summary>
        /// 当前科目的子科目
        /// </summary>
        public TopicSubjcet TopicSubjcet
        {
            get { return _ChildTopicSubject; }
            set { _ChildTopicSubject = value; }
        }
        #endregion
    }
}
