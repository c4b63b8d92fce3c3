namespace Ralnonor.DesktopTrader.Model._Shared.Enums
{
    /// <summary>
    /// The period of one chart bar.
    /// </summary>
    public enum Periodicity
    {
        OneMinute,
        FiveMinutes,
        FifteenMinutes,
        ThirtyMinutes,
        OneHour,
        FourHours,
        OneDay,
        OneWeek,
        OneMonth
    }
}
