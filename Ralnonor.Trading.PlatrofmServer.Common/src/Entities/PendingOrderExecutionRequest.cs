/*
 * Carries a request to place a pending order: user, instrument, pending-order type, amount, price,
 * optional expiration, optional stop-loss and take-profit, and a comment. It matches PendingOrder
 * without the ID, timestamp and open time, none of which this request carries.
 */
using System;
using System.Runtime.Serialization;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class PendingOrderExecutionRequest
    {
        public PendingOrderExecutionRequest() { }
        /// <summary>
        /// Arguments are stored as given. Amount and price are adjacent doubles, as are the two
        /// nullable rates, so their order must be kept.
        /// </summary>
        public PendingOrderExecutionRequest(string userID, string instrumentName,
                PendingOrderType pendingOrderType, double amount, double price,
                DateTime? expirationTime, double? stopLossRate, double? takeProfitRate, string comment)
        {
            UserID = userID;
            InstrumentName = instrumentName;
            PendingOrderType = pendingOrderType;
            Amount = amount;
            Price = price;
            ExpirationTime = expirationTime;
            StopLossRate = stopLossRate;
            TakeProfitRate = takeProfitRate;
            Comment = comment;
        }

        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public string InstrumentName { get; set; }

        [DataMember]
        public PendingOrderType PendingOrderType { get; set; }

        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public double Price { get; set; }

        [DataMember]
        public DateTime? ExpirationTime { get; set; }

        [DataMember]
        public double? StopLossRate { get; set; }

        [DataMember]
        public double? TakeProfitRate { get; set; }

        /// <summary>
        /// There is no ToString override, so logging an instance prints only its type name.
        /// </summary>
        [DataMember]
        public string Comment { get; set; }
    }
}
