using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Numbered 1 to 6 from smallest to largest amount.
    /// </summary>
    public enum InvestmentAmount
    {
        /// <summary>
        /// Less than 5,000 $ or € or ₤
        /// </summary>
        [EnumMember]
        LessThanFiveK = 1,

        /// <summary>
        /// 5,000 $ or € or ₤ to 30,000 $ or € or ₤
        /// </summary>
        [EnumMember]
        FiveKToThirtyK = 2,

        /// <summary>
        /// 30,000 $ or € or ₤ to 60,000 $ or € or ₤
        /// </summary>
        [EnumMember]
        ThirtyKToSixtyK = 3,

        /// <summary>
        /// 60,000 $ or € or ₤ to 150,000 $ or € or ₤
        /// </summary>
        [EnumMember]
        SixtyKTo150K = 4,

        /// <summary>
        /// 150,000 $ or € or ₤ to 300,000 $ or € or ₤
        /// </summary>
        [EnumMember]
        K150To300K = 5,

        /// <summary>
        /// More than 300,000 $ or € or ₤
        /// </summary>
        [EnumMember]
        GraterThan300K = 6
    }
}
