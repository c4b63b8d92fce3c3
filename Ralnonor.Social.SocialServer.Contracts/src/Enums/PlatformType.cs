/*
 * Platform kinds as data-contract members, with MetaTrader as zero and RalnonorPlatform as one.
 */
using System;
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    [Serializable]
    [DataContract]
    public enum PlatformType
    {
        [EnumMember]
        MetaTrader,
        [EnumMember]
        RalnonorPlatform
    }
}
