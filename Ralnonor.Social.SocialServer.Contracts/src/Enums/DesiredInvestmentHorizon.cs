using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Value 1 is the longest horizon and 5 the shortest; numbers fall as the horizon shortens.
    /// </summary>
    public enum DesiredInvestmentHorizon
    {
        /// <summary>
        /// More than 5 years
        /// </summary>
        [EnumMember]
        FiveYears = 1,

        /// <summary>
        /// From 3 to 5 years
        /// </summary>
        [EnumMember]
        ThreeToFiveYears = 2,

        /// <summary>
        /// From 2 to 3 years
        /// </summary>
        [EnumMember]
        TowToThreeYears = 3,

        /// <summary>
        /// From  1/2 to 2 years
        /// </summary>
        [EnumMember]
        HalfToTwoYears = 4,

        /// <summary>
        /// Less than 1/2 a year
        /// </summary>
        [EnumMember]
        LessThanHalf = 5
    }
}
