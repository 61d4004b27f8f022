using System;

namespace JalviVo.Model.Engine
{
    /// <summary>
    /// 评测所使用的参数
    /// </summary>
    [Serializable]
    public class EvalOptions
    {
    }
}
