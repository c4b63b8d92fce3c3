/*
 * Carries a change request for a position, identified by user ID and platform ID, with optional
 * stop-loss and take-profit values and comments.
 */
using System;
using System.Runtime.Serialization;
using Theseus.Common.Public.Forex;
using Theseus.Common.Public.Utilities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class OpenPositionUpdateRequest
    {
         [DataMember]
         public string UserID { get; set; }

         [DataMember]
         public int PlatformID { get; set; }
       
        /// <summary>
        /// Nullable, so null and zero stay distinct values. TakeProfit is the same.
        /// </summary>
        [DataMember]
        public double? StopLoss { get; set; }

        [DataMember]
        public double? TakeProfit { get; set; }
        
        [DataMember]
        public string Comments { get; set; }

        public OpenPositionUpdateRequest()
        {
        }
        public OpenPositionUpdateRequest(string userID, int platformID, double? stopLoss, double? takeProfit, string comments)
        {
            UserID = userID;
            PlatformID = platformID;
            StopLoss = stopLoss;
            TakeProfit = takeProfit;
            Comments = comments;
        }

		public override string ToString()
		{
			// The two nullable values go through StringRepresentation.OfNullableObject rather than
			// straight into string.Format, while Comments is formatted directly.
			return string.Format("UserID: {0}, PlatformID: {1}, StopLoss: {2}, TakeProfit: {3}, Comments: {4}", 
			                     UserID, PlatformID, StringRepresentation.OfNullableObject(StopLoss), StringRepresentation.OfNullableObject(TakeProfit), Comments);
		}
    }
}
