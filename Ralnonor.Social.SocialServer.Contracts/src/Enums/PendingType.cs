/*
 * Pending order kinds numbered from zero, BuyLimit 0 to SellStop 3, as carried by
 * ProfilePendingTrade.
 */
using System;
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    [Serializable]
    [DataContract]
    public enum PendingType
    {
        [EnumMember]
        BuyLimit,
        [EnumMember]
        SellLimit,
        [EnumMember]
        BuyStop,
        [EnumMember]
        SellStop
    }
}
