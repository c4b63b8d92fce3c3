using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Numbered 1 to 5 from lowest to highest desired return; 0 is not defined.
    /// </summary>
    public enum DesiredYearlyReturn
    {
        /// <summary>
        /// LessThanTenPercent
        /// </summary>
        [EnumMember]
        Low = 1,

        /// <summary>
        /// Low to Medium
        /// </summary>
        [EnumMember]
        LowMedium = 2,

        /// <summary>
        /// Medium
        /// </summary>
        [EnumMember]
        Medium = 3,
        /// <summary>
        /// Medium to High
        /// </summary>
        [EnumMember]
        MediumHigh = 4,

        /// <summary>
        /// MoreThanFortyPercent
        /// </summary>
        [EnumMember]
        High = 5
    }
}
