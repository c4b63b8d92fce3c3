using System;
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
    /// <summary>
    /// Contains the user nickname, avatar, country and join date
    /// </summary>
    public class UserDetails
	{
	    /// <summary>
	    /// Null, so descriptions left out of the constructor stay null rather than empty.
	    /// </summary>
	    private const string DescriptionDefaultValue = null;
	    /// <summary>
	    /// Must be a compile-time constant to serve as a default argument. It is widened to the
	    /// double RiskLevel, so the default is 5.0.
	    /// </summary>
	    private const int DefaultRiskLevel = 5;

        /// <summary>
        /// Parameterless form for deserializers and subclasses such as FriendDetails.
        /// </summary>
        public UserDetails() { }
		#region Constructors

		/// <summary>
		/// Creates a new instance of <see cref="UserDetails"/>.
		/// </summary>
		public UserDetails(string nickname, bool isEnabled, string avatar, string country, DateTime joinDate,
							ProficiencyLevel proficiencyLevel = ProficiencyLevel.Trader,
							int riskLevel = DefaultRiskLevel, string personalDiscription = DescriptionDefaultValue, string strategyDescription = DescriptionDefaultValue)
		{
			// MetaJoinDate, IsCopyAllowed and TradingRiskLevel aren't set here. They keep their
			// defaults (MinValue, null, 0) until assigned.
			Nickname = nickname;
			IsEnabled = isEnabled;
			Avatar = avatar;
			Country = country;
			JoinDate = joinDate;
			ProficiencyLevel = proficiencyLevel;
			RiskLevel = riskLevel;
			PersonalDescription = personalDiscription;
			StrategyDescription = strategyDescription;
		}
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Name or title by which this trader is known to one and all
		/// </summary>
		public string Nickname { get; set; }
		public bool IsEnabled { get; set; }
		public string Avatar { get; set; }
		public string Country { get; set; }
		public DateTime JoinDate { get; set; }
		public DateTime MetaJoinDate { get; set; }
		public ProficiencyLevel ProficiencyLevel { get; set; }
		/// <summary>
		/// Double although the default risk level is an int constant.
		/// </summary>
		public double RiskLevel { get; set; }
		public string PersonalDescription { get; set; }
		public string StrategyDescription { get; set; }
		public bool? IsCopyAllowed { get; set; }
		public int TradingRiskLevel { get; set; }
		#endregion Properties
	}
}
