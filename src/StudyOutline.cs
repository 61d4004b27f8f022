namespace JalviVo.Model
{
    /// <summary>
    /// 学习大纲
    /// </summary>
    public class StudyOutline
    {
    }
}
