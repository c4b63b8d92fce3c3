using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Numbered 1 to 3, so zero is not a member.
    /// </summary>
    public enum VolumeReportType
    {
        /// <summary>
        /// New
        /// </summary>
        [EnumMember]
        New = 1,

        /// <summary>
        /// Close
        /// </summary>
        [EnumMember]
        Close = 2,

        /// <summary>
        /// Total
        /// </summary>
        [EnumMember]
        Total = 3
    }
}
