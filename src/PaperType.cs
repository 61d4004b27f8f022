/*
 * Holds one paper type's id, name, an Enumstring value and three reserved strings as plain
 * serializable properties. All fields default to 0 or null, and nothing here ties Enumstring to
 * any enum.
 */
using System;

namespace JalviVo.Model
{
	/// <summary>
	/// 试卷类型
	/// </summary>
	[Serializable]
	public class PaperType
	{
		private int _paperTypeID;
		private string _paperTypeName;
		private string _enumstring;
		private string _reserved1;
		private string _reserved2;
		private string _reserved3;

		public int PaperTypeID
		{
			set{ _paperTypeID=value;}
			get{return _paperTypeID;}
		}
		
		public string PaperTypeName
		{
			set{ _paperTypeName=value;}
			get{return _paperTypeName;}
		}
		
		public string Enumstring
		{
			set{ _enumstring=value;}
			get{return _enumstring;}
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

	}
}
