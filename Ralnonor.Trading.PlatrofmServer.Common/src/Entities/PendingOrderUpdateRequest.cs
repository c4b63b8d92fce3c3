/*
 * Carries the user and platform identifiers together with a pending order's new price, optional
 * stop loss, optional take profit and optional expiration time. It is a data contract, so
 * serializers pick up only the six properties marked DataMember. ToString renders all six values
 * on one line.
 */
using System;
using System.Runtime.Serialization;
using Theseus.Common.Public.Utilities;


namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class PendingOrderUpdateRequest
    {
        /// <summary>
        /// Leaves every property at its default so a caller can fill it through the setters.
        /// </summary>
        public PendingOrderUpdateRequest()
        {

        }

        public PendingOrderUpdateRequest(
            string userID, 
            int platformID,
            double? stopLoss,
            double? takeProfit, 
            double price, 
            DateTime? expirationTime)
        {
            UserID = userID;
            PlatformID = platformID;
            StopLoss = stopLoss;
            TakeProfit = takeProfit;
            Price = price;
            ExpirationTime = expirationTime;
        }

        [DataMember]
        public string UserID { get; set; }

        [DataMember] 
        public int PlatformID { get; set; }

        [DataMember]
        public double? StopLoss { get; set; }

        [DataMember]
        public double? TakeProfit { get; set; }

        /// <summary>
        /// Unlike the stop loss, take profit and expiration, Price is not nullable, so a request
        /// always carries a price, which is zero if never set.
        /// </summary>
        [DataMember]
        public double Price { get; set; }

        [DataMember]
        public DateTime? ExpirationTime { get; set; }

        public override string ToString()
        {
            // Only the three nullable values pass through StringRepresentation.OfNullableObject;
            // the other three go into the format directly.
            return String.Format(
                "UserID: {0}, PlatformID: {1}, StopLoss: {2}, TakeProfit: {3}, Price: {4}, ExpirationTime: {5}",
                UserID, PlatformID, StringRepresentation.OfNullableObject(StopLoss), StringRepresentation.OfNullableObject(TakeProfit),
                Price, StringRepresentation.OfNullableObject(ExpirationTime));
        }
    }
}
