using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum TradingExperienceLevel
    {
        /// <summary>
        /// None is 1, so zero is not a member.
        /// </summary>
        [EnumMember]
        None = 1,

        /// <summary>
        ///  LessThanYear
        /// </summary>
        [EnumMember]
        LessThanYear = 2,

        /// <summary>
        /// OneToThreeYears
        /// </summary>
        [EnumMember]
        OneToThreeYears = 3,

        /// <summary>
        /// FourToSevenYears
        /// </summary>
        [EnumMember]
        FourToSevenYears = 4,

        /// <summary>
        /// More than 8 years
        /// </summary>
        [EnumMember]
        Over8Years = 5
    }
}
