using Ralnonor.Social.SocialServer.Contracts.Enums;
using System;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Pending order on a profile; TradeType is always OrderType.Pending and PendingType tells
    /// limit from stop and buy from sell.
    /// </summary>
    public class ProfilePendingTrade : ProfileTrade
    {
        /// <summary>
        /// Gets or sets the price.
        /// </summary>
        /// <value>The price.</value>
        public double Price { get; set; }

        /// <summary>
        /// Gets or sets the experation.
        /// </summary>
        /// <value>The experation.</value>
        public DateTime? Experation { get; set; }

        /// <summary>
        /// Gets or sets the open time.
        /// </summary>
        /// <value>The open time.</value>
        public DateTime OpenTime { get; set; }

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
        /// Gets or sets the type of the pending.
        /// </summary>
        /// <value>The type of the pending.</value>
        public PendingType PendingType { get; set; }

        /// <summary>
        /// Gets the type of the trade type order.
        /// </summary>
        /// <value>The type of the trade.</value>
        public override OrderType TradeType
        {
            // Constant discriminator for pending orders; must stay distinct from Open and Close.
            get
            {
                return OrderType.Pending;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfilePendingTrade"/> class.
        /// </summary>
        public ProfilePendingTrade() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfilePendingTrade"/> class.
        /// </summary>
        /// <param name="nickname">The nickname.</param>
        /// <param name="instrumentName">Name of the instrument.</param>
        /// <param name="price">The price.</param>
        /// <param name="experation">The experation.</param>
        /// <param name="openTime">The open time.</param>
        /// <param name="stopLoss">The stop loss.</param>
        /// <param name="takeProfit">The take profit.</param>
        /// <param name="pendingType">Type of the pending.</param>
        /// <param name="originatingTraderNickname">The originating trader nickname.</param>
        /// <param name="decimalPrecision">The decimal precision.</param>
        public ProfilePendingTrade(string nickname, string instrumentName, double price, DateTime? experation, DateTime openTime, double? stopLoss,
            double? takeProfit, PendingType pendingType, string originatingTraderNickname, int decimalPrecision)
            : base(nickname, instrumentName, originatingTraderNickname, decimalPrecision)
        {
            // Price is the level the order waits for, not a fill price; there is no OpenPrice on
            // this type.
            Price = price;
            // Null Experation means the order has no expiry; the misspelled name is part of the
            // public contract and renaming it breaks callers.
            Experation = experation;
            OpenTime = openTime;
            StopLoss = stopLoss;
            TakeProfit = takeProfit;
            // No TradeActionType is kept here; buy or sell direction is carried only inside
            // PendingType.
            PendingType = pendingType;
        }
    }
}
