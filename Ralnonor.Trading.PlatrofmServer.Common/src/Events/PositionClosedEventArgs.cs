/*
 * Wraps one closed position; the constructor's argument becomes the settable ClosedPosition
 * property.
 */
using System;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class PositionClosedEventArgs : EventArgs
    {
        public ClosedPosition ClosedPosition { get; set; }

        public PositionClosedEventArgs(ClosedPosition position)
        {
            ClosedPosition = position;
        }
    }
}
