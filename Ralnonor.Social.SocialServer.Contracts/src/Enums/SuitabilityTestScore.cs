using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Numbered 0 to 4 from low to high; Low is the default.
    /// </summary>
    public enum SuitabilityTestScore
    {
        /// <summary>
        /// Low
        /// </summary>
        [EnumMember]
        Low = 0,

        /// <summary>
        /// Low - Medium
        /// </summary>
        [EnumMember]
        LowMedium=1,
        
        /// <summary>
        /// Medium
        /// </summary>
        [EnumMember]
        Medium=2,

        /// <summary>
        /// Medium - High
        /// </summary>
        [EnumMember]
        MediumHigh=3,

        /// <summary>
        /// High
        /// </summary>
        [EnumMember]
        High=4
    }
}
