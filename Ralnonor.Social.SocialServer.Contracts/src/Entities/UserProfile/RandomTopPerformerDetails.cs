using Ralnonor.Social.SocialServer.Contracts.Enums;
using System;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Top performer summary picked at random; RiskLevel is a double while TradingRiskLevel is an
    /// int, so the two are separate figures, not the same value.
    /// </summary>
    public class RandomTopPerformerDetails
    {

        /// <summary>
        /// Gets or sets the nickname.
        /// </summary>
        /// <value>The nickname.</value>
        public string Nickname { get; set; }

        /// <summary>
        /// Gets or sets the profit.
        /// </summary>
        /// <value>The profit.</value>
        public double Profit { get; set; }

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
        /// Gets or sets the risk level.
        /// </summary>
        /// <value>The risk level.</value>
        public double RiskLevel { get; set; }

        /// <summary>
        /// Gets or sets the join date.
        /// </summary>
        /// <value>The join date.</value>
        public DateTime JoinDate { get; set; }

        /// <summary>
        /// Gets or sets a sign representing the user's underlying experience as a trader
        /// </summary>
        /// <value>The proficiency level.</value>
        public ProficiencyLevel ProficiencyLevel { get; set; }

        /// <summary>
        /// Gets or sets the trading risk level.
        /// </summary>
        /// <value>The trading risk level.</value>
        public int TradingRiskLevel { get; set; }
    }
}
