namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Headline figures for a profile; slippage values are nullable, the rest default to zero when
    /// unset.
    /// </summary>
    public class UserMeasures
    {
        /// <summary>
        /// Gets or sets the cumulative pnl.
        /// </summary>
        /// <value>The cumulative pnl.</value>
        public double CumulativePnl { get; set; }

        /// <summary>
        /// Gets or sets the win ratio.
        /// </summary>
        /// <value>The win ratio.</value>
        public double WinRatio { get; set; }

        /// <summary>
        /// Gets or sets the max single trade profit.
        /// </summary>
        /// <value>The max single trade profit.</value>
        public double MaxSingleTradeProfit { get; set; }

        /// <summary>
        /// Gets or sets the max single trade loss.
        /// </summary>
        /// <value>The max single trade loss.</value>
        public double MaxSingleTradeLoss { get; set; }

        /// <summary>
        /// Gets or sets the avg daily return.
        /// </summary>
        /// <value>The avg daily return.</value>
        public double AvgDailyReturn { get; set; }

        /// <summary>
        /// Gets or sets the avg monthly return.
        /// </summary>
        /// <value>The avg monthly return.</value>
        public double AvgMonthlyReturn { get; set; }

        /// <summary>
        /// Gets or sets the max draw down.
        /// </summary>
        /// <value>The max draw down.</value>
        public double MaxDrawDown { get; set; }

        /// <summary>
        /// Gets or sets the average copy slippage.
        /// </summary>
        /// <value>The average copy slippage.</value>
        public double? AverageCopySlippage { get; set; }

        /// <summary>
        /// Gets or sets the copy slippage rank.
        /// </summary>
        /// <value>The copy slippage rank.</value>
        public double? CopySlippageRank { get; set; }
    }
}
