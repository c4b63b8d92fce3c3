/*
 * Receives calls on the ITradingServerCallback contract, which the CallbackBehavior attribute
 * marks as a WCF callback object, and raises a matching .NET event on this object for each one.
 * Each synchronous handler logs the call if LogIncomingCalls is set, wraps its arguments in an
 * event-args object and passes it to a Fire method, which invokes the event when it has
 * subscribers. Each Begin method sends its arguments back through RunCompleted into the
 * synchronous handler of the same name, so both paths raise the same event on the caller's thread,
 * and the matching End rethrows any failure through Finish. The only shared state is the event
 * fields and the two logging properties, and the code needs no particular order of calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;
using Ralnonor.Trading.PlatrofmServer.Common.Events;
using Theseus.Common.Public.Logging;
using System.ServiceModel;
using Ralnonor.Trading.PlatrofmServer.Common.Entities.Charts;
using Theseus.Common.Public.Utilities;

namespace Ralnonor.Trading.PlatrofmServer.Common.Services.Trading
{
    /// <summary>
    /// ConcurrencyMode.Multiple lets WCF deliver several callbacks at once on different threads,
    /// and this class takes no lock, so subscribers may be invoked concurrently.
    /// UseSynchronizationContext = false stops WCF from posting callbacks to the synchronization
    /// context of the thread that opened the channel, so subscribers run on WCF threads even in a
    /// UI application.
    /// </summary>
    [CallbackBehavior(
        ConcurrencyMode = ConcurrencyMode.Multiple,
        UseSynchronizationContext = false
        )]
    public class TradingServerCallbackDispatcher: ITradingServerCallbackDispatcher
    {
        #region Private properties

        /// <summary>
        /// Sink for the debug traces. It is only read inside the LogIncomingCalls checks.
        /// </summary>
        ILog Log { get; set; }
        /// <summary>
        /// Gates every handler's trace. While it is false, the format arguments, including the list
        /// formatting in some handlers, are never evaluated.
        /// </summary>
        bool LogIncomingCalls { get; set; }

        #endregion Private properties

        #region Events

        /// <summary>
        /// Each event is raised synchronously on the thread that delivered the callback, before the
        /// handler returns. If a subscriber throws, later subscribers in the invocation list do not
        /// run, and the exception leaves the handler.
        /// </summary>
        public event EventHandler<OpenPositionUpdatedEventArgs> OpenPositionUpdated;
        public event EventHandler<OpenPositionPlacedEventArgs> OpenPositionPlaced;
        public event EventHandler<OpenPositionsUpdatedEventArgs> OpenPositionsUpdated;
        public event EventHandler<OpenPositionDeletedEventArgs> OpenPositionDeleted;
        public event EventHandler<PositionClosedEventArgs> PositionClosed;
        public event EventHandler<PendingOrderEventArgs> PendingOrderPlaced;
        public event EventHandler<PendingOrderDeletedEventArgs> PendingOrderDeleted;
        public event EventHandler<PendingOrderExpiredEventArgs> PendingOrderExpired;
        public event EventHandler<GroupInfoChangedEventArgs> GroupInfoChanged;
        public event EventHandler<InstrumentInfoChangedEventArgs> InstrumentInfoChanged;
        public event EventHandler<UserBalanceChangedEventArgs> UserBalanceChanged;
        public event EventHandler<UserMarginStatusChangedEventArgs> UserMarginStatusChanged;
        public event EventHandler<UsersMarginStatusChangedEventArgs> UsersMarginStatusChanged;
        public event EventHandler<ChartBarsAddedEventArgs> ChartBarsAdded;
        public event EventHandler<DailyInstrumentInfoChangedEventArgs> DailyInstrumentInfoChanged;
        public event EventHandler<UserCreditEventArgs> UserCreditChanged;
        public event EventHandler<TrendsUpdatedEventArgs> TrendsUpdated;
        /// <summary>
        /// These three events carry only EventArgs.Empty, so a listener learns only that the signal
        /// happened.
        /// </summary>
        public event EventHandler ActiveUserSessionsNeeded;
        public event EventHandler ConnectionToMetatraderEstablished;
        public event EventHandler Reset;

        /// <summary>
        /// Receives the users array exactly as the callback passed it, with no copy or check.
        /// </summary>
        public event EventHandler<ResetUsersEventArgs> ResetUsers;

        #endregion Events

        #region ITradingServerCallback interface

        /// <summary>
        /// Every handler below follows the same steps: an optional trace, then new event args, then
        /// a Fire call. The position is dereferenced only for the trace, so with logging off a null
        /// position reaches subscribers inside the args.
        /// </summary>
        void ITradingServerCallback.OnPositionOpened( OpenPosition position )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnPositionOpened: {0}, {1}", position.InstrumentName, position.Amount);
            }
            FireOpenPositionPlaced(new OpenPositionPlacedEventArgs(position));
        }

        /// <summary>
        /// Same pattern as OnPositionOpened, but it raises OpenPositionUpdated instead of
        /// OpenPositionPlaced.
        /// </summary>
        void ITradingServerCallback.OnOpenPositionChanged( OpenPosition position )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnOpenPositionChanged: {0}, {1}", position.InstrumentName, position.Amount);
            }
            FireOpenPositionUpdated(new OpenPositionUpdatedEventArgs(position));
        }

        /// <summary>
        /// positions.Count is read only when logging is on. A null list goes through to subscribers
        /// unless the trace runs first and throws.
        /// </summary>
        void ITradingServerCallback.OnOpenPositionsChanged( IList<OpenPosition> positions )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnOpenPositionsChanged: {0} positions", positions.Count);
            }
            FireOpenPositionsUpdated(new OpenPositionsUpdatedEventArgs(positions));
        }

        /// <summary>
        /// The margin status enum value is passed to the args untouched. The trace prints it with
        /// its default formatting.
        /// </summary>
        void ITradingServerCallback.OnUserMarginStatusChanged(string userID, Enums.MarginStatusType marginStatusType)
        {
            if (LogIncomingCalls)
            {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnUserMarginStatusChanged: userID = {0}, MarginStatusType = {1}", userID, marginStatusType);
            }
            FireUserMarginStatusChanged(new UserMarginStatusChangedEventArgs(userID, marginStatusType));
        }

        /// <summary>
        /// Public rather than explicit, so it implements the interface member implicitly.
        /// BeginOnUsersMarginStatusChanged reaches it through the interface, and code holding the
        /// class type can also call it directly and raise the same event. With logging on, the
        /// trace enumerates usersMargin once to collect UserIDs. Subscribers then enumerate it
        /// again, so a lazily produced sequence is evaluated twice.
        /// </summary>
        public void OnUsersMarginStatusChanged(IEnumerable<UserMarginStatus> usersMargin)
        {
            if (LogIncomingCalls)
            {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnUsersMarginStatusChanged: For Users - {0}", 
                    StringRepresentation.OfList(usersMargin.Select(u => u.UserID), ","));
            }
            FireUsersMarginStatusChanged(new UsersMarginStatusChangedEventArgs(usersMargin));
        }

        /// <summary>
        /// ClosedPosition is a different type from OpenPosition but is traced the same way, by
        /// instrument name and amount.
        /// </summary>
        void ITradingServerCallback.OnPositionClosed( ClosedPosition position )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnPositionClosed: {0}, {1}", position.InstrumentName, position.Amount);
            }
            FirePositionClosed(new PositionClosedEventArgs(position));
        }

        /// <summary>
        /// The handler does no range or sign check. Balance and used margin reach subscribers
        /// exactly as received.
        /// </summary>
        void ITradingServerCallback.OnUserBalanceChanged( string userID, double balance, double usedMargin )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnUserBalanceChanged: {0}, {1}, {2}", userID, balance, usedMargin);
            }
            FireUserBalanceChanged(new UserBalanceChangedEventArgs(userID, balance, usedMargin));
        }

        void ITradingServerCallback.OnPendingOrderPlaced( PendingOrder pendingOrder )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnPendingOrderPlaced: {0}, {1}", pendingOrder.InstrumentName, pendingOrder.Amount);
            }
            FirePendingOrderPlaced(new PendingOrderEventArgs(pendingOrder));
        }

        /// <summary>
        /// The callback's parameter order (userID, pendingOrderID) is reversed in the args
        /// constructor, which takes the ID first. Keep this in mind when editing either signature.
        /// </summary>
        void ITradingServerCallback.OnPendingOrderDeleted( string userID, int pendingOrderID )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnPendingOrderDeleted: userID = {0}, pendingOrderID = {1}", userID, pendingOrderID);
            }
            FirePendingOrderDeleted(new PendingOrderDeletedEventArgs(pendingOrderID, userID));
        }

        /// <summary>
        /// Same reversed argument order as OnPendingOrderDeleted, but it raises
        /// PendingOrderExpired.
        /// </summary>
        void ITradingServerCallback.OnPendingOrderExpired( string userID, int pendingOrderID )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnPendingOrderExpired: userID = {0}, pendingOrderID = {1}", userID, pendingOrderID);
            }
            FirePendingOrderExpired(new PendingOrderExpiredEventArgs(pendingOrderID, userID));
        }

        /// <summary>
        /// Again the args constructor takes the ID before the user.
        /// </summary>
        void ITradingServerCallback.OnOpenPositionDeleted( string userID, int openPositionID )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnOpenPositionDeleted: userID = {0}, openPositionID = {1}", userID, openPositionID);
            }
            FireOpenPositionDeleted(new OpenPositionDeletedEventArgs(openPositionID, userID));
        }

        /// <summary>
        /// C# ignores a default value on an explicit implementation, so only the interface's own
        /// declaration decides what callers get when they omit oldInstrumentInfo. A null previous
        /// value is passed to the args as is. BeginOnInstrumentInfoChanged always supplies it
        /// explicitly.
        /// </summary>
        void ITradingServerCallback.OnInstrumentInfoChanged( InstrumentInfo instrumentInfo, InstrumentInfo oldInstrumentInfo = null )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnInstrumentInfoChanged: instrumentInfo.Name = {0}", instrumentInfo.Name);
            }
            FireInstrumentInfoChanged(new InstrumentInfoChangedEventArgs(instrumentInfo, oldInstrumentInfo));
        }

        /// <summary>
        /// Only the group name travels with this event, with no other group data.
        /// </summary>
        void ITradingServerCallback.OnGroupInfoChanged( string groupName )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnGroupInfoChanged: GroupName = {0}", groupName);
            }
            FireGroupInfoChanged(new GroupInfoChangedEventArgs(groupName));
        }

        /// <summary>
        /// Inside this class the name Reset means the event. This member is reachable only as
        /// ITradingServerCallback.Reset.
        /// </summary>
        void ITradingServerCallback.Reset()
        {
            if (LogIncomingCalls)
            {
                Log.DebugFormat("TradingServerCallbackDispatcher.Reset");
            }
            FireReset(EventArgs.Empty);
        }

        /// <summary>
        /// The trace does not list the users. The array, null or empty included, goes straight into
        /// the args.
        /// </summary>
        void ITradingServerCallback.ResetUsers(string[] users)
        {
            if (LogIncomingCalls)
            {
                Log.DebugFormat("TradingServerCallbackDispatcher.ResetUsers");
            }
            FireResetUsers(new ResetUsersEventArgs(users));
        }


        /// <summary>
        /// Formatting every bar can be costly for large lists, and it happens only when logging is
        /// on.
        /// </summary>
        void ITradingServerCallback.OnChartBarsAdded( ChartKey chartKey, IList<ChartBar> bars )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnChartBarsAdded: chartKey = {0}, bars = {1}", chartKey, StringRepresentation.OfList(bars, ", "));
            }
            FireChartBarsAdded(new ChartBarsAddedEventArgs(chartKey, bars));
        }

        void ITradingServerCallback.OnDailyInstrumentInfoChanged( DailyInstrumentInfo dailyInstrumentInfo )
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnDailyInstrumentInfoChanged: dailyInstrumentInfo = {0}", dailyInstrumentInfo);
            }
            FireDailyInstrumentInfoChanged(new DailyInstrumentInfoChangedEventArgs(dailyInstrumentInfo));
        }

        /// <summary>
        /// The trace shows only the credit amount. userID reaches subscribers through the args but
        /// is not logged.
        /// </summary>
        void ITradingServerCallback.OnUserCreditChanged(string userID, double credit)
        {
            if(LogIncomingCalls) {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnUserCreditChanged, credit : {0}", credit);
            }
            FireUserCreditChanged(new UserCreditEventArgs(userID, credit));
        }

        /// <summary>
        /// The trace text uses the label UpdateTrends, not the method name, so search logs for that
        /// label.
        /// </summary>
        void ITradingServerCallback.OnTrendsUpdated(IList<TrendData> trendsData)
        {
            if (LogIncomingCalls)
            {
                Log.DebugFormat("TradingServerCallbackDispatcher.UpdateTrends ({0} entries)", trendsData.Count);
            }
            FireTrendsUpdated(new TrendsUpdatedEventArgs(trendsData));
        }

        /// <summary>
        /// The callback has no data. The event receives EventArgs.Empty.
        /// </summary>
        void ITradingServerCallback.OnConnectionToMetatraderEstablished()
        {
            if (LogIncomingCalls)
            {
                Log.DebugFormat("TradingServerCallbackDispatcher.OnConnectionToMetatraderEstablished");
            }
            FireConnectionToMetatraderEstablished(EventArgs.Empty);
        }

        /// <summary>
        /// It raises the ActiveUserSessionsNeeded event through a Fire method that takes no
        /// arguments.
        /// </summary>
        void ITradingServerCallback.OnActiveUserSessionsNeeded()
        {
            if (LogIncomingCalls)
            {
                Log.DebugFormat("TradingServerCallbackDispatcher.ActiveUserSessionsNeeded");
            }
            FireActiveUserSessionsNeeded();
        }

        #endregion ITradingServerCallback interface

        #region ITradingServerCallback asynchronous interface

        /// <summary>
        /// Each Begin runs the synchronous handler of the same name, so the same event fires, and
        /// returns an already completed result; End rethrows what the handler threw.
        /// </summary>
        IAsyncResult ITradingServerCallback.BeginOnPositionOpened(OpenPosition position, AsyncCallback callback, object asyncState)
        {
            // RunCompleted passes this object typed as ITradingServerCallback. That lets the
            // lambda reach the explicit implementation, which cannot be called as
            // this.OnPositionOpened.
            return RunCompleted(c => c.OnPositionOpened(position), callback, asyncState);
        }

        void ITradingServerCallback.EndOnPositionOpened(IAsyncResult result)
        {
            // Returns at once, because RunCompleted has already completed the task. If the handler
            // threw, this call throws that exception.
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnPendingOrderPlaced(PendingOrder pendingOrder, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnPendingOrderPlaced(pendingOrder), callback, asyncState);
        }

        void ITradingServerCallback.EndOnPendingOrderPlaced(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnPendingOrderDeleted(string userID, int pendingOrderID, AsyncCallback callback, object asyncState)
        {
            // The closure captures both arguments and forwards them in the callback's own order.
            // The reversal happens later, in the synchronous handler.
            return RunCompleted(c => c.OnPendingOrderDeleted(userID, pendingOrderID), callback, asyncState);
        }

        void ITradingServerCallback.EndOnPendingOrderDeleted(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnPendingOrderExpired(string userID, int pendingOrderID, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnPendingOrderExpired(userID, pendingOrderID), callback, asyncState);
        }

        void ITradingServerCallback.EndOnPendingOrderExpired(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnOpenPositionDeleted(string userID, int orderID, AsyncCallback callback, object asyncState)
        {
            // The parameter here is called orderID, but it is forwarded as the openPositionID of
            // the synchronous handler.
            return RunCompleted(c => c.OnOpenPositionDeleted(userID, orderID), callback, asyncState);
        }

        void ITradingServerCallback.EndOnOpenPositionDeleted(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnUserBalanceChanged(string userID, double balance, double usedMargin, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnUserBalanceChanged(userID, balance, usedMargin), callback, asyncState);
        }

        void ITradingServerCallback.EndOnUserBalanceChanged(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnOpenPositionChanged(OpenPosition position, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnOpenPositionChanged(position), callback, asyncState);
        }

        void ITradingServerCallback.EndOnOpenPositionChanged(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnOpenPositionsChanged(IList<OpenPosition> positions, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnOpenPositionsChanged(positions), callback, asyncState);
        }

        void ITradingServerCallback.EndOnOpenPositionsChanged(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnUserMarginStatusChanged(string userID, Enums.MarginStatusType marginStatusType, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnUserMarginStatusChanged(userID, marginStatusType), callback, asyncState);
        }

        void ITradingServerCallback.EndOnUserMarginStatusChanged(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnUsersMarginStatusChanged(IEnumerable<UserMarginStatus> usersMargin, AsyncCallback callback, object asyncState)
        {
            // Goes through the interface as well, although the target method is public.
            return RunCompleted(c => c.OnUsersMarginStatusChanged(usersMargin), callback, asyncState);
        }

        void ITradingServerCallback.EndOnUsersMarginStatusChanged(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnPositionClosed(ClosedPosition position, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnPositionClosed(position), callback, asyncState);
        }

        void ITradingServerCallback.EndOnPositionClosed(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnInstrumentInfoChanged(InstrumentInfo instrumentInfo, InstrumentInfo oldInstrumentInfo, AsyncCallback callback, object asyncState)
        {
            // Both arguments are always passed, so no default value is involved on this path.
            return RunCompleted(c => c.OnInstrumentInfoChanged(instrumentInfo, oldInstrumentInfo), callback, asyncState);
        }

        void ITradingServerCallback.EndOnInstrumentInfoChanged(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnGroupInfoChanged(string groupName, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnGroupInfoChanged(groupName), callback, asyncState);
        }

        void ITradingServerCallback.EndOnGroupInfoChanged(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnDailyInstrumentInfoChanged(DailyInstrumentInfo dailyInstrumentInfo, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnDailyInstrumentInfoChanged(dailyInstrumentInfo), callback, asyncState);
        }

        void ITradingServerCallback.EndOnDailyInstrumentInfoChanged(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginReset(AsyncCallback callback, object asyncState)
        {
            // Called on the interface, c.Reset() resolves to the callback method, not the Reset
            // event that the bare name Reset denotes inside this class.
            return RunCompleted(c => c.Reset(), callback, asyncState);
        }

        void ITradingServerCallback.EndReset(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginResetUsers(string[] users, AsyncCallback callback, object asyncState)
        {
            // Same distinction as Reset: this is the interface method, not the ResetUsers event.
            return RunCompleted(c => c.ResetUsers(users), callback, asyncState);
        }

        void ITradingServerCallback.EndResetUsers(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnChartBarsAdded(ChartKey chartKey, IList<ChartBar> bars, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnChartBarsAdded(chartKey, bars), callback, asyncState);
        }

        void ITradingServerCallback.EndOnChartBarsAdded(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnUserCreditChanged(string userID, double credit, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnUserCreditChanged(userID, credit), callback, asyncState);
        }

        void ITradingServerCallback.EndOnUserCreditChanged(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnTrendsUpdated(IList<TrendData> trendData, AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnTrendsUpdated(trendData), callback, asyncState);
        }

        void ITradingServerCallback.EndOnTrendsUpdated(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnConnectionToMetatraderEstablished(AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnConnectionToMetatraderEstablished(), callback, asyncState);
        }

        void ITradingServerCallback.EndOnConnectionToMetatraderEstablished(IAsyncResult result)
        {
            Finish(result);
        }

        IAsyncResult ITradingServerCallback.BeginOnActiveUserSessionsNeeded(AsyncCallback callback, object asyncState)
        {
            return RunCompleted(c => c.OnActiveUserSessionsNeeded(), callback, asyncState);
        }

        void ITradingServerCallback.EndOnActiveUserSessionsNeeded(IAsyncResult result)
        {
            Finish(result);
        }

        /// <summary>
        /// Runs one handler at once on the calling thread; a handler's exception is kept in the
        /// result for End, as the asynchronous pattern expects.
        /// </summary>
        IAsyncResult RunCompleted(Action<ITradingServerCallback> handler, AsyncCallback callback, object asyncState)
        {
            // The state passed to the TaskCompletionSource constructor becomes Task.AsyncState.
            // That is what the returned IAsyncResult reports as AsyncState.
            var completion = new TaskCompletionSource<object>(asyncState);
            try
            {
                // Runs the handler and all of its event subscribers before Begin returns. A
                // subscriber's exception is therefore caught here too.
                handler(this);
                // The object result is never read. The call only moves the task to a successful
                // completed state.
                completion.SetResult(null);
            }
            catch (Exception exception)
            {
                // Faults the task instead of throwing, so Begin itself never throws. The failure
                // surfaces only in the End call.
                completion.SetException(exception);
            }
            // The callback runs on this same thread after the task has completed. For example,
            // WCF's callback can call the End method at once, and Finish then returns or rethrows
            // without blocking.
            if (callback != null)
            {
                callback(completion.Task);
            }
            // Task implements IAsyncResult, and IsCompleted is already true at this point.
            return completion.Task;
        }

        /// <summary>
        /// The cast works only for results made by RunCompleted. GetAwaiter().GetResult() rethrows
        /// the stored exception itself, not an AggregateException as Task.Wait would. For example,
        /// if a subscriber threw InvalidOperationException during BeginOnPositionClosed,
        /// EndOnPositionClosed throws that InvalidOperationException.
        /// </summary>
        static void Finish(IAsyncResult result)
        {
            ((Task)result).GetAwaiter().GetResult();
        }

        #endregion ITradingServerCallback asynchronous interface

        #region Event firing

        void FireActiveUserSessionsNeeded()
        {
            // The call reads the event field again through ?.Invoke, so under
            // ConcurrencyMode.Multiple a subscriber removed after the null test on another thread
            // cannot make it throw; the same holds in every Fire method below.
            if (ActiveUserSessionsNeeded != null)
            {
                ActiveUserSessionsNeeded?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The shared EventArgs.Empty instance comes in from the handler and is passed on
        /// unchanged.
        /// </summary>
        private void FireConnectionToMetatraderEstablished(EventArgs args)
        {
            if (ConnectionToMetatraderEstablished != null)
            {
                ConnectionToMetatraderEstablished?.Invoke(this, args);
            }
        }

        /// <summary>
        /// Subscribers get a fresh args object rebuilt from e.GroupName, not the instance the
        /// handler created. Only GroupName is copied.
        /// </summary>
        private void FireGroupInfoChanged(GroupInfoChangedEventArgs e)
        {
            if (GroupInfoChanged != null)
            {
                GroupInfoChanged?.Invoke(this, new GroupInfoChangedEventArgs(e.GroupName));
            }
        }

        /// <summary>
        /// Passes the handler's args instance through. Every subscriber sees the same trends list.
        /// </summary>
        private void FireTrendsUpdated(TrendsUpdatedEventArgs trendsUpdatedEventArgs)
        {
            if (TrendsUpdated != null)
            {
                TrendsUpdated?.Invoke(this, trendsUpdatedEventArgs);
            }
        }

        private void FireUserCreditChanged(UserCreditEventArgs userCreditEventArgs)
        {
            if (UserCreditChanged != null)
            {
                UserCreditChanged?.Invoke(this, userCreditEventArgs);
            }
        }

        /// <summary>
        /// In this and each Fire method below, the dispatcher itself is the sender.
        /// </summary>
        void FireOpenPositionDeleted( OpenPositionDeletedEventArgs args )
        {
            if(OpenPositionDeleted != null) {
                OpenPositionDeleted?.Invoke(this, args);
            }
        }

        private void FireOpenPositionUpdated(OpenPositionUpdatedEventArgs args)
        {
            if (OpenPositionUpdated != null)
            {
                OpenPositionUpdated?.Invoke(this, args);
            }
        }

        private void FireOpenPositionPlaced(OpenPositionPlacedEventArgs args)
        {
            if (OpenPositionPlaced != null)
            {
                OpenPositionPlaced?.Invoke(this, args);
            }
        }

        private void FireOpenPositionsUpdated(OpenPositionsUpdatedEventArgs args)
        {
            if (OpenPositionsUpdated != null)
            {
                OpenPositionsUpdated?.Invoke(this, args);
            }
        }

        /// <summary>
        /// Subscribers run in subscription order on the thread that delivered the callback.
        /// </summary>
        private void FirePositionClosed(PositionClosedEventArgs args)
        {
            if (PositionClosed != null)
            {
                PositionClosed?.Invoke(this, args);
            }
        }

        void FirePendingOrderPlaced( PendingOrderEventArgs args )
        {
            if(PendingOrderPlaced != null) {
                PendingOrderPlaced?.Invoke(this, args);
            }
        }

        void FirePendingOrderDeleted( PendingOrderDeletedEventArgs args )
        {
            if(PendingOrderDeleted != null) {
                PendingOrderDeleted?.Invoke(this, args);
            }
        }

        void FirePendingOrderExpired( PendingOrderExpiredEventArgs args )
        {
            if(PendingOrderExpired != null) {
                PendingOrderExpired?.Invoke(this, args);
            }
        }

        void FireInstrumentInfoChanged( InstrumentInfoChangedEventArgs args )
        {
            if(InstrumentInfoChanged != null) {
                InstrumentInfoChanged?.Invoke(this, args);
            }
        }
        
        /// <summary>
        /// The balance and used margin are delivered as received, with no rounding.
        /// </summary>
        void FireUserBalanceChanged( UserBalanceChangedEventArgs args )
        {
            if(UserBalanceChanged != null) {
                UserBalanceChanged?.Invoke(this, args);
            }
        }

        void FireUserMarginStatusChanged(UserMarginStatusChangedEventArgs args)
        {
            if (UserMarginStatusChanged != null)
            {
                UserMarginStatusChanged?.Invoke(this, args);
            }
        }

        /// <summary>
        /// The args hold the same sequence the handler logged. It is not materialized into a list
        /// here.
        /// </summary>
        void FireUsersMarginStatusChanged(UsersMarginStatusChangedEventArgs args)
        {
            if (UsersMarginStatusChanged != null)
            {
                UsersMarginStatusChanged?.Invoke(this, args);
            }
        }

        /// <summary>
        /// Here ResetUsers is the event field. Invoking it does not call the interface method of
        /// the same name.
        /// </summary>
        void FireResetUsers(ResetUsersEventArgs args)
        {
            if (ResetUsers != null)
            {
                ResetUsers?.Invoke(this, args);
            }
        }

        /// <summary>
        /// This invokes the Reset event. The interface Reset method is the one that calls this.
        /// </summary>
        void FireReset(EventArgs args)
        {
            if (Reset != null)
            {
                Reset?.Invoke(this, args);
            }
        }

        /// <summary>
        /// The bars list instance from the callback is handed on, so every subscriber shares it.
        /// </summary>
        void FireChartBarsAdded( ChartBarsAddedEventArgs args )
        {
            if(ChartBarsAdded != null) {
                ChartBarsAdded?.Invoke(this, args);
            }
        }

        /// <summary>
        /// This is the last Fire method. Like the others, it does nothing when no one has
        /// subscribed.
        /// </summary>
        void FireDailyInstrumentInfoChanged( DailyInstrumentInfoChangedEventArgs args )
        {
            if(DailyInstrumentInfoChanged != null) {
                DailyInstrumentInfoChanged?.Invoke(this, args);
            }
        }

        #endregion Event firing
    }
}
