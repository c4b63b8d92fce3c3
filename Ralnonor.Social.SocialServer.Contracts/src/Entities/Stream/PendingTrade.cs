using System;
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.Stream
{
    /// <summary>
    /// Re definition of trade object contains information about pending trades
    /// </summary>
    [Serializable]
    public class PendingTrade : Trade
    {
        #region Constructors

        /// <summary>
        /// Needed for deserialization; TradeType still reports Pending.
        /// </summary>
        public PendingTrade() { }

        /// <summary>
        /// Creates a new instance of <see cref="PendingTrade"/>.
        /// </summary>
        /// <param name="timeStamp">The type and time of the trade</param>
        /// <param name="nickname">The gurus nickname</param>
        /// <param name="experation">Top time the pending will be hold active</param>
        /// <param name="instrumentName">The name of the instrument</param>
        /// <param name="price">The pending price of the trade</param>
        /// <param name="avatarURL">URL to the avatar image</param>
        /// <param name="stopLoss">The stop loss rate of the trade</param>
        /// <param name="takeProfit">The take profit rate of the trade</param>
        /// <param name="pendingType">The pending type</param>
        /// <param name="countryCode">The country code of the guru</param>
        public PendingTrade(DateTime timeStamp, string nickname, DateTime? experation, string instrumentName, string price,
                             string avatarURL, double? stopLoss, double? takeProfit, PendingType pendingType, string countryCode, DateTime pendingOpenTime, double traderRiskLevel, int tradingRiskLevel)
            : base(timeStamp, nickname, avatarURL, instrumentName, countryCode, false, traderRiskLevel, tradingRiskLevel)
        {
            // Null expiry means no expiry time was given for the pending order.
            Experation = experation;
            Price = price;
            StopLoss = stopLoss;
            TakeProfit = takeProfit;
            PendingType = pendingType;
            PendingOpenTime = pendingOpenTime;
        }
        #endregion Constructors

        /// <summary>
        /// Top time the pending will be hold active
        /// </summary>
        public DateTime? Experation { get; set; }

        /// <summary>
        /// The pending price of the trade
        /// </summary>
        public string Price { get; set; }

        /// <summary>
        /// The stop loss rate of the trade
        /// </summary>
        public double? StopLoss { get; set; }

        /// <summary>
        /// The take profit rate of the trade
        /// </summary>
        public double? TakeProfit { get; set; }

        /// <summary>
        /// The pending type
        /// </summary>
        public PendingType PendingType { get; set; }

        /// <summary>
        /// Time of pending was created
        /// </summary>
        public DateTime PendingOpenTime { get; set; }

	    /// <summary>
	    /// Fixed per subclass so consumers can tell trade kinds apart without a type check.
	    /// </summary>
	    public override OrderType TradeType => OrderType.Pending;
    }
}
