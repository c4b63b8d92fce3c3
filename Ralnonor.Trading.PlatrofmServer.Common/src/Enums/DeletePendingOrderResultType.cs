using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Represents result of deleting a Pending Order
    /// </summary>
    [DataContract]
    public enum DeletePendingOrderResultType
    {
        /// <summary>
        /// Returned by DeletePendingOrder; a missing order comes back as a fault, not as a member
        /// here.
        /// </summary>
        [EnumMember]
        Success,

        [EnumMember]
        MarketIsClosed,

        [EnumMember]
        GeneralError
    }
}
