/*
 * Carries an instrument's info after a change and the info from before it. The constructor takes
 * the new info first and the old info second; both types match, so swapped arguments still
 * compile.
 */
using System;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class InstrumentInfoChangedEventArgs : EventArgs
    {
        public InstrumentInfo InstrumentInfo { get; set; }

        public InstrumentInfo OldInstrumentInfo { get; set; }

        public InstrumentInfoChangedEventArgs(InstrumentInfo instrumentInfo, InstrumentInfo oldInstrumentInfo)
        {
            InstrumentInfo = instrumentInfo;
            OldInstrumentInfo = oldInstrumentInfo;
        }
    }
}
