/*
 * Defines the duplex, session-based WCF contract for a management client. Login opens the session,
 * and later calls return allocated memory, platform time, logged-in traders, server configuration,
 * server status and log messages. The server pushes status changes and new log messages back
 * through IManagementServiceCallback, so the client needs a duplex channel that implements it.
 */
using System;
using System.Collections.Generic;

using System.ServiceModel;
using System.ServiceModel.Channels;

using Theseus.Common.Public.Logging;

using Ralnonor.Trading.PlatrofmServer.Common.Entities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Services.Management
{
    /// <summary>
    /// SessionMode.Required means a call marked IsInitiating = false cannot be the first call on a
    /// channel, so Login or Logout must come first.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IManagementServiceCallback))]
    public interface IManagementService
    {
        [OperationContract(IsInitiating = true, IsTerminating = false, IsOneWay = false)]
        void Login(string clientApplicationName, Version clientApplicationVersion, string clientHostName);

        [OperationContract(IsInitiating = true, IsTerminating = true, IsOneWay = false)]
        void Logout();

        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        long GetAllocatedMemory();

        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        DateTime GetPlatformTime();

        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        IEnumerable<Trader> GetLoggedInTraders();

        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        ServerConfiguration GetServerConfiguration();

        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        ServerStatus GetServerStatus();

        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        IList<LogEventData> GetLogMessages();

        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        void KeepAlive();
    }

    public interface IManagementServiceCallback
    {
        /// <summary>
        /// Two-way, so the server waits for the client to return before this callback completes.
        /// </summary>
        [OperationContract(IsOneWay = false)]
        void OnServerStatusChanged(ServerStatus status);

        /// <summary>
        /// One-way, so the server sends the batch of messages without waiting for the client to
        /// handle it.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnNewLogMessagesAdded(IList<LogEventData> messages);
    }
}
