/*
 * Holds one outline record as plain data. Every property reads and writes its own private backing
 * field with no checks, conversions or side effects, so values come back exactly as they were
 * assigned. The properties sit in two regions, and nothing in the class treats the second region
 * differently from the first. No property depends on another, so they can be set in any order.
 */
using System;

namespace JalviVo.Model
{
   /// <summary>
   /// Has only the implicit parameterless constructor, so each field of a new instance holds its
   /// type default until a caller assigns it.
   /// </summary>
   public class Outline 
    {
       #region ModelProperties
        /// <summary>
        /// get set for OutlineID
        /// </summary>
        public int OutlineID
        {
            get
            {
                return _outlineID;
            }
            set
            {
                _outlineID = value;
            }
        }
        /// <summary>
        /// Defaults to 0 when never assigned, and negative values are accepted.
        /// </summary>
        private int _outlineID;

        /// <summary>
        /// get set for TopicID
        /// </summary>
        public Guid TopicID
        {
            get
            {
                return _topicID;
            }
            set
            {
                _topicID = value;
            }
        }
        /// <summary>
        /// Defaults to Guid.Empty until set, so an unset topic cannot be told apart from one
        /// deliberately set to the empty Guid.
        /// </summary>
        private Guid _topicID;

        /// <summary>
        /// get set for Years
        /// </summary>
        public DateTime Years
        {
            get
            {
                return _years;
            }
            set
            {
                _years = value;
            }
        }
        /// <summary>
        /// Stores a full DateTime despite the plural name. Nothing trims it to a year, and it
        /// defaults to DateTime.MinValue when unset.
        /// </summary>
        private DateTime _years;

        /// <summary>
        /// get set for ProductID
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
        private int _productID;

        /// <summary>
        /// get set for Reserved1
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
        /// The three Reserved strings default to null and accept any text, including null and
        /// empty.
        /// </summary>
        private string _reserved1;

        /// <summary>
        /// get set for Reserved2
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
        private string _reserved2;

        /// <summary>
        /// get set for Reserved3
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
        private string _reserved3;

        #endregion

        #region NoMapModelProperties

        /// <summary>
        /// get set for Title
        /// </summary>
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        private string _title;

        /// <summary>
        /// get set for TopicTypeEnumstring
        /// </summary>
        public string TopicTypeEnumstring
        {
            get
            {
                return _topicTypeEnumstring;
            }
            set
            {
                _topicTypeEnumstring = value;
            }
        }
        /// <summary>
        /// Kept as a plain string; nothing here parses it or checks it against TopicTypeName.
        /// </summary>
        private string _topicTypeEnumstring;

        /// <summary>
        /// get set for TopicTypeName
        /// </summary>
        public string TopicTypeName
        {
            get
            {
                return _topicTypeName;
            }
            set
            {
                _topicTypeName = value;
            }
        }
        private string _topicTypeName;

        /// <summary>
        /// get set for StudyOutline
        /// </summary>
        public StudyOutline StudyOutline
        {
            get
            {
                return _studyOutline;
            }
            set
            {
                _studyOutline = value;
            }
        }
        /// <summary>
        /// The property has the same name as its own type, which C# permits; the setter stores
        /// whatever it is given without any check.
        /// </summary>
        private StudyOutline _studyOutline;

        #endregion



    }
}
