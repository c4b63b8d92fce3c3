/*
 * Describes one instrument's configuration: display and tradability flags, trade type and security
 * group, spread settings, decimal digits, contract size, allowed trade amounts, stop-loss level,
 * profit calculation, currency, trade mode, swap settings and tick values. It is a serializable
 * data contract that only stores values, and its ToString yields just the name.
 */
using System.Runtime.Serialization;

using Theseus.Forex.Common.Public.Trades;

using Ralnonor.Trading.PlatrofmServer.Common.Enums;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    [DataContract]
    public class InstrumentInfo
    {
        public InstrumentInfo() { }

        /// <summary>
        /// Each of the 24 arguments is copied to its property with no range checks, so a minimum
        /// above the maximum or a zero step passes through. Many neighbouring parameters are
        /// doubles, such as the four spread values, the three trading-amount values, the two swaps
        /// and the tick pair, so swapping two of them still compiles. Match the parameter order
        /// exactly. That order also differs from the property declaration order: description comes
        /// second here but is declared last.
        /// </summary>
        public InstrumentInfo(string name, string description, bool isShownInMarketRates, bool isTradable,
                TradeType tradeType, string securityGroupName,
                double defaultSpread, double spreadBalanceBid, double spreadBalanceAsk, double defaultSpreadPadding, 
                int decimalDigits, double contractSize,
                double tradingAmountMinimum, double tradingAmountMaximum, double tradingAmountStep,
                double stopLossLevel, ProfitCalculationType profitCalculationType,
                string currency, InstrumentTradeMode tradeMode,
                double swapLong, double swapShort, InstrumentSwapType swapType,
                double tickPrice, double tickSize)
        {
            Name = name;
            Description = description;
            IsShownInMarketRates = isShownInMarketRates;
            IsTradable = isTradable;
            TradeType = tradeType;
            SecurityGroupName = securityGroupName;
            DefaultSpread = defaultSpread;
            SpreadBalanceBid = spreadBalanceBid;
            SpreadBalanceAsk = spreadBalanceAsk;
            DefaultSpreadPadding = defaultSpreadPadding;
            DecimalDigits = decimalDigits;
            ContractSize = contractSize;
            TradingAmountMinimum = tradingAmountMinimum;
            TradingAmountMaximum = tradingAmountMaximum;
            TradingAmountStep = tradingAmountStep;
            StopLossLevel = stopLossLevel;
            ProfitCalculationType = profitCalculationType;
            Currency = currency;
            TradeMode = tradeMode;
            SwapLong = swapLong;
            SwapShort = swapShort;
            SwapType = swapType;
            TickPrice = tickPrice;
            TickSize = tickSize;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsTradable { get; set; }

        [DataMember]
        public bool IsShownInMarketRates { get; set; }

        [DataMember]
        public TradeType TradeType { get; set; }

        [DataMember]
        public string SecurityGroupName { get; set; }

        [DataMember]
        public double DefaultSpread { get; set; }
        [DataMember]
        public double SpreadBalanceBid { get; set; }
        [DataMember]
        public double SpreadBalanceAsk { get; set; }
        [DataMember]
        public double DefaultSpreadPadding { get; set; }

        [DataMember]
        public int DecimalDigits { get; set; }

        [DataMember]
        public double ContractSize { get; set; }

        [DataMember]
        public double TradingAmountMinimum { get; set; }
        [DataMember]
        public double TradingAmountMaximum { get; set; }
        [DataMember]
        public double TradingAmountStep { get; set; }

        [DataMember]
        public double StopLossLevel { get; set; }

        [DataMember]
        public ProfitCalculationType ProfitCalculationType { get; set; }

        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public InstrumentTradeMode TradeMode { get; set; }

        [DataMember]
        public double SwapLong { get; set; }
        [DataMember]
        public double SwapShort { get; set; }
        [DataMember]
        public InstrumentSwapType SwapType { get; set; }

        [DataMember]
        public double TickPrice { get; set; }
        [DataMember]
        public double TickSize { get; set; }

        /// <summary>
        /// Declared last although the constructor takes it second. The data contract serializer
        /// orders members without an explicit Order by name, not by declaration.
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        public override string ToString()
        {
            // Returns only Name, so log lines show no other setting, and a null name gives a null
            // string.
            return Name;
        }
    }
}
