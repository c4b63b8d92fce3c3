/*
 * Carries a list of TrendData items; the constructor keeps the given list reference rather than a
 * copy.
 */
using System;
using System.Collections.Generic;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class TrendsUpdatedEventArgs : EventArgs
    {
        public IList<TrendData> TrendsData { get; set; }

        public TrendsUpdatedEventArgs(IList<TrendData> trendsData)
        {
            TrendsData = trendsData;
        }
    }
}
