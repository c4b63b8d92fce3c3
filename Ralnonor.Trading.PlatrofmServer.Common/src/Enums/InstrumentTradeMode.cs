namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Indicates trade mode availability for specified instrument.
    /// </summary>
    public enum InstrumentTradeMode
    {
        /// <summary>
        /// Trading disabled/No price updates
        /// </summary>
        No = 0,

        /// <summary>
        /// Position can be closed by user deleted.
        /// </summary>
        Close,

        /// <summary>
        /// Trading fully enabled.
        /// </summary>
        Full,
    }
}
