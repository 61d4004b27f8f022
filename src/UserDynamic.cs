/*
 * Holds one user's entry for display: name, registration key, score, exam time, avatar link and
 * forum link, each kept as an unvalidated string.
 */
namespace JalviVo.Model
{
	/// <summary>
	/// UserDynamic:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class UserDynamic
	{
		public UserDynamic()
		{}
		#region Model
		/// <summary>
		/// Score and exam time are strings too, so sorting or comparing them compares text, e.g.
		/// "9" sorts after "10"; unlike User, this class is not marked [Serializable].
		/// </summary>
		private string _username;
		private string _userid;
		private string _userscore;
		private string _userexamtime;
		private string _userimg;
		private string _discuzlink;
		/// <summary>
		/// 用户名
		/// </summary>
		public string UserName
		{
			set{ _username=value;}
			get{return _username;}
		}
		/// <summary>
		/// 注册码（邮箱或手机号）
		/// </summary>
		public string UserId
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		/// <summary>
		/// 用户分数
		/// </summary>
		public string UserScore
		{
			set{ _userscore=value;}
			get{return _userscore;}
		}
		/// <summary>
		/// 用户考试时间
		/// </summary>
		public string UserExamTime
		{
			set{ _userexamtime=value;}
			get{return _userexamtime;}
		}
		/// <summary>
		/// 用户头像链接地址
		/// </summary>
		public string UserImg
		{
			set{ _userimg=value;}
			get{return _userimg;}
		}
		/// <summary>
		/// 用户Discuz论坛链接（注册即效用链接）
		/// </summary>
		public string DiscuzLink
		{
			set{ _discuzlink=value;}
			get{return _discuzlink;}
		}
		#endregion Model

	}
}
