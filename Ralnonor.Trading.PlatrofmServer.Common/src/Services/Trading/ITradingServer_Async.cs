/*
 * Adds the Begin/End asynchronous forms of the trading operations to the partial ITradingServer
 * contract. Each Begin method carries the OperationContract with AsyncPattern set. It takes the
 * operation's arguments plus an AsyncCallback and a state object and returns an IAsyncResult. The
 * End method with the matching name takes that IAsyncResult and yields the result or rethrows the
 * fault. The operation names match the synchronous forms in the other part of this interface, and
 * the login calls open the required session while Logout closes it.
 */
using System;
using System.Collections.Generic;

using System.ServiceModel;
using System.ServiceModel.Channels;

using Ralnonor.Trading.PlatrofmServer.Common.Entities;
using Ralnonor.Trading.PlatrofmServer.Common.Entities.Charts;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;

using Theseus.Common.Public.DateTimeHelpers;
using Theseus.Common.Public.Forex.Utilities;

using Ralnonor.Trading.PlatrofmServer.Common.Exceptions;
using Ralnonor.Trading.PlatrofmServer.Common.Faults;

namespace Ralnonor.Trading.PlatrofmServer.Common.Services.Trading
{
	public partial interface ITradingServer
	{
		/// <summary>
		/// IsInitiating lets this call open the session; an operation marked IsInitiating = false
		/// cannot be the first call on the channel.
		/// </summary>
		[OperationContract(IsInitiating = true, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginLogin(string clientApplicationName, Version clientApplicationVersion, string clientHostName,
								AsyncCallback callback, object asyncState);
		/// <summary>
		/// Takes the IAsyncResult that BeginLogin returned and completes the call, rethrowing any
		/// exception or fault the login raised.
		/// </summary>
		void EndLogin(IAsyncResult result);
		
		/// <summary>
		/// Also initiating, so either this or BeginLogin can open the session; it returns the
		/// server info in the same round trip.
		/// </summary>
		[OperationContract(IsInitiating = true, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginLoginAndGetTradingServerInfo(string clientApplicationName, Version clientApplicationVersion, string clientHostName,
								AsyncCallback callback, object asyncState);
		/// <summary>
		/// Returns the TradingServerInfo from the login started by the matching Begin call.
		/// </summary>
		TradingServerInfo EndLoginAndGetTradingServerInfo(IAsyncResult result);

		/// <summary>
		/// IsTerminating closes the session once the reply is sent, so a later call on the same
		/// channel fails and a new channel and login are needed.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = true, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginLogout(AsyncCallback callback, object asyncState);
		void EndLogout(IAsyncResult result);
				
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginGetUserMarginStatus(string userID, AsyncCallback callback, object asyncState);
		/// <summary>
		/// Yields OK, MarginCall or StopOut for the user ID passed to the Begin call.
		/// </summary>
		MarginStatusType EndGetUserMarginStatus(IAsyncResult result);
				
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginGetAllInstrumentsRates(AsyncCallback callback, object asyncState);
		IEnumerable<InstrumentRate> EndGetAllInstrumentsRates(IAsyncResult result);

		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginGetUserPendingOrders(string userID, AsyncCallback callback, object asyncState);
		IList<PendingOrder> EndGetUserPendingOrders(IAsyncResult result);

		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		[FaultContract(typeof(TradingPlatformException))]
		IAsyncResult BeginPlacePendingOrder(PendingOrderExecutionRequest request, AsyncCallback callback, object asyncState);
		/// <summary>
		/// Fault contracts for async operations belong on the Begin method, where WCF reads them, so
		/// the client can map the fault detail.
		/// </summary>
		PendingOrderExecutionResult EndPlacePendingOrder(IAsyncResult result);

		/// <summary>
		/// An OrderDoesNotExistException fault raised by the server is rethrown as
		/// FaultException&lt;OrderDoesNotExistException&gt; when EndDeletePendingOrder runs.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		[FaultContract(typeof(OrderDoesNotExistException))]
		IAsyncResult BeginDeletePendingOrder(int pendingOrderID, AsyncCallback callback, object asyncState);		
		/// <summary>
		/// Other outcomes come back as Success, MarketIsClosed or GeneralError rather than as a
		/// fault.
		/// </summary>
		DeletePendingOrderResultType EndDeletePendingOrder(IAsyncResult result);

		/// <summary>
		/// Declares both fault types, so the caller of EndUpdatePendingOrder can catch either
		/// FaultException&lt;TradingPlatformException&gt; or
		/// FaultException&lt;OrderDoesNotExistException&gt;.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		[FaultContract(typeof(TradingPlatformException))]
		[FaultContract(typeof(OrderDoesNotExistException))]
		IAsyncResult BeginUpdatePendingOrder(PendingOrderUpdateRequest request, AsyncCallback callback, object asyncState);
		/// <summary>
		/// Returns the same PendingOrderExecutionResult type as placing a pending order.
		/// </summary>
		PendingOrderExecutionResult EndUpdatePendingOrder(IAsyncResult result);

		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginGetUserOpenPositions(string userID, AsyncCallback callback, object asyncState);
		IList<OpenPosition> EndGetUserOpenPositions(IAsyncResult result);

		/// <summary>
		/// Takes a TimePeriod from the shared date-time helpers to limit which closed positions are
		/// returned.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginGetUserClosedPositions(string userID, TimePeriod period, AsyncCallback callback, object asyncState);
		IList<ClosedPosition> EndGetUserClosedPositions(IAsyncResult result);

		/// <summary>
		/// A fault of either declared type reaches the caller as the matching
		/// FaultException&lt;T&gt; from EndUpdateOpenPosition.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		[FaultContract(typeof(TradingPlatformException))]
		[FaultContract(typeof(PositionDoesNotExistException))]
		IAsyncResult BeginUpdateOpenPosition(OpenPositionUpdateRequest request, AsyncCallback callback, object asyncState);

		/// <summary>
		/// The async form of the update carries these faults on Begin; keep both forms in step.
		/// </summary>
		OrderExecutionResult EndUpdateOpenPosition(IAsyncResult result);

        /// <summary>
        /// Marked obsolete and declares no fault contract, so the caller cannot catch a typed fault
        /// here the way it can with BeginGetTraderAccountInfo.
        /// </summary>
        [Obsolete("Use GetTraderAccountInfo instead (Better errors handling)")]
        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginGetUserAccountInfo(string userID, AsyncCallback callback, object asyncState);
        
		AccountInfo EndGetUserAccountInfo(IAsyncResult result);

		/// <summary>
		/// Declares NoConnectionToMetaTraderFault, so that failure can be caught as
		/// FaultException&lt;NoConnectionToMetaTraderFault&gt; apart from other errors.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		[FaultContract(typeof(NoConnectionToMetaTraderFault))]
		IAsyncResult BeginGetTraderAccountInfo(string userID, AsyncCallback callback, object asyncState);

		/// <summary>
		/// Returns the same AccountInfo type as the obsolete EndGetUserAccountInfo.
		/// </summary>
		AccountInfo EndGetTraderAccountInfo(IAsyncResult result);

		/// <summary>
		/// Returns instruments for one user, while BeginGetAllInstruments takes no user and returns
		/// every available instrument.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginGetUserInstruments(string userID, AsyncCallback callback, object asyncState);
		IList<InstrumentInfo> EndGetUserInstruments(IAsyncResult result);
		
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginGetAllInstruments(AsyncCallback callback, object asyncState);
		IList<InstrumentInfo> EndGetAllInstruments(IAsyncResult result);
		
		/// <summary>
		/// Can fail with NoConnectionToMetaTraderFault, like BeginGetTraderAccountInfo.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		[FaultContract(typeof(NoConnectionToMetaTraderFault))]
		IAsyncResult BeginGetPlatformInfo(AsyncCallback callback, object asyncState);
		PlatformInfo EndGetPlatformInfo(IAsyncResult result);
		
		/// <summary>
		/// Returns nothing, but IsOneWay is false, so the client still waits for the server's reply
		/// before EndKeepAlive completes.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginKeepAlive(AsyncCallback callback, object asyncState);
		void EndKeepAlive(IAsyncResult result);
		
		/// <summary>
		/// Returns DailyInstrumentInfo entries for the given user ID.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginGetTodaysInstrumentInfo(string userID, AsyncCallback callback, object asyncState);
		IList<DailyInstrumentInfo> EndGetTodaysInstrumentInfo(IAsyncResult result);

		/// <summary>
		/// History data becomes available after <c>BeginSubscribeForChartUpdates</c> has completed.
		/// </summary>
		/// <param name="chartKey"></param>
		/// <param name="startTime">if it is greater than around 70 hrs then server returns data about the last one month</param>
		/// <param name="callback"></param>
		/// <param name="asyncState"></param>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginGetHistoricalChartData(ChartKey chartKey, DateTime startTime, bool last, AsyncCallback callback, object asyncState);

        
        /// <summary>
        /// It returns historical having various time frames the past 5 min, 60 hrs (around 3 days), and 120 days (around 4 months).
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
		IList<ChartBar> EndGetHistoricalChartData(IAsyncResult result);

		/// <summary>
		/// Registers the session for updates for this chartKey; calling
		/// BeginUnsubscribeFromChartUpdates with the same key reverses it.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginSubscribeForChartUpdates(ChartKey	chartKey, AsyncCallback callback, object asyncState);
		void EndSubscribeForChartUpdates(IAsyncResult result);

		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginUnsubscribeFromChartUpdates(ChartKey chartKey, AsyncCallback callback, object asyncState);
		void EndUnsubscribeFromChartUpdates(IAsyncResult result);

		/// <summary>
		/// A rejected subscription reaches the caller as
		/// FaultException&lt;UserSubscriptionFault&gt; from EndSubscribeForUsersUpdates.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		[FaultContract(typeof(UserSubscriptionFault))]
		IAsyncResult BeginSubscribeForUsersUpdates(IEnumerable<string> userIDs, AsyncCallback callback, object asyncState);
		void EndSubscribeForUsersUpdates(IAsyncResult result);

		/// <summary>
		/// Uses a separate fault type, UserUnsubscriptionFault, so subscribe and unsubscribe
		/// failures can be told apart.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		[FaultContract(typeof(UserUnsubscriptionFault))]
		IAsyncResult BeginUnsubscribeFromUsersUpdates(IEnumerable<string> userIDs, AsyncCallback callback, object asyncState);
		void EndUnsubscribeFromUsersUpdates(IAsyncResult result);

		/// <summary>
		/// Single-user form that takes one ID instead of a list and declares no fault contract.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginSubscribeForUserUpdates(string userID, AsyncCallback callback, object asyncState);
		void EndSubscribeForUserUpdates(IAsyncResult result);

		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginUnsubscribeFromUserUpdates(string userID, AsyncCallback callback, object asyncState);
		void EndUnsubscribeFromUserUpdates(IAsyncResult result);

		/// <summary>
		/// Takes no arguments and switches the session's user notification mode to all users;
		/// BeginUnsubscribeAllUserNotificationMode switches it back.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginSubscribeAllUserNotificationMode(AsyncCallback callback, object asyncState);
		void EndSubscribeAllUserNotificationMode(IAsyncResult result);

		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginUnsubscribeAllUserNotificationMode(AsyncCallback callback, object asyncState);
		void EndUnsubscribeAllUserNotificationMode(IAsyncResult result);
		
		/// <summary>
		/// Yields a plain bool and declares no fault, unlike the calls that declare
		/// NoConnectionToMetaTraderFault.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginIsConnectedToMetatrader(AsyncCallback callback, object asyncState);
		bool EndIsConnectedToMetatrader(IAsyncResult result);
		
		/// <summary>
		/// Takes the user IDs as a string array, while the subscription calls take
		/// IEnumerable&lt;string&gt;.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		IAsyncResult BeginUpdateActiveUserSessions(string[] userIds, AsyncCallback callback, object asyncState);
		/// <summary>
		/// Completes the session renewal; it returns nothing and rethrows any fault the call
		/// raised.
		/// </summary>
		void EndUpdateActiveUserSessions(IAsyncResult result);
	}
}
