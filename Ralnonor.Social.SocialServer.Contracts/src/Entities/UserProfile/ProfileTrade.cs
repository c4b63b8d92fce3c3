using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Common base for open, closed and pending profile trades; TradeType lets a mixed list be
    /// sorted into the three kinds.
    /// </summary>
    public abstract class ProfileTrade
    {
        /// <summary>
        /// Gets or sets the nickname.
        /// </summary>
        /// <value>The nickname.</value>
        public string Nickname { get; set; }

        /// <summary>
        /// Gets or sets the name of the instrument.
        /// </summary>
        /// <value>The name of the instrument.</value>
        public string InstrumentName { get; set; }

        /// <summary>
        /// Gets or sets the originating trader nickname.
        /// </summary>
        /// <value>The originating trader nickname.</value>
        public string OriginatingTraderNickname { get; set; }

        /// <summary>
        /// Gets or sets the decimal precision.
        /// </summary>
        /// <value>The decimal precision.</value>
        public int DecimalPrecision { get; set; }

        /// <summary>
        /// Gets or sets the trade hash.
        /// </summary>
        /// <value>The trade hash.</value>
        public int TradeHash { get; set; }

        /// <summary>
        /// Gets the type of the trade.
        /// </summary>
        /// <value>The type of the trade.</value>
        public abstract OrderType TradeType { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileTrade"/> class.
        /// </summary>
        protected ProfileTrade() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileTrade"/> class.
        /// </summary>
        /// <param name="nickname">The nickname.</param>
        /// <param name="instrumentName">Name of the instrument.</param>
        /// <param name="originatingTraderNickname">The originating trader nickname.</param>
        /// <param name="decimalPrecision">The decimal precision.</param>
        protected ProfileTrade(string nickname, string instrumentName, string originatingTraderNickname, int decimalPrecision)
        {
            // The base constructor only sets these four; TradeHash is left at zero and must be
            // assigned separately by whoever builds the trade.
            Nickname = nickname;
            InstrumentName = instrumentName;
            // OriginatingTraderNickname is passed through as given; null is stored unchanged.
            OriginatingTraderNickname = originatingTraderNickname;
            // DecimalPrecision is the count of price digits, for example 5 shows 1.23456; it is
            // not validated, so negatives are kept.
            DecimalPrecision = decimalPrecision;
        }
    }
}
