/*
 * Units for a time difference, numbered Day 1 through MillisSecond 5. Each extra member is an
 * alias with its unit's value, so it compares equal to that unit.
 */
namespace MIROVIA.Fun
{
    /// <summary>
    /// 时间差单位（PelraRiaTime.GetTimeSpan 的 nType）；各调用处所用的别名与对应单位同值
    /// </summary>
    public enum HTTimeSpanType
    {
        Day = 1,
        Hour = 2,
        Minute = 3,
        Second = 4,
        MillisSecond = 5,

        _1Day = Day,
        eDay = Day,
        PerDay = Day,
        按天 = Day,
        FENZHONG = Minute,
        TimeSpan_Minute = Minute,
        second = Second,
        /// <summary>
        /// 比较两个时钟相差的秒数
        /// </summary>
        CompSeconds = Second,
    }
}
