using System;


namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Represents margin calculation mode
    /// </summary>    
    public enum MarginCalculationMode
    {
        /// <summary>
        /// Forex mode
        /// </summary>
        Forex = 0,

        /// <summary>
        /// CFD (Stock) mode
        /// </summary>
        CFD = 1,

        /// <summary>
        /// Futures mode
        /// </summary>
        Futures = 2,

        /// <summary>
        /// CFD (Index) mode
        /// </summary>
        CFDIndex = 3,

        /// <summary>
        /// CFD (Leverage) mode
        /// </summary>
        CFDLeverage = 4
    }
}
