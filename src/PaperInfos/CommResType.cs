namespace JalviVo.Model.PaperInfos
{
    /// <summary>
    /// 所有资源文件路径Key标识枚举类
    /// <remarks>
    /// 生成试卷或专项资源XML文件时，必须按照对应的Enum（枚举）值定义配置资源文件路径Key
    /// </remarks>
    /// </summary>
    public enum CommResType
    {
        /// <summary>
        /// 全国公共英语（PETS）一级口试 简介
        /// </summary>
        intro = 0,
        /// <summary>
        /// A-1预览
        /// </summary>
        partA_1 = 1,
        /// <summary>
        /// A-2预览
        /// </summary>
        partA_2 = 2,
        /// <summary>
        /// A-3预览
        /// </summary>
        partA_3 = 3,
        /// <summary>
        /// A-4预览
        /// </summary>
        partA_4 = 4,
        /// <summary>
        /// B-1预览
        /// </summary>
        partB_1 = 5,
        /// <summary>
        /// B-2预览
        /// </summary>
        partB_2 = 6,
        /// <summary>
        /// B-3预览
        /// </summary>
        partB_3 = 7,
        /// <summary>
        /// C-1预览
        /// </summary>
        partC_1 = 8,
        /// <summary>
        /// C-2预览
        /// </summary>
        partC_2 = 9,
        /// <summary>
        /// C-3预览
        /// </summary>
        partC_3 = 10
    }
}
