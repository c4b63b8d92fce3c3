/*
 * Identifies a deleted pending order by its integer id, paired with a user id string.
 */
using System;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class PendingOrderDeletedEventArgs : EventArgs
    {
        public int PendingOrderID { get; set; }

        public string UserID { get; set; }

        public PendingOrderDeletedEventArgs(int pendingOrderID, string userID)
        {
            PendingOrderID = pendingOrderID;
            UserID = userID;
        }
    }
}
