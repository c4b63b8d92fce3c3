/*
 * Proficiency tiers from Champion 0 to Trader 4; because zero is the default, an unset value reads
 * as Champion.
 */
using System;
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    [Serializable]
    [DataContract]
    public enum ProficiencyLevel
    {
        [EnumMember]
        Champion = 0,
        [EnumMember]
        GrandMaster = 1,
        [EnumMember]
        Master = 2,
        [EnumMember]
        Expert = 3,
        [EnumMember]
        Trader = 4
    }
}
