/*
 * Relationship kinds numbered from zero, so Nothing is the enum's default value.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum FriendRelationshipType
    {
        [EnumMember]
        Nothing,
        [EnumMember]
        Follow,
        [EnumMember]
        Copy,
        [EnumMember]
        Self
    }
}
