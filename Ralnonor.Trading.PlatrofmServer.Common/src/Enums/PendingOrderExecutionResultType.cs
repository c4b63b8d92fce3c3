using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Represents results of pending orderes execution.
    /// </summary>
    [DataContract]
    public enum PendingOrderExecutionResultType
    {
        /// <summary>
        /// Order successfully executed.
        /// </summary>        
        [EnumMember]
        Success = 0,        

        /// <summary>
        /// Order execution faield because Trading is disabled.
        /// </summary>
        [EnumMember]
        TradingIsDisabled = 1,

        /// <summary>
        /// Order execution faield because Off Quotes.
        /// </summary>
        [EnumMember]
        OffQuotes = 2,

        /// <summary>
        /// Order execution failed because insufficient money on account.
        /// </summary>
        [EnumMember]
        InsufficientMargin = 3,

        /// <summary>
        /// The amountis invalid (e.g. exceeds the limits).
        /// </summary>
        [EnumMember]
        InvalidAmount = 4,

        /// <summary>
        /// The price is invalid.
        /// </summary>
        [EnumMember]
        InvalidPrice = 5,

        /// <summary>
        /// The StopLoss price is invalid.
        /// </summary>
        [EnumMember]
        InvalidStopLoss = 6,

        /// <summary>
        /// The TakeProfit price is invalid.
        /// </summary>
        [EnumMember]
        InvalidTakeProfit = 7,

        /// <summary>
        /// Trading account is disabled for all operation.
        /// </summary>
        [EnumMember]
        AccountIsDisabled = 8,

        /// <summary>
        /// Trading is disabled for all instruments because market is closed.
        /// </summary>
        [EnumMember]
        MarketIsClosed = 9
    }
}
