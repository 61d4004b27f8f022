using System;

namespace JalviVo.Model
{
    /// <summary>
    /// 科目
    /// </summary>
    [Serializable]
    public class TopicSubjcet
    {
    }
}
