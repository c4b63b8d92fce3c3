/*
 * Describes an order a user asks to execute: instrument, action type, amount, rate, optional
 * stop-loss and take-profit, execution type, an optional ID of an order to close, a comment, and
 * an optional symbol execution mode, magic number and IP. It is a serializable data contract, and
 * ToString gives a one-line summary for logs.
 */
using System.Runtime.Serialization;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;
using Theseus.Common.Public.Forex;
using Theseus.Forex.Common.Public.Trades;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class OrderExecutionRequest
    {
        public OrderExecutionRequest() { }
        /// <summary>
        /// The last three parameters are optional, so call sites may pass only the first ten
        /// arguments. In that case magic is 0 and symbolExecutionMode is null.
        /// </summary>
        public OrderExecutionRequest(string userID, string instrumentName,
                ActionType actionType, double amount, double openRate,
                double? stopLossRate, double? takeProfitRate, ExecutionType executionType,
                int? orderIDToClose, string comment, SymbolExecutionMode? symbolExecutionMode = null, int magic = 0, string ip = "")
        {
            UserID = userID;
            InstrumentName = instrumentName;
            ActionType = actionType;
            Amount = amount;
            OpenRate = openRate;
            StopLossRate = stopLossRate;
            TakeProfitRate = takeProfitRate;
            ExecutionType = executionType;
            OrderIDToClose = orderIDToClose;
            Comment = comment;
            SymbolExecutionMode = symbolExecutionMode;
            Magic = magic;
            IP = ip;
        }

        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public string InstrumentName { get; set; }

        [DataMember]
        public ActionType ActionType { get; set; }

        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public double OpenRate { get; set; }

        [DataMember]
        public double? StopLossRate { get; set; }

        [DataMember]
        public double? TakeProfitRate { get; set; }

        [DataMember]
        public ExecutionType ExecutionType { get; set; }

        /// <summary>
        /// Nullable, so null (no order ID carried) stays distinct from an ID of 0.
        /// </summary>
        [DataMember]
        public int? OrderIDToClose { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public SymbolExecutionMode? SymbolExecutionMode { get; set; }

        [DataMember]
        public int Magic { get; set; }

        /// <summary>
        /// With Order = 2, the data contract serializer writes IP after every member that has no
        /// explicit order.
        /// </summary>
        [DataMember(Order = 2)]
        public string IP { get; set; }

        public override string ToString()
        {
            return string.Format("{0}: {1} ({2}) at {3}, Amount = {4}, UserID = {5}, SymbolExecutionMode = {6}", InstrumentName, ActionType, ExecutionType, OpenRate, Amount, UserID, SymbolExecutionMode);
        }

    }
}
