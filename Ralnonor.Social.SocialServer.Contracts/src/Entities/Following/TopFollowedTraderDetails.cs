namespace Ralnonor.Social.SocialServer.Contracts.Entities.Following
{
    /// <summary>
    /// Minimal entry for a followed trader; FollowTrader is an int code.
    /// </summary>
    public class TopFollowedTraderDetails
    {
        /// <summary>
        /// Gets or sets the nickname.
        /// </summary>
        /// <value>The nickname.</value>
        public string Nickname { get; set; }

        /// <summary>
        /// Gets or sets the follow trader.
        /// </summary>
        /// <value>
        /// The follow trader.
        /// </value>
        public int FollowTrader { get; set; }

        /// <summary>
        /// Parameterless constructor leaves FollowTrader at 0 and Nickname null.
        /// </summary>
        public TopFollowedTraderDetails() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="TopFollowedTraderDetails"/> class.
        /// </summary>
        /// <param name="followTrader">The follow trader.</param>
        /// <param name="nickname">The nickname.</param>
        public TopFollowedTraderDetails(int followTrader, string nickname)
        {
            // The constructor takes followTrader first and nickname second, the reverse of
            // property order.
            Nickname = nickname;
            FollowTrader = followTrader;
        }


    }
}
