using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Row of a simple trader search; WinRatio is nullable here, unlike most other trader
    /// summaries, so callers must handle a missing ratio.
    /// </summary>
    public class SearchedTraderData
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
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the proficiency level.
        /// </summary>
        /// <value>The proficiency level.</value>
        public ProficiencyLevel ProficiencyLevel { get; set; }

        /// <summary>
        /// Gets or sets the trading risk level.
        /// </summary>
        /// <value>The trading risk level.</value>
        public double RiskLevel { get; set; }

        /// <summary>
        /// Gets or sets the win ratio.
        /// </summary>
        /// <value>The win ratio.</value>
        public double? WinRatio { get; set; }

        /// <summary>
        /// Gets or sets the cumulative pnl.
        /// </summary>
        /// <value>The cumulative pnl.</value>
        public double CumulativePnl { get; set; }
 
        /// <summary>
        /// Gets or sets the copiers count.
        /// </summary>
        /// <value>The copiers count.</value>
        public int CopiersCount { get; set; }

    }
}
