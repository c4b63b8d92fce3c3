/*
 * Reports the outcome of a pending-order request as a result type plus an order ID.
 */
using System.Runtime.Serialization;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class PendingOrderExecutionResult
    {
        [DataMember]
        public PendingOrderExecutionResultType ResultType { get; set; }

        /// <summary>
        /// A string here, whereas PendingOrder.ID is an int, so the two are not directly
        /// comparable.
        /// </summary>
        [DataMember]
        public string OrderID { get; set; }

        public PendingOrderExecutionResult(PendingOrderExecutionResultType resultType, string orderID)
        {
            ResultType = resultType;
            OrderID = orderID;
        }
    }
}
