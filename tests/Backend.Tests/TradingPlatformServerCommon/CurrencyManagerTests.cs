/*
 * Checks CurrencyManager's name-to-symbol lookup using a log that keeps only error lines. A known
 * name must return its symbol and log nothing. An unknown one must return an empty string and log
 * exactly one error quoting the name.
 */
using System.Collections.Generic;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;
using Theseus.Common.Public.Logging;
using Xunit;

namespace Backend.Tests.TradingPlatformServerCommon
{
    public class CurrencyManagerTests
    {
        /// <summary>
        /// Keeps each formatted error line and drops debug lines, so the test can count the errors
        /// and read them.
        /// </summary>
        private class RecordingLog : ILog
        {
            public readonly List<string> Errors = new List<string>();

            public void DebugFormat(string format, params object[] args)
            {
            }

            public void ErrorFormat(string format, params object[] args)
            {
                Errors.Add(string.Format(format, args));
            }
        }

        [Fact]
        public void KnownNameGivesItsSymbolAndUnknownNameGivesEmptyAndLogsAnError()
        {
            var log = new RecordingLog();
            var manager = new CurrencyManager
            {
                CurrencySymbols = new Dictionary<string, string> { { "USD", "$" }, { "EUR", "€" } },
                Log = log
            };

            Assert.Equal("€", manager.ConvertCurrencyNameToSymbol("EUR"));
            Assert.Empty(log.Errors);

            Assert.Equal(string.Empty, manager.ConvertCurrencyNameToSymbol("XYZ"));
            // Assert.Single needs exactly one error line, and that line must contain the unknown
            // name in single quotes.
            Assert.Contains("'XYZ'", Assert.Single(log.Errors));
        }
    }
}
