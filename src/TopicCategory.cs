using System;

namespace JalviVo.Model
{
    /// <summary>
    /// 知识点分支
    /// </summary>
    [Serializable]
    public class TopicCategory
    {
    }
}
