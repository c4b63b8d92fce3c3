/*
 * Reports how an order execution turned out: a result type, optional execution and requote prices,
 * an order ID and a comment.
 */
using System.Runtime.Serialization;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class OrderExecutionResult
    {
        [DataMember]
        public OrderExecutionResultType ResultType { get; set; }

        [DataMember]
        public double? ExecutionPrice { get; set; }

        [DataMember]
        public double? RequotePrice { get; set; }

        [DataMember]
        public string OrderID { get; set; }
        
        [DataMember]
        public string Comment { get; set; }

        /// <summary>
        /// OrderID has no parameter and stays null unless assigned after construction. Either price
        /// may be null.
        /// </summary>
        public OrderExecutionResult(OrderExecutionResultType resultType, double? executionPrice, double? requotePrice, string comment)
        {
            ResultType = resultType;
            ExecutionPrice = executionPrice;
            RequotePrice = requotePrice;
            Comment = comment;
        }
    }
}
