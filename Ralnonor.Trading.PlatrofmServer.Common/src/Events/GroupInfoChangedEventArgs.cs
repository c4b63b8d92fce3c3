/*
 * Names the group whose info changed; the name can also be set after construction.
 */
using System;

namespace Ralnonor.Trading.PlatrofmServer.Common.Events
{
    public class GroupInfoChangedEventArgs : EventArgs
    {
        public string GroupName { get; set; }

        public GroupInfoChangedEventArgs(string groupName)
        {
            GroupName = groupName;
        }
    }
}
