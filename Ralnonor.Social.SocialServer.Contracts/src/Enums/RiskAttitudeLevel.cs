using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum RiskAttitudeLevel
    {
        /// <summary>
        /// Hates risk and enjoys certainty
        /// </summary>
        [EnumMember]
        HateIt = 0,

        /// <summary>
        /// Dislikes risk
        /// </summary>
        [EnumMember]
        DislikeIt = 1,

        /// <summary>
        /// Neutral to risk
        /// </summary>
        [EnumMember]
        Neutral = 2,

        /// <summary>
        /// Likes risk
        /// </summary>
        [EnumMember]
        LikeIt = 3,

        /// <summary>
        /// Loves risk and enjoys uncertainty
        /// </summary>
        [EnumMember]
        LoveIt = 4
    }
}
