using System;

namespace DiscuzX.Model
{
    /// <summary>
    /// Plain string auto-properties with no validation. Binary serialization copies all of them,
    /// Password included.
    /// </summary>
    [Serializable]
    public class DiscuzUserinfo
    {
        /// <summary>
        /// UID
        /// </summary>
        public string Uid { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 真实姓名
        /// </summary>
        public string Realname { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Gender { get; set; }

        /// <summary>
        /// 省份
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 座机
        /// </summary>
        public string Telephone { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobile { get; set; }
    }
}
