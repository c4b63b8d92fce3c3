using Ralnonor.Social.SocialServer.Contracts.Enums;
using System;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Open position on a profile; unlike closed trades it carries optional stop loss, take profit
    /// and order id, and TradeType is always OrderType.Open.
    /// </summary>
    public class ProfileOpenTrade : ProfileTrade
    {
        /// <summary>
        /// Gets or sets the open price.
        /// </summary>
        /// <value>The open price.</value>
        public double OpenPrice { get; set; }

        /// <summary>
        /// Gets or sets the open time.
        /// </summary>
        /// <value>The open time.</value>
        public DateTime OpenTime { get; set; }

        /// <summary>
        /// Gets or sets the type of the trade action type.
        /// </summary>
        /// <value>The type of the trade action type.</value>
        public TradeActionType TradeActionType { get; set; }

        /// <summary>
        /// Gets or sets the stop loss.
        /// </summary>
        /// <value>The stop loss.</value>
        public double? StopLoss { get; set; }

        /// <summary>
        /// Gets or sets the take profit.
        /// </summary>
        /// <value>The take profit.</value>
        public double? TakeProfit { get; set; }

        /// <summary>
        /// Gets or sets the PL.
        /// </summary>
        /// <value>The PL.</value>
        public double PL { get; set; }

        /// <summary>
        /// Gets or sets the order ID.
        /// </summary>
        /// <value>The order ID.</value>
        public int? OrderID { get; set; }

        /// <summary>
        /// Gets or sets the type of the trade link.
        /// </summary>
        /// <value>The type of the trade link.</value>
        public TradeLinkType TradeLinkType { get; set; }

        /// <summary>
        /// Gets the type of the trade type order.
        /// </summary>
        /// <value>The type of the trade.</value>
        public override OrderType TradeType
        {
            // Constant discriminator; the base declares it abstract so every subclass must fix its
            // own kind.
            get
            {
                return OrderType.Open;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileOpenTrade"/> class.
        /// </summary>
        public ProfileOpenTrade() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileOpenTrade"/> class.
        /// </summary>
        /// <param name="nickname">The nickname.</param>
        /// <param name="instrumentName">Name of the instrument.</param>
        /// <param name="openPrice">The open price.</param>
        /// <param name="openTime">The open time.</param>
        /// <param name="tradeActionType">Type of the trade action type.</param>
        /// <param name="stopLoss">The stop loss.</param>
        /// <param name="takeProfit">The take profit.</param>
        /// <param name="originatingTraderNickname">The originating trader nickname.</param>
        /// <param name="pl">The pl.</param>
        /// <param name="decimalPrecision">The decimal precision.</param>
        /// <param name="orderID">The order ID.</param>
        public ProfileOpenTrade(string nickname, string instrumentName, double openPrice, DateTime openTime, TradeActionType tradeActionType, double? stopLoss,
            double? takeProfit, string originatingTraderNickname, double pl, int decimalPrecision, int? orderID = null)
            : base(nickname, instrumentName, originatingTraderNickname, decimalPrecision)
        {
            // Note that parameter order differs from ProfileClosedTrade (price and time come
            // before the action type), so positional calls cannot be copied between the two.
            OpenPrice = openPrice;
            OpenTime = openTime;
            TradeActionType = tradeActionType;
            // Null stop loss or take profit means none is set; zero is a real price level and is
            // not treated as absent.
            StopLoss = stopLoss;
            TakeProfit = takeProfit;
            PL = pl;
            // orderID defaults to null when omitted, so callers that never pass it get an open
            // trade with no order id.
            OrderID = orderID;
        }
    }
}
