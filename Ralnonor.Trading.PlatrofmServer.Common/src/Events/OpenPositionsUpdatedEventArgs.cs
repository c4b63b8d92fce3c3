/*
 * Carries a list of updated open positions. The list passed in is kept as is, not copied, and can
 * be replaced later.
 */
using System;
using System.Collections.Generic;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class OpenPositionsUpdatedEventArgs : EventArgs
    {
        public IList<OpenPosition> OpenPositions { get; set; }

        public OpenPositionsUpdatedEventArgs(IList<OpenPosition> positions)
        {
            OpenPositions = positions;
        }
    }
}
