/*
 * Uses ChartKey as a dictionary key. Keys built separately from the same symbol and period must
 * match, while a different period or different letter case must not.
 */
using System.Collections.Generic;
using Ralnonor.Trading.PlatrofmServer.Common.Entities.Charts;
using Xunit;

namespace Backend.Tests.TradingPlatformServerCommon
{
    public class ChartKeyTests
    {
        [Fact]
        public void EqualInstrumentAndPeriodFindTheSameEntryAndAnotherPeriodDoesNot()
        {
            var charts = new Dictionary<ChartKey, string>
            {
                { new ChartKey("EURUSD", ChartPeriod.Period1Hour), "hourly" }
            };

            Assert.Equal("hourly", charts[new ChartKey("EURUSD", ChartPeriod.Period1Hour)]);
            Assert.False(charts.ContainsKey(new ChartKey("EURUSD", ChartPeriod.Period4Hours)));
            // Symbol matching is case-sensitive: the lower-case eurusd with the same period finds
            // nothing.
            Assert.False(charts.ContainsKey(new ChartKey("eurusd", ChartPeriod.Period1Hour)));
        }
    }
}
