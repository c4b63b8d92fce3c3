using System;
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.Stream
{
    /// <summary>
    /// Re definition of trade object contains information about close trades
    /// </summary>
    [Serializable]
    public class ClosedTrade : Trade
    {
        #region Constructors

        /// <summary>
        /// Needed for deserialization; TradeType still reports Close.
        /// </summary>
        public ClosedTrade() { }

        /// <summary>
        /// Creates a new instance of <see cref="ClosedTrade"/>.
        /// </summary>
        /// <param name="timeStamp">The type and time of the trade</param>
        /// <param name="nickname">The gurus nickname</param>
        /// <param name="tradeActionType">The buy/sell - trade action</param>
        /// <param name="instrumentName">The name of the instrument</param>
        /// <param name="pl">The PL of the trade</param>
        /// <param name="closeTime">The time the trade was closed</param>
        /// <param name="avatarURL">URL to the avatar image</param>
        /// <param name="openTime">The time the trade was created</param>
        /// <param name="closePrice">The price of tha trade</param>
        /// <param name="countryCode">The country code of the guru</param>
        /// <param name="isPartial">State if this trade is partial</param>
        public ClosedTrade(DateTime timeStamp, string nickname, TradeActionType tradeActionType, string instrumentName, double pl,
                            DateTime closeTime, string avatarURL, DateTime openTime, string closePrice, string countryCode, bool isPartial, int numberOfCopiedPositions, bool isCopied, double traderRiskLevel, int tradingRiskLevel)
            : base(timeStamp, nickname, avatarURL, instrumentName, countryCode, isCopied, traderRiskLevel, tradingRiskLevel)
        {
            // All shared fields go to the base first, then the close-specific ones are set here.
            PL = pl;
            CloseTime = closeTime;
            OpenTime = openTime;
            TradeActionType = tradeActionType;
            // The close price is kept as text, so no rounding or parsing happens in this contract.
            ClosePrice = closePrice;
            // IsPartial marks a partial close; PL then covers only the closed part as the caller
            // supplies it.
            IsPartial = isPartial;
            NumberOfCopiedPositions = numberOfCopiedPositions;
        }
        #endregion Constructors

        /// <summary>
        /// The buy/sell - trade action
        /// </summary>
        public TradeActionType TradeActionType { get; set; }

        /// <summary>
        /// The PL of the trade
        /// </summary>
        public double PL { get; set; }

        /// <summary>
        /// The price of tha trade
        /// </summary>
        public string ClosePrice { get; set; }

        /// <summary>
        /// The time the trade was created
        /// </summary>
        public DateTime OpenTime { get; set; }

        /// <summary>
        /// The time the trade was closed
        /// </summary>
        public DateTime CloseTime { get; set; }

        /// <summary>
        /// State if this trade is partial
        /// </summary>
        public bool IsPartial { get; set; }

	    /// <summary>
	    /// Count supplied by the caller; zero when no copies were made.
	    /// </summary>
	    public int NumberOfCopiedPositions { get; set; }
	    /// <summary>
	    /// Fixed per subclass so consumers can tell trade kinds apart without a type check.
	    /// </summary>
	    public override OrderType TradeType => OrderType.Close;
    }
}
