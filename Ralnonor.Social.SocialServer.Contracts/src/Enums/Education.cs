/*
 * Education levels with explicit values one to five, so the enum's default of zero matches no
 * member.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum Education
    {
        [EnumMember]
        HighSchool = 1,
        [EnumMember]
        Bachelor = 2,
        [EnumMember]
        Masters = 3,
        [EnumMember]
        Doctorate = 4,
        [EnumMember]
        Other = 5
    }
}
