/*
 * Carries a user id and that user's new MarginStatusType. The constructor takes the id first, and
 * both values stay settable afterwards.
 */
using System;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class UserMarginStatusChangedEventArgs : EventArgs
    {
        public string UserID { get; set; }

        public MarginStatusType MarginStatusType { get; set; }

        public UserMarginStatusChangedEventArgs(string userID, MarginStatusType marginStatusType)
        {
            UserID = userID;
            MarginStatusType = marginStatusType;
        }
    }
}
