/*
 * Describes a position that is still open: owner, ID, instrument, action type, amount, opening
 * rate and time, optional stop-loss and take-profit, swap, commission, a conversion rate into
 * account currency, margin, comment, a timestamp, a magic number and a trade-action state. It is a
 * serializable data contract with no behaviour beyond storing values. ToString picks a few
 * identifying fields for logging.
 */
using System;
using System.Runtime.Serialization;

using Ralnonor.Trading.PlatrofmServer.Common.Enums;
using Theseus.Common.Public.Forex;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class OpenPosition
    {
        /// <summary>
        /// The profitUSDConversionRate argument is stored in AccountCurrencyConversionRate. Magic
        /// has no parameter, so it stays 0 unless set afterwards.
        /// </summary>
        public OpenPosition(string userID, int id,
                string instrumentName, ActionType actionType, double amount, double openRate, DateTime openTime,
                double? stopLossRate, double? takeProfitRate, double swap, double commission,
                double profitUSDConversionRate, double marginAccountCurrency, string comment, DateTime timeStamp, TradeActionState tradeActionState)
        {
            UserID = userID;
            ID = id;
            InstrumentName = instrumentName;
            ActionType = actionType;
            Amount = amount;
            OpenRate = openRate;
            OpenTime = openTime;

            StopLossRate = stopLossRate;
            TakeProfitRate = takeProfitRate;

            Swap = swap;
            Commission = commission;

            AccountCurrencyConversionRate = profitUSDConversionRate;
            MarginAccountCurrency = marginAccountCurrency;
            Comment = comment;

            TimeStamp = timeStamp;

            TradeActionState = tradeActionState;
        }

        /// <summary>
        /// Lets callers build an empty instance and assign properties one at a time.
        /// </summary>
        public OpenPosition() { }

        [DataMember]
        public double AccountCurrencyConversionRate { get; set; }

        [DataMember]
        public ActionType ActionType { get; set; }

        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public double Commission { get; set; }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string InstrumentName { get; set; }

        [DataMember]
        public double MarginAccountCurrency { get; set; }

        [DataMember]
        public double OpenRate { get; set; }

        [DataMember]
        public DateTime OpenTime { get; set; }

        /// <summary>
        /// Nullable, so an absent stop-loss stays distinct from a rate of zero. TakeProfitRate
        /// works the same way.
        /// </summary>
        [DataMember]
        public double? StopLossRate { get; set; }

        [DataMember]
        public double Swap { get; set; }

        [DataMember]
        public double? TakeProfitRate { get; set; }

        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }

        [DataMember]
        public int Magic { get; set; }

        [DataMember]
        public TradeActionState TradeActionState { get; set; }

        public override string ToString()
        {
            // Omits rates, swap, commission, margin and timestamps, so log lines show only who
            // holds what and at which opening rate.
            return string.Format(
                    "UserID: {0}, TradeID: {1}, InstrumentName: {2}, ActionType: {3}, Amount: {4}, " +
                    "OpenRate: {5}, Comment: {6}",
                    UserID, ID, InstrumentName, ActionType, Amount, OpenRate, Comment);
        }
    }
}
