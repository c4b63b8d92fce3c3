/*
 * Describes a pending order held for a user: ID, instrument, pending-order type, amount, price,
 * optional expiration, optional stop-loss and take-profit, comment, a timestamp and an open time.
 * It is a serializable data contract. The parameterless constructor is for filling properties one
 * by one, and the full constructor copies each argument across.
 */
using System;
using System.Runtime.Serialization;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;
using Theseus.Common.Public.Forex;
using Theseus.Common.Public.Utilities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class PendingOrder
    {
        public PendingOrder() { }
        /// <summary>
        /// timeStamp and openTime are both DateTime and sit next to each other, so passing them in
        /// the wrong order compiles silently.
        /// </summary>
        public PendingOrder(string userID, int id,
                string instrumentName, PendingOrderType pendingOrderType, double amount, double price,
                DateTime? expirationTime, double? stopLossRate, double? takeProfitRate, string comment, DateTime timeStamp, DateTime openTime)
        {
            UserID = userID;
            ID = id;
            InstrumentName = instrumentName;
            PendingOrderType = pendingOrderType;
            Amount = amount;
            Price = price;
            ExpirationTime = expirationTime;
            StopLossRate = stopLossRate;
            TakeProfitRate = takeProfitRate;
            Comment = comment;
            TimeStamp = timeStamp;
            OpenTime = openTime;
        }

        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string InstrumentName { get; set; }

        [DataMember]
        public PendingOrderType PendingOrderType { get; set; }

        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public double Price { get; set; }

        /// <summary>
        /// Nullable, so an order with no expiration keeps null rather than a default DateTime.
        /// </summary>
        [DataMember]
        public DateTime? ExpirationTime { get; set; }

        [DataMember]
        public double? StopLossRate { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }

        [DataMember]
        public DateTime OpenTime { get; set; }

        [DataMember]
        public double? TakeProfitRate { get; set; }

        [DataMember]
        public string Comment { get; set; }

		public override string ToString()
		{
			// Nullable fields pass through StringRepresentation.OfNullableObject. Amount, Comment
			// and both times are left out of the text.
			return string.Format("UserID: {0}, ID: {1}, InstrumentName: {2}, StopLoss: {3}, TakeProfit: {4}, Price: {5}, ExpirationTime: {6}", 
			                     this.UserID, this.ID, this.InstrumentName, StringRepresentation.OfNullableObject(this.StopLossRate), StringRepresentation.OfNullableObject(this.TakeProfitRate), this.Price, StringRepresentation.OfNullableObject(this.ExpirationTime));
		}        
    }
}
