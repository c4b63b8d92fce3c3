/*
 * Wraps one placed open position; the constructor's argument becomes the OpenPosition property.
 */
using System;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class OpenPositionPlacedEventArgs : EventArgs
    {
        public OpenPosition OpenPosition { get; set; }

        public OpenPositionPlacedEventArgs(OpenPosition position)
        {
            OpenPosition = position;
        }
    }
}
