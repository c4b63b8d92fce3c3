using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum TradingKnowledgeLevel
    {
        /// <summary>
        /// None
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Little
        /// </summary>
        [EnumMember]
        Little = 1,

        /// <summary>
        /// Vast
        /// </summary>
        [EnumMember]
        Vast = 2
    }
}
