using Ralnonor.Social.SocialServer.Contracts.Enums;
using System;
using System.Collections.Generic;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Top ranked trader; same figures as the featured type plus ProficiencyLevel.
    /// </summary>
    public class TopRankedTraderDetails
    {
        /// <summary>
        /// Gets or sets the nickname.
        /// </summary>
        /// <value>The nickname.</value>
        public string Nickname { get; set; }

        /// <summary>
        /// Gets or sets the avatar.
        /// </summary>
        /// <value>The avatar.</value>
        public string Avatar { get; set; }

        /// <summary>
        /// Gets or sets the join date.
        /// </summary>
        /// <value>The join date.</value>
        public DateTime JoinDate { get; set; }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the copiers.
        /// </summary>
        /// <value>The copiers.</value>
        public int Copiers { get; set; }

        /// <summary>
        /// Gets or sets the profit.
        /// </summary>
        /// <value>The profit.</value>
        public double Profit { get; set; }

        /// <summary>
        /// Gets or sets the rank.
        /// </summary>
        /// <value>The rank.</value>
        public double Rank { get; set; }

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
        /// Gets or sets the average daily.
        /// </summary>
        /// <value>The average daily.</value>
        public double AverageDaily { get; set; }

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

        /// <summary>
        /// Gets or sets the pn l graph.
        /// </summary>
        /// <value>The pn l graph.</value>
        public IList<ProfileUserDailyPL> PnLGraph { get; set; }

        /// <summary>
        /// Gets or sets a sign representing trading risk
        /// </summary>
        /// <value>The trading risk level.</value>
        public int TradingRiskLevel { get; set; }

        /// <summary>
        /// Gets or sets a sign representing the user's underlying experience as a trader
        /// </summary>
        /// <value>The proficiency level.</value>
        public ProficiencyLevel ProficiencyLevel { get; set; }
    }
}
