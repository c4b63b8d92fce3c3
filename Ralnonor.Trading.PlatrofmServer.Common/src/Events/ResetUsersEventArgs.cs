/*
 * Carries an array of user id strings, kept as the array passed in.
 */
using System;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class ResetUsersEventArgs : EventArgs
    {
        public string[] Users { get; set; }

        public ResetUsersEventArgs(string[] users)
        {
            Users = users;
        }
    }
}
