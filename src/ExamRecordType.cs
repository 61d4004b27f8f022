using System;

namespace JalviVo.Model
{
    /// <summary>
    /// 记录类型
    /// </summary>
    [Serializable]
    public class ExamRecordType
    {
        /// <summary>
        /// EnumExamRecordType 的名称，如 "RandExamMode"
        /// </summary>
        public string EnumString { get; set; }
    }
}
