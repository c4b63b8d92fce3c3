/*
 * Wraps one pending order; the constructor argument becomes the settable PendingOrder property.
 */
using System;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class PendingOrderEventArgs : EventArgs
    {
        public PendingOrder PendingOrder { get; set; }

        public PendingOrderEventArgs(PendingOrder pendingOrder)
        {
            PendingOrder = pendingOrder;
        }
    }
}
