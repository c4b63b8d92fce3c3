/*
 * Holds one trader's match score along with that trader's win ratio, cumulative PnL, risk level
 * and rank.
 */
namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
	public class SimilarTrader
	{
		public string Nickname { get; set; }
		public string Avatar { get; set; }
		public double Match { get; set; }
		public double WinRatio { get; set; }
		public double CumulativePnL { get; set; }
		public double RiskLevel { get; set; }
		public double Rank { get; set; }
	}
}
