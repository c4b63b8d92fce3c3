using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Values are 1, 3 and 5, leaving gaps; keep them fixed.
    /// </summary>
    public enum RiskProfile
    {
        /// <summary>
        /// LowRiskTaker
        /// </summary>
        [EnumMember]
        LowRiskTaker = 1,

        /// <summary>
        ///  MediumRiskTaker
        /// </summary>
        [EnumMember]
        NormalRiskTaker = 3,

        /// <summary>
        /// HighRiskTaker
        /// </summary>
        [EnumMember]
        HighRiskTaker = 5
    }
}
