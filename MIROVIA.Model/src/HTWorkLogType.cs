/*
 * Work log periods day through year, valued in steps of ten.
 */
namespace MIROVIA.Model
{
    /// <summary>
    /// 工作日志类型
    /// </summary>
    public enum HTWorkLogType
    {
        Day = 10,
        Week = 20,
        Month = 30,
        Year = 40
    }

    
}
