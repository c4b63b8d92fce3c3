/*
 * Badge kinds with implicit values from Featured 0 to Copiers 4, so inserting a member renumbers
 * those after it.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    public enum BadgeType
    {
        [EnumMember]
        Featured,
        [EnumMember]
        Rank,
        [EnumMember]
        MonthlyPnl,
        [EnumMember]
        YearlyPnl,
        [EnumMember]
        Copiers
    }
}
