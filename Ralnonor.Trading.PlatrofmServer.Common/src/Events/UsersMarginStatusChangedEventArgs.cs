/*
 * Carries a sequence of UserMarginStatus entries for many users at once, kept as the enumerable
 * given.
 */
using System;
using System.Collections.Generic;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class UsersMarginStatusChangedEventArgs : EventArgs
    {
        public IEnumerable<UserMarginStatus> UsersMargin { get; set; }

        public UsersMarginStatusChangedEventArgs(IEnumerable<UserMarginStatus> usersMargin)
        {
            UsersMargin = usersMargin;
        }
    }
}
