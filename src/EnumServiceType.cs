using System;

namespace JalviVo.Model
{
    /// <summary>
    /// 收费类型
    /// </summary>
    [Serializable]
    public enum EnumServiceType
    {
        /// <summary>
        /// 按次数收费
        /// </summary>
        Count = 0,

        /// <summary>
        /// 按有效时间收费
        /// </summary>
        TimeLength = 1,

        /// <summary>
        /// 按时间段收费
        /// </summary>
        TimeDuration = 2
    }
}
