/*
 * Describes one instrument in a portfolio breakdown: allocation and PL percentages, plus winning
 * and losing counts.
 */
namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
	public class PortfolioBreakdownInstrumentDetails
	{
		public string InstrumentName { get; set; }
		public double AllocationPercentage { get; set; }
		public double PLPercentage { get; set; }
		public int WinningCount { get; set; }
		public int LosingCount { get; set; }
	}
}
