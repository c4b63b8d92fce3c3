/*
 * Wraps a DailyInstrumentInfo so it can be passed as event data. The property stays settable after
 * construction.
 */
using System;

namespace Ralnonor.Trading.PlatrofmServer.Common.Entities
{
    public class DailyInstrumentInfoEventArgs : EventArgs
    {
        public DailyInstrumentInfo DailyInstrumentInfo { get; set; }

        public DailyInstrumentInfoEventArgs(DailyInstrumentInfo info)
        {
            DailyInstrumentInfo = info;
        }
    }
}
