/*
 * Trading purpose answers with explicit values zero to two, making ShortTermReturns the default.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Social.SocialServer.Contracts.Enums
{
    /// <summary>
    /// Because the values are fixed, reordering the members keeps their serialized numbers
    /// unchanged.
    /// </summary>
    public enum TradingPurpose
    {
        /// <summary>
        /// ShortTermReturns
        /// </summary>
        [EnumMember]
        ShortTermReturns = 0,

        /// <summary>
        /// AdditionalRevenue
        /// </summary>
        [EnumMember]
        AdditionalRevenue = 1,

        /// <summary>
        /// SavingForFuture
        /// </summary>
        [EnumMember]
        SavingForFuture = 2
    }
}
