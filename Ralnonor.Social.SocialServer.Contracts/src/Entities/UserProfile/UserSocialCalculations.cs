using System.Collections.Generic;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Figures for one time window; UserSocialProfile holds one each for 1, 3, 6 and 12 months.
    /// </summary>
    public class UserSocialCalculations
    {
        /// <summary>
        /// Gets or sets the statistics.
        /// </summary>
        /// <value>The statistics.</value>
        public IList<PortfolioBreakdownInstrumentDetails> Statistics { get; set; }

        /// <summary>
        /// Gets or sets the average daily return.
        /// </summary>
        /// <value>The average daily return.</value>
        public double AverageDailyReturn { get; set; }

        /// <summary>
        /// Gets or sets the average monthly return.
        /// </summary>
        /// <value>The average monthly return.</value>
        public double AverageMonthlyReturn { get; set; }

        /// <summary>
        /// Gets or sets the max single trade loss.
        /// </summary>
        /// <value>The max single trade loss.</value>
        public double MaxSingleTradeLoss { get; set; }

        /// <summary>
        /// Gets or sets the max single trade profit.
        /// </summary>
        /// <value>The max single trade profit.</value>
        public double MaxSingleTradeProfit { get; set; }

        /// <summary>
        /// Gets or sets the win ratio.
        /// </summary>
        /// <value>The win ratio.</value>
        public double WinRatio { get; set; }

        /// <summary>
        /// Gets or sets the max drawdown.
        /// </summary>
        /// <value>The max drawdown.</value>
        public double MaxDrawdown { get; set; }

        /// <summary>
        /// Gets or sets the cumulative P&L.
        /// </summary>
        /// <value>The cumulative PNL.</value>
        public double CumulativePnL { get; set; }
    }
}
