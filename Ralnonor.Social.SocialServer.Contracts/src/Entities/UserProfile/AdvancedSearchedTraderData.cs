using Ralnonor.Social.SocialServer.Contracts.Enums;
using System.Collections.Generic;
using System;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Advanced search row; JoinDateTime keeps the time of day, unlike the JoinDate names used
    /// elsewhere.
    /// </summary>
    public class AdvancedSearchedTraderData
    {
        /// <summary>
        /// Gets or sets the nickname.
        /// </summary>
        /// <value>The nickname.</value>
        public string Nickname { get; set; }

        /// <summary>
        /// Gets or sets the copiers count.
        /// </summary>
        /// <value>The copiers count.</value>
        public int CopiersCount { get; set; }

        /// <summary>
        /// Gets or sets the avatar.
        /// </summary>
        /// <value>The avatar.</value>
        public string Avatar { get; set; }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the pnl graph.
        /// </summary>
        /// <value>The pnl graph.</value>
        public IList<ProfileUserDailyPL> PnLGraph { get; set; }

        /// <summary>
        /// Gets or sets the date and time the user joined the platform
        /// </summary>
        /// <value>The join date.</value>
        public DateTime JoinDateTime { get; set; }

        /// <summary>
        /// Gets or sets the cumulative pnl.
        /// </summary>
        /// <value>The cumulative pnl.</value>
        public double CumulativePnl { get; set; }

        /// <summary>
        /// Gets or sets the success rate.
        /// </summary>
        /// <value>The success rate.</value>
        public double SuccessRate { get; set; }

        /// <summary>
        /// Gets or sets a sign representing the user's underlying experience as a trader
        /// </summary>
        /// <value>The proficiency level.</value>
        public ProficiencyLevel ProficiencyLevel { get; set; }

        /// <summary>
        /// Gets or sets a sign representing trading risk
        /// </summary>
        /// <value>The trading risk level.</value>
        public int TradingRiskLevel { get; set; }
    }
}
