/*
 * Trade direction, Buy 0 and Sell 1, so a default value reads as Buy.
 */
using System;
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    [Serializable]
    [DataContract]
    public enum TradeActionType
    {
        [EnumMember]
        Buy,
        [EnumMember]
        Sell
    }
}
