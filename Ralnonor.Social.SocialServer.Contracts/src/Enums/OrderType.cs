/*
 * Trade kinds as data-contract members; each profile trade subclass returns one fixed value.
 */
using System;
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    [Serializable]
    [DataContract]
    public enum OrderType
    {
        [EnumMember]
        Open,
        [EnumMember]
        Close,
        [EnumMember]
        Pending
    }
}
