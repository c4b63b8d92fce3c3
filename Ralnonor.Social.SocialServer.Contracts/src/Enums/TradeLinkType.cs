/*
 * Link state carried by ProfileOpenTrade, with Linked as zero and so the default.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    [DataContract]
    public enum TradeLinkType
    {
        [EnumMember]
        Linked,
        [EnumMember]
        Unlinked,
        [EnumMember]
        Manual
    }
}
