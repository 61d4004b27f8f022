using System;
using System.Collections.Generic;
namespace JalviVo.Model
{
    /// <summary>
    /// Binary serialization walks every field, so ServicePool and any type added here must also be
    /// [Serializable]. The three collections start null and are never created here, so readers must
    /// check them before iterating. In ServicePool, Value and ServiceTime are strings, so a "-1"
    /// marker must be matched as text or parsed first.
    /// </summary>
    [Serializable]
    public class ResourcePackage
    {
        /// <summary>
        /// 资源包ID
        /// </summary>
        public string ResPackageId { get; set; }
        /// <summary>
        /// 资源包名称
        /// </summary>
        public string ResPackageName { get; set; }
        /// <summary>
        /// 产品ID
        /// </summary>
        public int ProductId { get; set; }
        /// <summary>
        /// 包描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 包中智能服务集
        /// </summary>
        public List<ServicePool> ServicePoolList { get; set; }
        /// <summary>
        /// 专项真题类，包中专项真题试卷集
        /// 试卷 + 解析
        /// </summary>
        public IList<ExamPaper> ListExamPaper { get; set; }
        /// <summary>
        /// 专项真题类，包中专项真题单题集
        /// 单题 + 解析
        /// </summary>
        public IList<ExamTopic> ListExamTopic { get; set; }
        /// <summary>
        /// 预留字段1
        /// </summary>
        public string Reserved1 { get; set; }
        /// <summary>
        /// 预留字段2
        /// </summary>
        public string Reserved2 { get; set; }
        /// <summary>
        /// 预留字段3
        /// </summary>
        public string Reserved3 { get; set; }
    }
    /// <summary>
    /// 服务模式（automatic自动模式，manual手动模式）
    /// </summary>
    [Serializable]
    public class ServicePool
    {
        /// <summary>
        /// 可用次数的服务时长（小时为单位）或者使用期数（月为单位，无限选“-1”）
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 服务时长模式:1次数 2时长
        /// </summary>
        public int ServiceType { get; set; }
        /// <summary>
        /// 服务题量模式
        /// </summary>
        public int ExamType { get; set; }
        /// <summary>
        /// 起始服务时间取值于用户激活时间（天为单位）,用户永久授权使用则为-1
        /// </summary>
        public string ServiceTime { get; set; }
    }
}
