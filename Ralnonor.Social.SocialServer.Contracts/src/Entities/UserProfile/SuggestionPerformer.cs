using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities.UserProfile
{
    /// <summary>
    /// Suggested trader; the full constructor leaves Copiers at 0 and AddedReason at its default,
    /// Copiers.
    /// </summary>
    public class SuggestionPerformer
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
        /// Gets or sets a sign representing trading risk
        /// </summary>
        /// <value>The trading risk level.</value>
        public int TradingRiskLevel { get; set; }

        /// <summary>
        /// Gets or sets the added reason.
        /// </summary>
        /// <value>The added reason.</value>
        public AddedReason AddedReason { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SuggestionPerformer"/> class.
        /// </summary>
        public SuggestionPerformer() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SuggestionPerformer"/> class.
        /// </summary>
        /// <param name="nickname">The nickname.</param>
        /// <param name="profit">The profit.</param>
        /// <param name="avatar">The avatar.</param>
        /// <param name="country">The country.</param>
        /// <param name="tradingRiskLevel">The trading risk level.</param>
        public SuggestionPerformer(string nickname, double profit, string avatar, string country, int tradingRiskLevel)
        {
            // Copiers and AddedReason are not parameters, so a caller must set them after
            // construction if they matter.
            Nickname = nickname;
            Profit = profit;
            Avatar = avatar;
            Country = country;
            TradingRiskLevel = tradingRiskLevel;
        }
    }
}
