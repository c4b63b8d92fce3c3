/*
 * Carries a chart key and the bars added to that chart. The constructor stores the list reference
 * as given, so later changes to the list show through.
 */
using System;
using System.Collections.Generic;
using Ralnonor.Trading.PlatrofmServer.Common.Entities.Charts;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class ChartBarsAddedEventArgs : EventArgs
    {
        public ChartKey ChartKey { get; set; }

        public IList<ChartBar> Bars { get; set; }

        public ChartBarsAddedEventArgs(ChartKey chartKey, IList<ChartBar> bars)
        {
            ChartKey = chartKey;
            Bars = bars;
        }
    }
}
