/*
 * Records one user's exam progress on a resource identified by Guid. It holds a status code, an
 * attempt count and three reserved strings, each as a plain get/set field with no checks.
 */
using System;

namespace JalviVo.Model
{
	/// <summary>
	/// 用户考试情况，记录了当前状态
	/// </summary>
	public class UserExamStatus
	{
		private int id;

		public int Id
		{
			get { return id; }
			set { id = value; }
		}
		private string username;

		public string UserName
		{
			get { return username; }
			set { username = value; }
		}
		private Guid _ResourceId;
		/// <summary>
		/// These are the two named status codes, but Status accepts any int, and a new instance
		/// starts at 0, which matches neither.
		/// </summary>
		public const int EXAMING = 1;
		public const int FINISHED = 2;

		public Guid ResourceId
		{
			get { return _ResourceId; }
			set { _ResourceId = value; }
		}
		private int status;

		public int Status
		{
			get { return status; }
			set { status = value; }
		}
		private int examcount;

		public int ExamCount
		{
			get { return examcount; }
			set { examcount = value; }
		}
		private string reserved1;

		public string Reserved1
		{
			get { return reserved1; }
			set { reserved1 = value; }
		}
		private string reserved2;

		public string Reserved2
		{
			get { return reserved2; }
			set { reserved2 = value; }
		}
		private string reserved3;

		public string Reserved3
		{
			get { return reserved3; }
			set { reserved3 = value; }
		}
	}
}
