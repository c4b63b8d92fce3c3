using System;
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.Stream
{
    /// <summary>
    /// Contains trade information
    /// </summary>
    [Serializable]
    public abstract class Trade
    {
        #region Constructors

        /// <summary>
        /// Parameterless form for deserializers of the concrete trades.
        /// </summary>
        protected Trade() { }

        /// <summary>
        /// Creates a new instance of <see cref="Trade"/>.
        /// </summary>
        /// <param name="timeStamp">The trade time stamp</param>
        /// <param name="nickname">The trade nickname</param>
        /// <param name="avatarURL">The trade avatar URL</param>
        /// <param name="instrumentName">The trade instrument name</param>
        /// <param name="countryCode">The trade country code</param>
        protected Trade(DateTime timeStamp, string nickname, string avatarURL, string instrumentName, string countryCode, bool isCopied, double traderRiskLevel, int tradingRiskLevel)
        {
            // Shared fields for every trade kind. The pending constructor always passes false for
            // isCopied.
            TimeStamp = timeStamp;
            Nickname = nickname;
            AvatarURL = avatarURL;
            InstrumentName = instrumentName;
            CountryCode = countryCode;
	        IsCopied = isCopied;
            TraderRiskLevel = traderRiskLevel;
            TradingRiskLevel = tradingRiskLevel;
        }
        #endregion Constructors

        /// <summary>
        /// Trade type
        /// </summary>
        public abstract OrderType TradeType { get; }

        /// <summary>
        /// The trade time stamp
        /// </summary>
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// The trade nickname
        /// </summary>
        public string Nickname { get; set; }

        /// <summary>
        /// The trade avatar URL
        /// </summary>
        public string AvatarURL { get; set; }

        /// <summary>
        /// The trade instrument name
        /// </summary>
        public string InstrumentName { get; set; }

        /// <summary>
        /// The trade country code
        /// </summary>
        public string CountryCode { get; set; }

	    /// <summary>
	    /// Always false for pending trades built through the constructor.
	    /// </summary>
	    public bool IsCopied { get; set; }

        public double TraderRiskLevel { get; set; }

        public int TradingRiskLevel { get; set; }
        /// <summary>
        /// Not set by any constructor, so it stays 0 unless assigned later.
        /// </summary>
        public int TradeHash { get; set; }
    }
}
