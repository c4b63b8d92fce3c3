using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// None is 1, not 0, so an unset value is different from None.
    /// </summary>
    public enum FinancialServices
    {
        /// <summary>
        ///  None
        /// </summary>
        [EnumMember]
        None = 1,

        /// <summary>
        /// Independent trading decisions
        /// </summary>
        [EnumMember]
        IndependentTradingDecisions = 2,

        /// <summary>
        ///  Investment advisory services
        /// </summary>
        [EnumMember]
        InvestmentAdvisoryServices  = 3,

        /// <summary>
        ///  Portfolio management
        /// </summary>
        [EnumMember]
        PortfolioManagement  = 4
    }
}
