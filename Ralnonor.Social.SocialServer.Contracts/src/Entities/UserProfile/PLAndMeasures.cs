/*
 * Groups a user's measures, daily PL list and per-instrument portfolio breakdown.
 */
using System.Collections.Generic;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
	public class PLAndMeasures
	{
		public PLAndMeasures() { }

		/// <summary>
		/// Stores the given references as they are, so later changes to those lists show through
		/// this object.
		/// </summary>
		public PLAndMeasures(UserMeasures userMeasures, IList<ProfileUserDailyPL> dailyPLs, IList<PortfolioBreakdownInstrumentDetails> portfolioBreakdown)
		{
			this.UserMeasures = userMeasures;
			this.DailyPLs = dailyPLs;
			this.PortfolioBreakdown = portfolioBreakdown;
		}

		public UserMeasures UserMeasures { get; set; }
		public IList<ProfileUserDailyPL> DailyPLs { get; set; }
		public IList<PortfolioBreakdownInstrumentDetails> PortfolioBreakdown { get; set; }
	}
}
