/*
 * Carries a user id together with a new balance and used margin, both doubles. The constructor
 * takes them in the order user, balance, margin.
 */
using System;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class UserBalanceChangedEventArgs : EventArgs
    {
        public string UserID { get; set; }

        public double Balance { get; set; }

        public double UsedMargin { get; set; }

        public UserBalanceChangedEventArgs(string userID, double balance, double usedMargin)
        {
            UserID = userID;
            Balance = balance;
            UsedMargin = usedMargin;
        }
    }
}
