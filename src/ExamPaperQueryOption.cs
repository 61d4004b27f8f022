/*
 * Carries filter values for querying exam papers, adding user, product, level, type, name and a
 * usability flag to what QueryOptionBase holds. Each property is a plain get/set over a private
 * field with no validation. Callers and the query code decide what each default means as a filter.
 */
using System.Xml.Serialization;


namespace JalviVo.Model
{
    /// <summary>
    /// 试卷数据查询类
    /// </summary>
    public class ExamPaperQueryOption : QueryOptionBase
    {
        /// <summary>
        /// 用户名
        /// </summary>
        private string _userName;
        /// <summary>
        /// 可以使用，即非过期
        /// </summary>
        private bool _canUse = false;

        /// <summary>
        /// 产品ID
        /// </summary>
        private int _productID = 0;
        /// <summary>
        /// 试卷等级
        /// </summary>
        private int _paperLevel = 0;

        /// <summary>
        /// 试卷类型
        /// </summary>
        private int _paperType = 0;
        /// <summary>
        /// 试卷名称
        /// </summary>
        private string _paperName;

        /// <summary>
        /// 查询用户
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

        /// <summary>
        /// CanUse defaults to false until a caller sets it.
        /// </summary>
        public bool CanUse
        {
            get
            {
                return _canUse;
            }
            set
            {
                _canUse = value;
            }
        }

        /// <summary>
        /// ProductID, PaperLevel and PaperType all default to 0. That zero matches the numeric
        /// value of PaperLevel.All, so an unset level compares equal to All.
        /// </summary>
        public int ProductID
        {
            get
            {
                return _productID;
            }
            set
            {
                _productID = value;
            }
        }

        public int PaperLevel
        {
            get
            {
                return _paperLevel;
            }
            set
            {
                _paperLevel = value;
            }
        }

        public int PaperType
        {
            get
            {
                return _paperType;
            }
            set
            {
                _paperType = value;
            }
        }

        /// <summary>
        /// PaperName and UserName start null, and nothing here turns null into an empty string.
        /// </summary>
        public string PaperName
        {
            get
            {
                return _paperName;
            }
            set
            {
                _paperName = value;
            }
        }
    }
}
