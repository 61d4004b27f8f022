/*
 * Carries one account's data as a plain serializable entity: login name, nickname, forum ID,
 * password, registration details, study time, purchased product, contact fields, three spare
 * strings and a linked UserMachine. Each property reads and writes its backing field directly,
 * with no validation, trimming or conversion, so whatever a caller or data layer stores is
 * returned unchanged.
 */
using System;
namespace JalviVo.Model
{
    /// <summary>
    /// User:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class User
    {
        /// <summary>
        /// Leaves every field at its default: strings and UserMachine null, the nullable time and
        /// duration without a value, ProductID 0.
        /// </summary>
        public User()
        { }
        #region Model
        private string _username;
        private string _nickname;
        private string _discuzid;
        /// <summary>
        /// The password is stored and returned exactly as set; nothing here hashes or masks it.
        /// </summary>
        private string _password;
        /// <summary>
        /// Nullable, so a missing registration time or study duration stays distinguishable from
        /// DateTime.MinValue or zero.
        /// </summary>
        private DateTime? _registetime;
        /// <summary>
        /// Registration type is kept as a string, so the codes listed on RegisteType are compared
        /// as text, not numbers.
        /// </summary>
        private string _registetype;
        private int? _studyduration;
        /// <summary>
        /// Not nullable, so an unset product cannot be told apart from a product with ID 0.
        /// </summary>
        private int _productID;
        private string _email;
        private string _province;
        private string _gender;
        private string _phoneNumber;
        private string _mobilePhone;
        private string _reserved1;
        private string _reserved2;
        private string _reserved3;
        /// <summary>
        /// Held by reference: the getter returns the same UserMachine instance, and with
        /// [Serializable] binary serialization of a User also needs that object's type to be
        /// serializable when the field is non-null.
        /// </summary>
        private UserMachine _userMachine;

        /// <summary>
        /// 账号
        /// </summary>
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }
        /// <summary>
        /// 昵称
        /// </summary>
        public string Nickname
        {
            set { _nickname = value; }
            get { return _nickname; }
        }
        /// <summary>
        /// 论坛用户ID
        /// </summary>
        public string DiscuzID
        {
            set { _discuzid = value; }
            get { return _discuzid; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            set { _password = value; }
            get { return _password; }
        }
        /// <summary>
        /// 注册时间
        /// </summary>
        public DateTime? RegisteTime
        {
            set { _registetime = value; }
            get { return _registetime; }
        }
        /// <summary>
        /// 注册类型 (1:手机  2：邮箱 3:手机注册未验证 4：邮箱注册未验证)
        /// </summary>
        public string RegisteType
        {
            set { _registetype = value; }
            get { return _registetype; }
        }
        /// <summary>
        /// 学习时长
        /// </summary>
        public int? StudyDuration
        {
            set { _studyduration = value; }
            get { return _studyduration; }
        }
        /// <summary>
        /// 用户购买产品ID
        /// </summary>
        public int ProductID
        {
            set { _productID = value; }
            get { return _productID; }
        }
        /// <summary>
        /// 用户邮箱
        /// </summary>
        public string Email
        {
            set
            {
                // Email, mobile and landline setters accept any string, including null or empty,
                // without format checks.
                _email = value;
            }
            get
            {
                return _email;
            }
        }
        /// <summary>
        /// 用户省份
        /// </summary>
        public string Province
        {
            set { _province = value; }
            get { return _province; }
        }
        /// <summary>
        /// 用户手机
        /// </summary>
        public string MobilePhone
        {
            set
            {
                _mobilePhone = value;
            }
            get
            {
                return _mobilePhone;
            }
        }
        /// <summary>
        /// 用户座机
        /// </summary>
        public string PhoneNumber
        {
            set
            {
                _phoneNumber = value;
            }
            get
            {
                return _phoneNumber;
            }
        }
        /// <summary>
        /// 用户性别
        /// </summary>
        public string Gender
        {
            set { _gender = value; }
            get { return _gender; }
        }
        /// <summary>
        /// 备留字段1
        /// </summary>
        public string Reserved1
        {
            set { _reserved1 = value; }
            get { return _reserved1; }
        }
        /// <summary>
        /// 备留字段2
        /// </summary>
        public string Reserved2
        {
            set { _reserved2 = value; }
            get { return _reserved2; }
        }
        /// <summary>
        /// 备留字段3
        /// </summary>
        public string Reserved3
        {
            set { _reserved3 = value; }
            get { return _reserved3; }
        }
        /// <summary>
        /// 用户机器层路径
        /// </summary>
        public UserMachine UserMachine
        {
            get
            {
                return _userMachine;
            }
            set
            {
                _userMachine = value;
            }
        }
        #endregion Model

    }
}
