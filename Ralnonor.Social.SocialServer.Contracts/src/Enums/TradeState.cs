/*
 * Add or update marker numbered from zero, so an unset value reads as Add.
 */
using System;
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    [Serializable]
    [DataContract]
    public enum TradeState
    {
        [EnumMember]
        Add,
        [EnumMember]
        Update
    }
}
