/*
 * Declares the one-way operations a trading server uses to push notifications to WCF clients. The
 * notifications cover positions, pending orders, balance, margin, credit, instruments, groups,
 * chart bars and trends, plus reset and session requests. Each notification appears twice: once as
 * a plain void method and once as a Begin/End pair marked AsyncPattern. WCF maps BeginX/EndX onto
 * the same operation X, so a caller may use either form. Because every operation is one-way, the
 * sender gets no reply or fault back from the receiver.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;
using Ralnonor.Trading.PlatrofmServer.Common.Entities.Charts;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;

namespace Ralnonor.Trading.PlatrofmServer.Common.Services.Trading
{

    /// <summary>
    /// An implementing class must supply every member, including each Begin/End pair, even if
    /// callers only ever use one form of an operation.
    /// </summary>
    public interface ITradingServerCallback
    {
        #region Interface Methods

        /// <summary>
        /// IsOneWay requires a void return. The call completes once the message is handed to the
        /// channel, so an exception thrown by the receiver never reaches the sender.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnPositionOpened(OpenPosition position);

        [OperationContract(IsOneWay = true)]
        void OnPendingOrderPlaced(PendingOrder pendingOrder);

        /// <summary>
        /// Deletion and expiry identify the order by user ID and integer order ID rather than
        /// sending the PendingOrder object itself.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnPendingOrderDeleted(string userID, int pendingOrderID);

        [OperationContract(IsOneWay = true)]
        void OnPendingOrderExpired(string userID, int pendingOrderID);

        /// <summary>
        /// The open position is identified by user ID and order ID only.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnOpenPositionDeleted(string userID, int orderID);

        /// <summary>
        /// Balance and used margin travel in one message, so the receiver always gets both values
        /// from the same update rather than two separate calls.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnUserBalanceChanged(string userID, double balance, double usedMargin);

        [OperationContract(IsOneWay = true)]
        void OnOpenPositionChanged(OpenPosition position);

        /// <summary>
        /// Batch form of OnOpenPositionChanged: one message carries a whole list of positions.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnOpenPositionsChanged(IList<OpenPosition> positions);

        [OperationContract(IsOneWay = true)]
        void OnUserMarginStatusChanged(string userID, MarginStatusType marginStatusType);

        /// <summary>
        /// Batch form of OnUserMarginStatusChanged, with each user's status packed into a
        /// UserMarginStatus item instead of a userID and MarginStatusType pair.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnUsersMarginStatusChanged(IEnumerable<UserMarginStatus> usersMargin);

        [OperationContract(IsOneWay = true)]
        void OnPositionClosed(ClosedPosition position);

        /// <summary>
        /// The null default only helps C# callers of this method; the argument is still part of the
        /// message, so a receiver sees null when the caller omitted it. The Begin variant has no
        /// default and needs the old value passed explicitly.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnInstrumentInfoChanged(InstrumentInfo instrumentInfo, InstrumentInfo oldInstrumentInfo = null);

        [OperationContract(IsOneWay = true)]
        void OnGroupInfoChanged(string groupName);

        [OperationContract(IsOneWay = true)]
        void OnDailyInstrumentInfoChanged(DailyInstrumentInfo dailyInstrumentInfo);

        /// <summary>
        /// Reset takes no arguments, while ResetUsers names the affected users in an array.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Reset();

        [OperationContract(IsOneWay = true)]
        void ResetUsers(string[] users);

        /// <summary>
        /// The ChartKey identifies which chart the appended bars belong to.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnChartBarsAdded(ChartKey chartKey, IList<ChartBar> bars);

        [OperationContract(IsOneWay = true)]
        void OnUserCreditChanged(string userID, double credit);

        [OperationContract(IsOneWay = true)]
        void OnTrendsUpdated(IList<TrendData> trendData);

        /// <summary>
        /// Parameterless notification; the message itself is the whole signal.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnConnectionToMetatraderEstablished();

        [OperationContract(IsOneWay = true)]
        void OnActiveUserSessionsNeeded();

        /// <summary>
        /// WCF strips the Begin prefix, so this pair and OnPositionOpened form one operation named
        /// OnPositionOpened. The last two parameters are the standard APM completion callback and
        /// caller state.
        /// </summary>
        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnPositionOpened(OpenPosition position, AsyncCallback callback, object asyncState);

        /// <summary>
        /// End methods carry no OperationContract; WCF binds them to the Begin method by name. The
        /// IAsyncResult passed in must be the one returned by the matching Begin call.
        /// </summary>
        void EndOnPositionOpened(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnPendingOrderPlaced(PendingOrder pendingOrder, AsyncCallback callback, object asyncState);

        void EndOnPendingOrderPlaced(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnPendingOrderDeleted(string userID, int pendingOrderID, AsyncCallback callback, object asyncState);

        void EndOnPendingOrderDeleted(IAsyncResult result);


        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnPendingOrderExpired(string userID, int pendingOrderID, AsyncCallback callback, object asyncState);

        void EndOnPendingOrderExpired(IAsyncResult result);



        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnOpenPositionDeleted(string userID, int orderID, AsyncCallback callback, object asyncState);

        void EndOnOpenPositionDeleted(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnUserBalanceChanged(string userID, double balance, double usedMargin, AsyncCallback callback, object asyncState);

        void EndOnUserBalanceChanged(IAsyncResult result);


        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnOpenPositionChanged(OpenPosition position, AsyncCallback callback, object asyncState);

        void EndOnOpenPositionChanged(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnOpenPositionsChanged(IList<OpenPosition> positions, AsyncCallback callback, object asyncState);

        void EndOnOpenPositionsChanged(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnUserMarginStatusChanged(string userID, MarginStatusType marginStatusType, AsyncCallback callback, object asyncState);

        void EndOnUserMarginStatusChanged(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnUsersMarginStatusChanged(IEnumerable<UserMarginStatus> usersMargin, AsyncCallback callback, object asyncState);

        void EndOnUsersMarginStatusChanged(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnPositionClosed(ClosedPosition position, AsyncCallback callback, object asyncState);

        void EndOnPositionClosed(IAsyncResult result);


        /// <summary>
        /// Unlike the synchronous OnInstrumentInfoChanged, the old instrument info has no default
        /// here.
        /// </summary>
        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnInstrumentInfoChanged(InstrumentInfo instrumentInfo, InstrumentInfo oldInstrumentInfo, AsyncCallback callback, object asyncState);

        void EndOnInstrumentInfoChanged(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnGroupInfoChanged(string groupName, AsyncCallback callback, object asyncState);

        void EndOnGroupInfoChanged(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnDailyInstrumentInfoChanged(DailyInstrumentInfo dailyInstrumentInfo, AsyncCallback callback, object asyncState);

        void EndOnDailyInstrumentInfoChanged(IAsyncResult result);

        /// <summary>
        /// With no payload, only the APM callback and state are passed.
        /// </summary>
        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginReset(AsyncCallback callback, object asyncState);

        void EndReset(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginResetUsers(string[] users, AsyncCallback callback, object asyncState);

        void EndResetUsers(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnChartBarsAdded(ChartKey chartKey, IList<ChartBar> bars, AsyncCallback callback, object asyncState);

        void EndOnChartBarsAdded(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnUserCreditChanged(string userID, double credit, AsyncCallback callback, object asyncState);

        void EndOnUserCreditChanged(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnTrendsUpdated(IList<TrendData> trendData, AsyncCallback callback, object asyncState);

        void EndOnTrendsUpdated(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnConnectionToMetatraderEstablished(AsyncCallback callback, object asyncState);

        void EndOnConnectionToMetatraderEstablished(IAsyncResult result);

        [OperationContract(IsOneWay = true, AsyncPattern = true)]
        IAsyncResult BeginOnActiveUserSessionsNeeded(AsyncCallback callback, object asyncState);

        /// <summary>
        /// Completes the last async pair; like every End method here it returns void because the
        /// operation is one-way.
        /// </summary>
        void EndOnActiveUserSessionsNeeded(IAsyncResult result);

        #endregion
    }

}
