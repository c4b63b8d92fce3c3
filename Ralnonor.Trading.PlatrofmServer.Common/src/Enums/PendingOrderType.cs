/*
 * Lists the four pending order kinds as a data contract; with no explicit values, BuyLimit is 0
 * and SellStop is 3.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Represents pending order types.
    /// </summary>
    [DataContract]
    public enum PendingOrderType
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
