/*
 * Subscribes console handlers to four events of TradingServerCallbackDispatcher, then calls the
 * dispatcher only through its ITradingServerCallback interface. Each handler prints what its event
 * arguments carry. The group change goes through the Begin/End asynchronous pair, with End called
 * on the result that Begin returned. Last, a CurrencyManager, given a symbol table and a
 * ConsoleLog, converts one currency name that is in its table and one that is not.
 */
using System;
using System.Collections.Generic;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;
using Ralnonor.Trading.PlatrofmServer.Common.Services.Trading;
using Theseus.Common.Public.Forex;

namespace TradingPlatformServerCommon.Example
{
    /// <summary>
    /// Does the WCF host's part: the server's callbacks go through ITradingServerCallback into the
    /// dispatcher, whose events reach the subscribers below.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var dispatcher = new TradingServerCallbackDispatcher();
            // Handlers are attached before any callback is made, so no event raised below goes
            // unheard.
            dispatcher.OpenPositionPlaced += (s, e) => Console.WriteLine("Position opened: " + e.OpenPosition);
            dispatcher.PendingOrderDeleted += (s, e) => Console.WriteLine("Pending order {0} of {1} deleted", e.PendingOrderID, e.UserID);
            dispatcher.GroupInfoChanged += (s, e) => Console.WriteLine("Group changed: " + e.GroupName);
            dispatcher.UserBalanceChanged += (s, e) => Console.WriteLine("Balance of {0}: {1}, used margin {2}", e.UserID, e.Balance, e.UsedMargin);

            // Calls go through the interface variable, the way a caller holding only
            // ITradingServerCallback makes them.
            ITradingServerCallback callback = dispatcher;
            var now = DateTime.UtcNow;
            callback.OnPositionOpened(new OpenPosition("trader-1", 1001, "EURUSD", ActionType.Buy, 10000, 1.0842, now,
                1.0800, 1.0900, 0, -2.5, 1, 361.4, "breakout", now, TradeActionState.OpenNormal));
            callback.OnPendingOrderDeleted("trader-1", 2002);
            callback.OnUserBalanceChanged("trader-1", 5000, 361.4);
            // The lambda is the AsyncCallback and null is the state object; EndOnGroupInfoChanged
            // is then given the same IAsyncResult.
            var done = callback.BeginOnGroupInfoChanged("demo-usd", result => Console.WriteLine("Group change delivered"), null);
            callback.EndOnGroupInfoChanged(done);

            // Both CurrencySymbols and Log are set by initializer before the first conversion.
            var currencies = new CurrencyManager
            {
                CurrencySymbols = new Dictionary<string, string> { { "USD", "$" }, { "EUR", "€" }, { "GBP", "£" } },
                Log = new ConsoleLog()
            };
            Console.WriteLine("EUR -> '{0}'", currencies.ConvertCurrencyNameToSymbol("EUR"));
            // XAU is not a key in the table; CurrencyManagerTests shows an unknown name gives an
            // empty string and one error line, written here by ConsoleLog.
            Console.WriteLine("XAU -> '{0}'", currencies.ConvertCurrencyNameToSymbol("XAU"));
        }
    }
}
