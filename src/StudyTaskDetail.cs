using System;

namespace JalviVo.Model
{
    /// <summary>
    /// 学习安排细目
    /// </summary>
    [Serializable]
    public class StudyTaskDetail
    {
    }
}
