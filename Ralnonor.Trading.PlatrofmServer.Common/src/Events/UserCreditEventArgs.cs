/*
 * Carries a user id and a credit amount as a double, both settable after construction.
 */
using System;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class UserCreditEventArgs : EventArgs
    {
        public string UserID { get; set; }

        public double Credit { get; set; }

        public UserCreditEventArgs(string userID, double credit)
        {
            UserID = userID;
            Credit = credit;
        }
    }
}
