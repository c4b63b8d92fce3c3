namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Indicates ways of instument swaps are calculated.
    /// </summary>    
    public enum InstrumentSwapType
    {
        /// <summary>
        /// Swap is calculated in points
        /// </summary>
        ByPoints = 0,

        /// <summary>
        /// Swap is calculated in base currency
        /// </summary>
        ByDollars = 1,

        /// <summary>
        /// Swap is calculated in intrest terms
        /// </summary>
        ByInterest = 2,

        /// <summary>
        /// Swap is calculated in margin currency
        /// </summary>
        ByMarginCurrency = 3
    }
}
