/*
 * Holds one exam paper's record as plain get/set properties over private fields, with no
 * validation and no logic linking one value to another. It is marked serializable, so runtime
 * serialization works on the private fields rather than the properties, and renaming or retyping a
 * field changes the serialized form.
 */
using System;

namespace JalviVo.Model
{
	/// <summary>
	/// 试卷
	/// </summary>
	[Serializable]
	public class ExamPaper
	{
		private Guid _paperid;
		private string _paperno;
		private string _papername;
		private int _paperlevel;
		private int _paperType;
		private int _papercost;
		private DateTime? _createtime;
		private DateTime? _publishtime;
		private int? _state;
		private int? _productid;
		/// <summary>
		/// The count and score fields start at 0 rather than null, so a new paper reports zero
		/// until something is set. Only an explicit null assignment makes them null, while State
		/// and ProductID above start null.
		/// </summary>
		private int? _examcount = 0;
		private double? _maxscore = 0d;
		private int? _commentcount = 0;
		private int? _downloadcount = 0;
		private string _reserved1;
		private string _reserved2;
		private string _reserved3;
		/// <summary>
		/// ExamStatus also starts at 0, and SortIndex and UserExamCount are non-nullable, so all
		/// three read 0 when unset.
		/// </summary>
		private int? _examStatus = 0;
		private int _sortIndex = 0;
		private int _userExamCount = 0;

		public int SortIndex
		{
			get { return _sortIndex; }
			set { _sortIndex = value; }
		}
		public Guid PaperID
		{
			set{ _paperid=value;}
			get{return _paperid;}
		}

		public string PaperNo
		{
			set{ _paperno=value;}
			get{return _paperno;}
		}
		
		public string PaperName
		{
			set{ _papername=value;}
			get{return _papername;}
		}
		
		public int PaperLevel
		{
			set{ _paperlevel=value;}
			get{return _paperlevel;}
		}
		
		/// <summary>
		/// PaperType is stored as a raw int, and nothing here checks it against a defined set of
		/// values.
		/// </summary>
		public int PaperType
		{
			set { _paperType = value; }
			get { return _paperType; }
		}
		
		public int PaperCost
		{
			set{ _papercost=value;}
			get{return _papercost;}
		}

		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}

		public DateTime? PublishTime
		{
			set{ _publishtime=value;}
			get{return _publishtime;}
		}

		public int? State
		{
			set{ _state=value;}
			get{return _state;}
		}

		public int? ProductID
		{
			set{ _productid=value;}
			get{return _productid;}
		}
		
		public int? ExamCount
		{
			set{ _examcount=value;}
			get{return _examcount;}
		}

		public double? MaxScore
		{
			set{ _maxscore=value;}
			get{return _maxscore;}
		}

		public int? CommentCount
		{
			set{ _commentcount=value;}
			get{return _commentcount;}
		}

		public int? DownloadCount
		{
			set{ _downloadcount=value;}
			get{return _downloadcount;}
		}

		public string Reserved1
		{
			set{ _reserved1=value;}
			get{return _reserved1;}
		}
		
		public string Reserved2
		{
			set{ _reserved2=value;}
			get{return _reserved2;}
		}
		
		public string Reserved3
		{
			set{ _reserved3=value;}
			get{return _reserved3;}
		}
		
		public int? ExamStatus
		{
            set { _examStatus = value; }
            get { return _examStatus; }
        }

        public int UserExamCount
        {
            set { _userExamCount = value; }
            get { return _userExamCount; }
        }

	}
}
