using System;
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.Stream
{
    /// <summary>
    /// Re definition of trade object contains information about open trades
    /// </summary>
    [Serializable]
    public class OpenTrade : Trade
    {
        #region Constructors

        /// <summary>
        /// Needed for deserialization; TradeType still reports Open.
        /// </summary>
        public OpenTrade() { }

        /// <summary>
        /// Creates a new instance of <see cref="OpenTrade"/>.
        /// </summary>
        /// <param name="timeStamp">The type and time of the trade</param>
        /// <param name="nickname">The gurus nickname</param>
        /// <param name="instrumentName">The name of the instrument</param>
        /// <param name="openPrice">The price of the trade</param>
        /// <param name="tradeActionType">The buy/sell - trade action</param>
        /// <param name="tradeState">The state of the trade</param>
        /// <param name="openTime">The time the trade was created</param>
        /// <param name="stopLoss">The stop loss rate of the trade</param>
        /// <param name="takeProfit">The take profit rate of the trade</param>
        /// <param name="avatarURL">URL to the avatar image</param>
        /// <param name="countryCode">The country code of the guru</param>
        public OpenTrade(DateTime timeStamp, string nickname, string instrumentName, string openPrice,
                            TradeActionType tradeActionType, Enums.TradeState tradeState, DateTime openTime,
                            double? stopLoss, double? takeProfit, string avatarURL, string countryCode, bool isCopied, double traderRiskLevel, int tradingRiskLevel)
            : base(timeStamp, nickname, avatarURL, instrumentName, countryCode, isCopied, traderRiskLevel, tradingRiskLevel)
        {
            // Open price is text as supplied; stop loss and take profit stay null when not set.
            OpenPrice = openPrice;
            TradeState = tradeState;
            OpenTime = openTime;
            StopLoss = stopLoss;
            TakeProfit = takeProfit;
            TradeActionType = tradeActionType;
        }

        #endregion Constructors

        /// <summary>
        /// The price of the trade
        /// </summary>
        public string OpenPrice { get; set; }

        /// <summary>
        /// The state of the trade
        /// </summary>
        public Enums.TradeState TradeState { get; set; }

        /// <summary>
        /// The time the trade was created
        /// </summary>
        public DateTime OpenTime { get; set; }

        /// <summary>
        /// The buy/sell - trade action
        /// </summary>
        public TradeActionType TradeActionType { get; set; }

        /// <summary>
        /// The stop loss rate of the trade
        /// </summary>
        public double? StopLoss { get; set; }

        /// <summary>
        /// The take profit rate of the trade
        /// </summary>
        public double? TakeProfit { get; set; }
	    /// <summary>
	    /// Fixed per subclass so consumers can tell trade kinds apart without a type check.
	    /// </summary>
	    public override OrderType TradeType => OrderType.Open;
    }
}
