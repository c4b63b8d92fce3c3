namespace Ralnonor.Social.SocialServer.Contracts.Entities.Following
{
    /// <summary>
    /// Follow and copy state between a user and a trader, kept as integer codes listed in the
    /// comments below.
    /// </summary>
    public class TraderFollowingDetails
    {
        /// <summary>
        /// Gets or sets the nickname.
        /// </summary>
        /// <value>The nickname.</value>
        public string Nickname { get; set; }

        /// <summary>
        /// Gets or sets the user is following.
        /// 0 - User doesn't follow master.
        /// 1 - User follows master.
        /// </summary>
        /// <value>The user is following.</value>
        public int TraderIsFollowing { get; set; }

        /// <summary>
        /// Gets or sets the follow user.
        /// 0 - follow request was not sent (by user).
        /// 1 - follow request was sent and is pending.
        /// 2 - follow request was sent and the user removed it.
        /// 3 - follow request was accepted and is now a follower.
        /// 4 -  follow request was sent and was stopped by the master.
        /// </summary>
        /// <value>The follow user.</value>
        public int FollowTrader { get; set; }

        /// <summary>
        /// Gets or sets the user is copying.
        /// 0 - User doesn't copy master.
        /// 1 - User copies master.
        /// </summary>
        /// <value>The user is copying.</value>
        public int TraderIsCopying { get; set; }

        /// <summary>
        /// Gets or sets the copy user.
        /// 0 - copy request was not sent (by user).
        /// 1 - copy request was sent and is pending.
        /// 2 - copy request was sent and the user removed it.
        /// 3 - copy request was accepted and is now a copier.
        /// 4 - copy request was sent and was stopped by the master.
        /// 5 - not allowed.
        /// 6 - you currently have (trade type) position(s) open.
        /// 7 - you already reached the copiers diversity limit.
        /// 8 - you're already in the trader diversity limit.
        /// 9 - you are already in the master diversity limit.
        /// 10 - request already exists.
        /// 11 - balance exceeded.
        /// 12 - your capital is not enough.
        /// 13 - disabled admin account (master)
        /// 14 - suspended admin account (master)
        /// 15 - banned admin account (master)
        /// </summary>
        /// <value>The copy user.</value>
        public int CopyTrader { get; set; }


        /// <summary>
        /// Parameterless constructor leaves all codes at 0, which means not following, no request,
        /// not copying.
        /// </summary>
        public TraderFollowingDetails() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="TraderFollowingDetails"/> class.
        /// </summary>
        /// <param name="nickname">The nickname.</param>
        /// <param name="traderIsFollowing">The trader is following.</param>
        /// <param name="followTrader">The follow trader.</param>
        /// <param name="traderIsCopying">The trader is copying.</param>
        /// <param name="copyTrader">The copy trader.</param>
        public TraderFollowingDetails(string nickname, int traderIsFollowing, int followTrader, int traderIsCopying, int copyTrader)
        {
            // The codes are stored without a range check, so values outside the listed sets are
            // kept unchanged.
            Nickname = nickname;
            TraderIsFollowing = traderIsFollowing;
            FollowTrader = followTrader;
            TraderIsCopying = traderIsCopying;
            CopyTrader = copyTrader;
        }
    }
}
