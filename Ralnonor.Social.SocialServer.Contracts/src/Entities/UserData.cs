/*
 * Carries one user's session state: server version and platform, copy permission and copy limits,
 * trade links, top and featured traders, time difference, and regulation, suitability, suspension
 * and diversity flags. There are three constructors: an empty one, a short one for five core
 * values, and a full one that chains to the short one and then assigns every remaining property.
 */
using System.Collections.Generic;
using Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile;
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
	public class UserData
	{
		public string SocialServerVersion { get; set; }
	    public PlatformType PlatformType { get; set; }
	    public bool IsCopyAllowed { get; set; }
		public UserDetails UserDetails { get; set; }
        public IList<TradeLink> TradesLiks { get; set; }
        public IList<string> AllowedInstrumentPrefixes { get; set; }
        public IList<string> AllowedInstrumentSuffixes { get; set; }
	    public IList<TopRankedTraderDetails> TopTraders { get; set; }
	    public IList<FeaturedTraderDetails> FeaturedTraders { get; set; }

		public TimeDifference TimeDifference { get; set; }
		public IList<string> TraderMasters { get; set; }
		/// <summary>
		/// The setter is private, so of the code shown only the full constructor assigns it; an
		/// instance built by either of the other constructors keeps it null.
		/// </summary>
		public IList<string> TraderFollowMasters { get; private set; }

		/// <summary>
		/// These copy limits are nullable, so null means no value was supplied, which is what the
		/// short constructor leaves.
		/// </summary>
		public int? DefaultEquityAllocationAmount { get; set; }
		public int? MinimumEquityAllocationAmount { get; set; }
		public double? DefaultCopyByFixedLotAmount { get; set; }
		public double? MaximumCopyByFixedLotAmount { get; set; }
		public bool IsRegulated { get; set; }
        public bool IsLfsRegulated { get; set; }
        public bool LfsFinishedSuitabilityTest { get; set; }
        public int LfsRiskScore { get; set; }

        /// <summary>
        /// SuitabilityTestScore is nullable, so a user without a score carries null rather than a
        /// default enum value.
        /// </summary>
        public bool FinishedSuitabilityTest { get; set; }
        public SuitabilityTestScore? SuitabilityTestScore { get; set; }

        /// <summary>
        /// Each suspension or diversity flag pairs with a matching accepted flag; the class sets
        /// the two independently and enforces no relation between them.
        /// </summary>
        public bool IsCopySuspended { get; set; }
        public bool HasCopySuspendedAccepted { get; set; }

        public bool IsDiversityExceeded { get; set; }
        public bool HasDiversityExceededAccepted { get; set; }

        /// <summary>
        /// Leaves every reference property null and every value property at its default.
        /// </summary>
        public UserData() { }
        /// <summary>
        /// Sets only the version, platform, copy permission and both regulation flags; UserDetails
        /// and all the lists stay null.
        /// </summary>
        public UserData(string socialServerVersion, PlatformType platformType, bool isCopyAllowed, bool isRegulated, bool isLfsRegulated)
        {
			SocialServerVersion = socialServerVersion;
			PlatformType = platformType;
			IsCopyAllowed = isCopyAllowed;
			IsRegulated = isRegulated;
            IsLfsRegulated = isLfsRegulated;
        }
        /// <summary>
        /// Chains to the short constructor for five values and then assigns the rest, storing the
        /// given lists as references; lfsFinishedSuitabilityTest comes after
        /// finishedSuitabilityTest here, so positional callers must follow this parameter order
        /// rather than the property order.
        /// </summary>
        public UserData(string socialServerVersion, PlatformType platformType, bool isCopyAllowed, UserDetails userDetails, IList<TradeLink> tradesLiks, IList<string> allowedInstrumentPrefixes, IList<string> allowedInstrumentSuffixes, IList<TopRankedTraderDetails> topTraders, IList<FeaturedTraderDetails> featuredTraders, TimeDifference timeDifference, IList<string> traderMasters, IList<string> traderFollowMasters, int? defaultEquityAllocationAmount, int? minimumEquityAllocationAmount, double? defaultCopyByFixedLotAmount, double? maximumCopyByFixedLotAmount, bool isRegulated, bool isLfsRegulated, bool finishedSuitabilityTest, bool lfsFinishedSuitabilityTest, int lfsRiskScore, SuitabilityTestScore? suitabilityTestScore, bool isCopySuspended, bool hasCopySuspendedAccepted, bool isDiversityExceeded, bool hasDiversityExceededAccepted)
			:this(socialServerVersion, platformType, isCopyAllowed, isRegulated, isLfsRegulated)
        {
	        UserDetails = userDetails;
            TradesLiks = tradesLiks;
            AllowedInstrumentPrefixes = allowedInstrumentPrefixes;
            AllowedInstrumentSuffixes = allowedInstrumentSuffixes;
	        TopTraders = topTraders;
	        FeaturedTraders = featuredTraders;
			TimeDifference = timeDifference;
			TraderMasters = traderMasters;
			TraderFollowMasters = traderFollowMasters;
			DefaultEquityAllocationAmount = defaultEquityAllocationAmount;
			MinimumEquityAllocationAmount = minimumEquityAllocationAmount;
			DefaultCopyByFixedLotAmount = defaultCopyByFixedLotAmount;
			MaximumCopyByFixedLotAmount = maximumCopyByFixedLotAmount;
		    FinishedSuitabilityTest = finishedSuitabilityTest;
            SuitabilityTestScore = suitabilityTestScore;
            LfsFinishedSuitabilityTest = lfsFinishedSuitabilityTest;
            LfsRiskScore = lfsRiskScore;
            IsCopySuspended = isCopySuspended;
            HasCopySuspendedAccepted = hasCopySuspendedAccepted;
            IsDiversityExceeded = isDiversityExceeded;
            HasDiversityExceededAccepted = hasDiversityExceededAccepted;
        }
    }
}
