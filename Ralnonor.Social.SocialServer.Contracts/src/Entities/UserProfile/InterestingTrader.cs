/*
 * Summarises one trader for listing: identity, copier count, profit and win figures, badge, and
 * trading risk level.
 */
using System;
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
	public class InterestingTrader
	{
		public string Nickname { get; set; }
		public string Avatar { get; set; }
		public DateTime JoinDate { get; set; }
		public string Country { get; set; }
		public int Copiers { get; set; }
		// profit
		public double Profit { get; set; }
		public double Rank { get; set; }
		public double WinRatio { get; set; }
		public double MaxSingleTradeProfit { get; set; }
		public double AverageDaily { get; set; }

		/// <summary>
		/// The two slippage figures are nullable, so they can be absent while every other numeric
		/// field always holds a value.
		/// </summary>
		public double? AverageCopySlippage { get; set; }

		public double? CopySlippageRank { get; set; }
        public BadgeType Badge { get; set; }
        public int TradingRiskLevel { get; set; }
	}
}
