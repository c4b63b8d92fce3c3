using Ralnonor.Social.SocialServer.Contracts.Enums;
using System;
using System.Collections.Generic;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Full social profile; each period object may be null, and LastProfileCalcTime is null when no
    /// calculation has run yet.
    /// </summary>
    public class UserSocialProfile
    {
        /// <summary>
        /// Gets or sets the personal description.
        /// </summary>
        /// <value>The personal description.</value>
        public string PersonalDescription { get; set; }

        /// <summary>
        /// Gets or sets the strategy description.
        /// </summary>
        /// <value>The strategy description.</value>
        public string StrategyDescription { get; set; }

        /// <summary>
        /// Gets or sets a sign representing the user's underlying experience as a trader
        /// </summary>
        /// <value>The proficiency level.</value>
        public ProficiencyLevel ProficiencyLevel { get; set; }

        /// <summary>
        /// Gets or sets the last profile calc time.
        /// </summary>
        /// <value>The last profile calc time.</value>
        public DateTime? LastProfileCalcTime { get; set; }

        /// <summary>
        /// Gets or sets the risk level.
        /// </summary>
        /// <value>
        /// The risk level.
        /// </value>
        public double RiskLevel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is an active trader.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is an active trader; otherwise, <c>false</c>.
        /// </value>
        public bool IsActiveTrader { get; set; }

        /// <summary>
        /// Gets or sets the calculation for 1 month.
        /// </summary>
        /// <value>The calculation for 1 month.</value>
        public UserSocialCalculations OneMonthData { get; set; }

        /// <summary>
        /// Gets or sets the calculation for 3 months.
        /// </summary>
        /// <value>The calculation for 3 months.</value>
        public UserSocialCalculations ThreeMonthsData { get; set; }

        /// <summary>
        /// Gets or sets the calculation for 6 months.
        /// </summary>
        /// <value>The calculation for 6 months.</value>
        public UserSocialCalculations SixMonthsData { get; set; }

        /// <summary>
        /// Gets or sets the calculation for 12 months.
        /// </summary>
        /// <value>The calculation for 12 months.</value>
        public UserSocialCalculations TwelveMonthsData { get; set; }

        /// <summary>
        /// Gets or sets the PNL graph.
        /// </summary>
        /// <value>The PNL graph.</value>
        public IList<ProfileUserDailyPL> PnLGraph { get; set; }

        /// <summary>
        /// Gets or sets the risk manipulator. Adjusted risk level that is the result of various risk calculations 
        /// including the consistency of the risk level and the healthiness of the risk level.
        /// </summary>
        /// <value>The risk manipulator.</value>
        public int TradingRiskLevel { get; set; }


        /// <summary>
        /// Gets or sets the watcher count.
        /// </summary>
        /// <value>
        /// The watcher count.
        /// </value>
        public long WatcherCount { get; set; }
    }
}
