/*
 * Periods with fixed values from OneWeek 0 to OneYear 4, ordered by length, so comparing values
 * follows period size.
 */
using System;
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    [Serializable]
    [DataContract]
    public enum TimeFrame
    {
        [EnumMember]
        OneWeek = 0,

        [EnumMember]
        OneMonth = 1,

        [EnumMember]
        ThreeMonths = 2,

        [EnumMember]
        SixMonths = 3,

        [EnumMember]
        OneYear = 4
    }
}
