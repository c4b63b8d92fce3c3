/*
 * Wraps one updated open position, stored as the reference passed to the constructor.
 */
using System;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class OpenPositionUpdatedEventArgs : EventArgs
    {
        public OpenPosition OpenPosition { get; set; }

        public OpenPositionUpdatedEventArgs(OpenPosition position)
        {
            OpenPosition = position;
        }
    }
}
