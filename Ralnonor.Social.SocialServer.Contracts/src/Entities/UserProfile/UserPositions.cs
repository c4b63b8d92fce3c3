using System.Collections.Generic;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Groups open, closed and pending trades; each sequence may be null when not filled.
    /// </summary>
    public class UserPositions
    {
        /// <summary>
        /// Gets or sets the profile open trades.
        /// </summary>
        /// <value>The profile open trades.</value>
        public IEnumerable<ProfileOpenTrade> ProfileOpenTrades { get; set; }


        /// <summary>
        /// Gets or sets the profile closed trades.
        /// </summary>
        /// <value>The profile closed trades.</value>
        public IEnumerable<ProfileClosedTrade> ProfileClosedTrades { get; set; }

        /// <summary>
        /// Gets or sets the profile pending trades.
        /// </summary>
        /// <value>The profile pending trades.</value>
        public IEnumerable<ProfilePendingTrade> ProfilePendingTrades { get; set; }
    }
}
