using System;

namespace JalviVo.Model
{
    /// <summary>
    /// 题目类型
    /// </summary>
    [Serializable]
    public class TopicType
    {
    }
}
