/*
 * Extends UserDetails with a friend's performance and copy figures; Friends groups a list of
 * friends with the trader's following details.
 */
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
	public class FriendDetails : UserDetails
	{
		public double CumulativePnl { get; set; }
		public double WinRatio { get; set; }
		public double Amount { get; set; }
		/// <summary>
		/// These nullable figures stay null when no copy slippage, copy PL or copy type is set.
		/// </summary>
		public double? AvgCopySlippage { get; set; }
		public double? CopySlippageRank { get; set; }
		public double? CopyPL { get; set; }
		public CopyType? CopyType { get; set; }
		public double Rank { get; set; }

		public int CopiersCount { get; set; }
	}

	public class Friends
	{
		public System.Collections.Generic.IEnumerable<FriendDetails> UserFriends { get; set; }
		public Following.TraderFollowingDetails TraderFollowingDetails { get; set; }
	}
}
