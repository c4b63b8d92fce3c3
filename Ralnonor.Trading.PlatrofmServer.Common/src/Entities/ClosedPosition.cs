/*
 * Records a finished position: its owner and ID, the instrument and action type, open and close
 * rates and times, optional stop-loss and take-profit rates, swap, commission, profit in account
 * currency, what triggered the close, and a trade-action state. It is a plain data contract. The
 * parameterless constructor serves callers that fill properties one by one, while the full
 * constructor copies each argument to its property.
 */
using System;
using System.Runtime.Serialization;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;
using Theseus.Common.Public.Forex;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class ClosedPosition
    {
        public ClosedPosition() { }
        /// <summary>
        /// Argument order matters because several rate and amount arguments share the double type,
        /// so mixing them up compiles without warning.
        /// </summary>
        public ClosedPosition(string userID, int id,
                string instrumentName, ActionType actionType,
                double amount, double openRate, DateTime openTime, double closeRate, DateTime closeTime,
                double? stopLossRate, double? takeProfitRate, double swap, double commission,
                double profitInAccountCurrency,
                PositionCloseTrigger closeTrigger, string comment, TradeActionState tradeActionState)
        {
            UserID = userID;
            ID = id;
            InstrumentName = instrumentName;
            ActionType = actionType;
            Amount = amount;
            OpenRate = openRate;
            OpenTime = openTime;
            CloseRate = closeRate;
            CloseTime = closeTime;

            StopLossRate = stopLossRate;
            TakeProfitRate = takeProfitRate;

            Swap = swap;
            Commission = commission;

            ProfitInAccountCurrency = profitInAccountCurrency;

            CloseTrigger = closeTrigger;
            Comment = comment;
            TradeActionState = tradeActionState;
        }

        [DataMember]
        public string UserID { get; set; }
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string InstrumentName { get; set; }

        [DataMember]
        public ActionType ActionType { get; set; }

        [DataMember]
        public double Amount { get; set; }
        [DataMember]
        public double OpenRate { get; set; }
        [DataMember]
        public DateTime OpenTime { get; set; }
        [DataMember]
        public double CloseRate { get; set; }
        [DataMember]
        public DateTime CloseTime { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from a rate of zero. TakeProfitRate works the same way.
        /// </summary>
        [DataMember]
        public double? StopLossRate { get; set; }
        [DataMember]
        public double? TakeProfitRate { get; set; }

        [DataMember]
        public double Swap { get; set; }

        [DataMember]
        public double Commission { get; set; }

        [DataMember]
        public double ProfitInAccountCurrency { get; set; }

        [DataMember]
        public PositionCloseTrigger CloseTrigger { get; set; }
        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public TradeActionState TradeActionState { get; set; }

        public override string ToString()
        {
            // Only the identifying fields and the two rates appear, so amounts, profit and times
            // are absent from log lines built from this.
            return string.Format("ClosedPosition with ID {0} for user {1} closed with Symbol {2} and rates {3}/{4}",
                                 this.ID, this.UserID, this.InstrumentName, this.OpenRate, this.CloseRate);
        }
    }
}
