using System;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Top performer summary; unlike the spotlight and featured types it has no rank, graph or
    /// slippage figures.
    /// </summary>
    public class TopPerformerDetails
    {
        /// <summary>
        /// Gets or sets the nickname.
        /// </summary>
        /// <value>The nickname.</value>
        public string Nickname { get; set; }

        /// <summary>
        /// Gets or sets the profit.
        /// </summary>
        /// <value>The profit.</value>
        public double Profit { get; set; }

        /// <summary>
        /// Gets or sets the copiers.
        /// </summary>
        /// <value>The copiers.</value>
        public int Copiers { get; set; }

        /// <summary>
        /// Gets or sets the avatar.
        /// </summary>
        /// <value>The avatar.</value>
        public string Avatar { get; set; }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the join date.
        /// </summary>
        /// <value>The join date.</value>
        public DateTime JoinDate { get; set; }

        /// <summary>
        /// Gets or sets the win ratio.
        /// </summary>
        /// <value>The win ratio.</value>
        public double WinRatio { get; set; }

        /// <summary>
        /// Gets or sets the max single trade profit.
        /// </summary>
        /// <value>The max single trade profit.</value>
        public double MaxSingleTradeProfit { get; set; }

        /// <summary>
        /// Gets or sets the trading risk level.
        /// </summary>
        /// <value>The trading risk level.</value>
        public int TradingRiskLevel { get; set; }


        /// <summary>
        /// Parameterless constructor kept alongside the full one so the type can be built empty and
        /// filled by setters.
        /// </summary>
        public TopPerformerDetails() { }

        /// <summary>
        /// Parameter order differs from property order (JoinDate comes after WinRatio), so
        /// positional calls must follow this list.
        /// </summary>
        public TopPerformerDetails(string nickname, double profit, int copiers, 
            string avatar, string country, double winRatio, DateTime joinDate, 
            double maxSingleTradeProfit, int tradingRiskLevel)
        {
            Nickname = nickname;
            Profit = profit;
            Copiers = copiers;
            Avatar = avatar;
            Country = country;
            WinRatio = winRatio;
            JoinDate = joinDate;
            MaxSingleTradeProfit = maxSingleTradeProfit;
            TradingRiskLevel = tradingRiskLevel;
        }
    }
}
