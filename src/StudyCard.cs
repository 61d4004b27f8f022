using System;
using System.Collections.Generic;

namespace JalviVo.Model
{
    /// <summary>
    /// One study card and what it unlocks. Services stays null until assigned, so code that walks
    /// it must allow for a card with no list.
    /// </summary>
    public class StudyCard
    {
        /// <summary>
        /// 学习卡密码
        /// </summary>
        public string CardNum { get; set; }
        /// <summary>
        /// 学习卡的产品Id
        /// </summary>
        public int ProductId { get; set; }
        /// <summary>
        /// 学习卡的产品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 资源包Id
        /// </summary>
        public string ResPackageId { get; set; }
        /// <summary>
        /// 资源包名称
        /// </summary>
        public string ResPackageName { get; set; }
        /// <summary>
        /// 服务组Id
        /// </summary>
        public int ServiceGroupId { get; set; }
        /// <summary>
        /// 服务组名称
        /// </summary>
        public string ServiceGroupName { get; set; }
        /// <summary>
        /// Price is a double, so totals built from many prices can carry binary rounding error.
        /// </summary>
        public double Price { get; set; }
        /// <summary>
        /// 该卡包含的服务项列表
        /// </summary>
        public List<Service> Services { get; set; }
    }
    /// <summary>
    /// One service item on a card. Value is held as text whatever ServiceType is, and no conversion
    /// happens here. An unset CreateTime reads DateTime.MinValue.
    /// </summary>
    public class Service
    {
        /// <summary>
        /// 服务项Id
        /// </summary>
        public string ServiceId { get; set; }
        /// <summary>
        /// 服务项名称
        /// </summary>
        public string ServiceName { get; set; }
        /// <summary>
        /// 服务类型
        /// </summary>
        public int ServiceType { get; set; }
        /// <summary>
        /// 考试类型
        /// </summary>
        public int ExamType { get; set; }
        /// <summary>
        /// 服务值
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// 是否可用
        /// </summary>
        public bool IsEnable { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
