/*
 * Identifies a deleted open position by its integer id, together with a user id given as a string.
 */
using System;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class OpenPositionDeletedEventArgs : EventArgs
    {
        public int OpenPositionID { get; set; }

        public string UserID { get; set; }

        public OpenPositionDeletedEventArgs(int openPositionID, string userID)
        {
            OpenPositionID = openPositionID;
            UserID = userID;
        }
    }
}
