using System;

namespace JalviVo.Model
{
    /// <summary>
    /// 记录明细
    /// </summary>
    [Serializable]
    public class RecordDetail
    {
    }
}
