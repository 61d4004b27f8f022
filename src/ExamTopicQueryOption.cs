/*
 * Holds filter criteria for looking up exam questions, on top of what QueryOptionBase provides.
 * The constructor gives TopicID a fresh random Guid and Title an empty string. The numeric filters
 * are plain ints that start at 0, and the type string and user name start as null.
 */
using System;

namespace JalviVo.Model
{
    /// <summary>
    /// 考试题目查询选项
    /// </summary>
    public class ExamTopicQueryOption : QueryOptionBase
    {
        /// <summary>
        /// Each new instance gets a different Guid, so two freshly built options never share a
        /// TopicID, and Title is empty rather than null.
        /// </summary>
        public ExamTopicQueryOption() {
            _topicID = Guid.NewGuid();
            _title = "";
        }
        #region 成员
        /// <summary>
        /// Stored as given; nothing here parses it or checks it against Topictypeid.
        /// </summary>
        private string _TopicTypeEnumString;
        /// <summary>
        /// 题目类型字符串
        /// </summary>
        public string TopicTypeEnumString
        {
            get { return _TopicTypeEnumString; }
            set { _TopicTypeEnumString = value; }
        }
        private Guid _topicID;

        /// <summary>
        /// 题目ID，唯一
        /// </summary>
        public Guid TopicID
        {
            get { return _topicID; }
            set { _topicID = value; }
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
        /// Unlike the nullable ids on ExamTopic, these filters are non-nullable, so 0 is the value
        /// left when a caller does not set them.
        /// </summary>
        private int _productid;

        /// <summary>
        /// 产品ID
        /// </summary>
        public int Productid
        {
            get { return _productid; }
            set { _productid = value; }
        }
        private int _topiclevel;

        /// <summary>
        /// 题目难易度
        /// </summary>
        public int Topiclevel
        {
            get { return _topiclevel; }
            set { _topiclevel = value; }
        }
        private int _topictypeid;

        /// <summary>
        /// 题目类型
        /// </summary>
        public int Topictypeid
        {
            get { return _topictypeid; }
            set { _topictypeid = value; }
        }
        private string _userName;

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        #endregion
    }
}
