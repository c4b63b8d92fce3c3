using Ralnonor.Social.SocialServer.Contracts.Enums;
using System;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Closed trade as shown on a profile; TradeType is fixed to OrderType.Close so consumers can
    /// branch on the base type without a type check.
    /// </summary>
    public class ProfileClosedTrade : ProfileTrade
    {
        /// <summary>
        /// Gets or sets the open price.
        /// </summary>
        /// <value>The open price.</value>
        public double OpenPrice { get; set; }

        /// <summary>
        /// Gets or sets the close price.
        /// </summary>
        /// <value>The close price.</value>
        public double ClosePrice { get; set; }

        /// <summary>
        /// Gets or sets the type of the trade action type.
        /// </summary>
        /// <value>The type of the trade action type.</value>
        public TradeActionType TradeActionType { get; set; }

        /// <summary>
        /// Gets or sets the PL.
        /// </summary>
        /// <value>The PL.</value>
        public double PL { get; set; }

        /// <summary>
        /// Gets or sets the open time.
        /// </summary>
        /// <value>The open time.</value>
        public DateTime OpenTime { get; set; }

        /// <summary>
        /// Gets or sets the close time.
        /// </summary>
        /// <value>The close time.</value>
        public DateTime CloseTime { get; set; }


        /// <summary>
        /// Gets the type of the trade type order.
        /// </summary>
        /// <value>The type of the trade.</value>
        public override OrderType TradeType
        {
            // Read-only and constant, so it never serializes a differing value; changing it would
            // make closed trades look open or pending to callers.
            get
            {
                return OrderType.Close;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileClosedTrade"/> class.
        /// </summary>
        public ProfileClosedTrade() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileClosedTrade"/> class.
        /// </summary>
        /// <param name="nickname">The nickname.</param>
        /// <param name="instrumentName">Name of the instrument.</param>
        /// <param name="tradeActionType">Type of the trade action type.</param>
        /// <param name="pl">The pl.</param>
        /// <param name="openPrice">The open price.</param>
        /// <param name="closePrice">The close price.</param>
        /// <param name="openTime">The open time.</param>
        /// <param name="closeTime">The close time.</param>
        /// <param name="originatingTraderNickname">The originating trader nickname.</param>
        /// <param name="decimalPrecision">The decimal precision.</param>
        public ProfileClosedTrade(string nickname, string instrumentName, TradeActionType tradeActionType, double pl, double openPrice,
            double closePrice, DateTime openTime, DateTime closeTime, string originatingTraderNickname, int decimalPrecision)
            : base(nickname, instrumentName, originatingTraderNickname, decimalPrecision)
        {
            // Prices are stored raw; DecimalPrecision on the base holds the digit count for
            // display, so no rounding happens here.
            OpenPrice = openPrice;
            ClosePrice = closePrice;
            TradeActionType = tradeActionType;
            // PL is taken as given and is not derived from OpenPrice, ClosePrice or
            // TradeActionType, so the four can disagree if a caller passes inconsistent values.
            PL = pl;
            // OpenTime and CloseTime are copied without an order check, so CloseTime earlier than
            // OpenTime is accepted.
            OpenTime = openTime;
            CloseTime = closeTime;
        }
    }
}
