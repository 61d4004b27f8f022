/*
 * Carries a user name as the study-task query criterion, settable through either constructor or
 * the property.
 */
namespace JalviVo.Model
{
	/// <summary>
	/// 查询选项
	/// </summary>
	public class StudyTaskQueryOption : QueryOptionBase
	{
		public StudyTaskQueryOption() { }
		public StudyTaskQueryOption(string username)
		{
			this.UserName = username;
		}

		private string username;
		public string UserName
		{
			get { return username; }
			set { username = value; }
		}
	}
}
