using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Represents results of orderes execution.
    /// </summary>
    [DataContract]
    public enum OrderExecutionResultType
    {
        /// <summary>
        /// Order successfully executed.
        /// </summary>        
        [EnumMember]
        Success = 1,

        /// <summary>
        /// New quotes received and new price should be sent to client.
        /// </summary>        
        [EnumMember]
        Requote = 2,

        /// <summary>
        /// Order execution faield because Trading is disabled.
        /// </summary>
        [EnumMember]
        TradingIsDisabled = 3,

        /// <summary>
        /// Order execution faield because Off Quotes.
        /// </summary>
        [EnumMember]
        OffQuotes = 4,

        /// <summary>
        /// Order execution failed because insufficient money on account.
        /// </summary>
        [EnumMember]
        InsufficientMargin = 5,

        /// <summary>
        /// The amountis invalid (e.g. exceeds the limits).
        /// </summary>
        [EnumMember]
        InvalidAmount = 6,

        /// <summary>
        /// The StopLoss price is invalid.
        /// </summary>
        [EnumMember]
        InvalidStopLoss = 7,

        /// <summary>
        /// The TakeProfit price is invalid.
        /// </summary>
        [EnumMember]
        InvalidTakeProfit = 8,

        /// <summary>
        /// Trading account is disabled for all operation.
        /// </summary>
        [EnumMember]
        AccountIsDisabled = 9,

        /// <summary>
        /// Trading is disabled for all instruments because market is closed.
        /// </summary>
        [EnumMember]
        MarketIsClosed = 10,

        /// <summary>
        /// The instrument is allowed to be closed only.
        /// </summary>
        [EnumMember]
        CloseOnly = 11,

        /// <summary>
        /// The instrument is sell prohibited.
        /// </summary>
        [EnumMember]
        ShortPositionProhibited = 12,

        /// <summary>
        /// Order was already processed/closed by another thread (e.g. SL/TP triggerd).
        /// </summary>
        [EnumMember]
        TradeAlreadyClosed = 13,

        /// <summary>
        /// Trading is disabled for the specific instrument or market is closed.
        /// </summary>
        [EnumMember]
        TradingIsDisabledOrMarketIsClosed = 14,

        /// <summary>
        /// StopLoss or TakeProfit is invalid.
        /// </summary>
        [EnumMember]
        InvalidStopLossOrTakeProfit = 15,

        /// <summary>
        /// Bridge does not support this execution mode.
        /// </summary>
        [EnumMember]
        NotSupportedExecutionMode = 16,

        /// <summary>
        /// General error.
        /// </summary>
        [EnumMember]
        GeneralError = 1000,
    }
}
