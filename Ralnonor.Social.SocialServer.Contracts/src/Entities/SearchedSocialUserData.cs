/*
 * Holds the public profile fields of one user found by a search.
 */
namespace Ralnonor.Social.SocialServer.Contracts.Entities
{
	public class SearchedSocialUserData
	{
		public string Nickname { get; set; }
		public string Avatar { get; set; }
		public string Country { get; set; }
		public int TradingRiskLevel { get; set; }
	}
}
