using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Numbered 1 to 6 with no zero member, so an unset value has no name.
    /// </summary>
    public enum EmploymentStatus
    {
        /// <summary>
        /// Full-time employed
        /// </summary>
        [EnumMember]
        FullTimeEmployed = 1,


        /// <summary>
        /// Part-time employed
        /// </summary>
        [EnumMember]
        PartTimeEmployed= 2,
        /// <summary>
        /// Self-employed
        /// </summary>
        [EnumMember]
        SelfEmployed = 3,

        /// <summary>
        /// Retired
        /// </summary>
        [EnumMember]
        Retired = 4,

        /// <summary>
        /// Student
        /// </summary>
        [EnumMember]
        Student= 5,

        /// <summary>
        /// Unemployed
        /// </summary>
        [EnumMember]
        Unemployed = 6
    }
}
