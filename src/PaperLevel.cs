/*
 * Ranks paper difficulty from Easy to Hard, with All taking 0.
 */
namespace JalviVo.Model
{
    /// <summary>
    /// 试卷等级
    /// </summary>
    public enum PaperLevel
    {
        All = 0,
        Easy = 1,
        Nornal = 2,
        Hard = 3
    }
}
