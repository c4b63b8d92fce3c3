/*
 * Names an expired pending order by its integer id, along with a user id string.
 */
using System;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class PendingOrderExpiredEventArgs : EventArgs
    {
        public int PendingOrderID { get; set; }

        public string UserID { get; set; }

        public PendingOrderExpiredEventArgs(int pendingOrderID, string userID)
        {
            PendingOrderID = pendingOrderID;
            UserID = userID;
        }
    }
}
