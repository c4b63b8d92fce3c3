using System.Collections.Generic;
using Ralnonor.Social.SocialServer.Contracts.Entities.Stream;
using Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile;
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
    /// <summary>
    /// Contains the user details, user followers and the user following
    /// </summary>
    public class ProfilePage
    {
		#region Constructors

		/// <summary>
		/// Creates a new instance of <see cref="ProfilePage"/>.
		/// </summary>
		/// <param name="userDetails">The user details</param>
		/// <param name="followers">The user followers</param>
		/// <param name="following">The user following</param>
		public ProfilePage(UserDetails userDetails, IEnumerable<FriendDetails> followers, IEnumerable<FriendDetails> following, IList<ProfileUserDailyPL> dailyPLs, IEnumerable<Trade> socialFeed, IList<SuggestionPerformer> suggestionPerformers, FriendRelationshipType friendRelationshipType, int followersCount, int copiersCount, double rank, CopyType? copyType, double? amount, IEnumerable<string> instruments, int? defaultEquityAllocationAmount, int? minimumEquityAllocationAmount, double? defaultCopyByFixedLotAmount, double? maximumCopyByFixedLotAmount, bool canCopy)
		{
			// Every member is assigned from a positional argument. Several neighbouring parameters
			// share a type (int, int?, double?), so a swap at a call site still compiles but mixes
			// up values.
			UserDetails = userDetails;
			Followers = followers;
			Following = following;
			DailyPLs = dailyPLs;
			SocialFeed = socialFeed;
			SuggestionPerformers = suggestionPerformers;
			FriendRelationshipType = friendRelationshipType;
			FollowersCount = followersCount;
			CopiersCount = copiersCount;
			Rank = rank;
			// CopyType and Amount are nullable and stay null when the viewer has no copy relation
			// to report.
			CopyType = copyType;
			Amount = amount;
			Instruments = instruments;
			// These four copy limits are nullable; null means no value is sent, not zero.
			DefaultEquityAllocationAmount = defaultEquityAllocationAmount;
			MinimumEquityAllocationAmount = minimumEquityAllocationAmount;
			DefaultCopyByFixedLotAmount = defaultCopyByFixedLotAmount;
			MaximumCopyByFixedLotAmount = maximumCopyByFixedLotAmount;
			// CanCopy is passed in as is; nothing here works it out from the other values.
			CanCopy = canCopy;
		}
		#endregion

        #region Properties

        /// <summary>
        /// The user details
        /// </summary>
        public UserDetails UserDetails { get; set; }

        /// <summary>
        /// The user followers
        /// </summary>
        public IEnumerable<FriendDetails> Followers { get; set; }

        /// <summary>
        /// The user following
        /// </summary>
        public IEnumerable<FriendDetails> Following { get; set; }

		/// <summary>
		/// The daily pls
		/// </summary>
		public IList<ProfileUserDailyPL> DailyPLs { get; set; }

		/// <summary>
		/// The social feed
		/// </summary>
		public IEnumerable<Trade> SocialFeed { get; set; }

		public IList<SuggestionPerformer> SuggestionPerformers { get; set; }

		public FriendRelationshipType FriendRelationshipType { get; set; }
		public int FollowersCount { get; set; }
		/// <summary>
		/// Copiers count
		/// </summary>
		public int CopiersCount { get; set; }

		public double Rank { get; set; }
		public CopyType? CopyType { get; set; }
		public double? Amount { get; set; }

		/// <summary>
		/// A sequence of symbols, possibly lazy and possibly null.
		/// </summary>
		public IEnumerable<string> Instruments { get; set; }
		public int? DefaultEquityAllocationAmount { get; set; }
		public int? MinimumEquityAllocationAmount { get; set; }
		public double? DefaultCopyByFixedLotAmount { get; set; }
		public double? MaximumCopyByFixedLotAmount { get; set; }
		public bool CanCopy { get; set; }
		#endregion Properties
    }
}
