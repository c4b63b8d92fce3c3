using System;
using System.Net.Security;
using System.Collections.Generic;

using System.ServiceModel;
using System.ServiceModel.Channels;

using Ralnonor.Trading.PlatrofmServer.Common.Entities;
using Ralnonor.Trading.PlatrofmServer.Common.Entities.Charts;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;
using Ralnonor.Trading.PlatrofmServer.Common.Exceptions;

using Theseus.Common.Public.DateTimeHelpers;
using Theseus.Common.Public.Forex.Utilities;
using Ralnonor.Trading.PlatrofmServer.Common.Faults;

namespace Ralnonor.Trading.PlatrofmServer.Common.Services.Trading
{
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ITradingServerCallback))]    
	public partial interface ITradingServer
	{
        /// <summary>
        /// Login to Trading Platform
        /// </summary>
        /// <param name="clientApplicationName"></param>
        /// <param name="clientApplicationVersion"></param>
        /// <param name="clientHostName"></param>
        [OperationContract(IsInitiating = true, IsTerminating = false, IsOneWay = false)]
        void Login(string clientApplicationName, Version clientApplicationVersion, string clientHostName);

        /// <summary>
        /// Login to Trading Platform and return login info.
        /// </summary>
        /// <param name="clientApplicationName"></param>
        /// <param name="clientApplicationVersion"></param>
        /// <param name="clientHostName"></param>
        /// <returns></returns>
        [OperationContract(IsInitiating = true, IsTerminating = false, IsOneWay = false)]
        TradingServerInfo LoginAndGetTradingServerInfo(string clientApplicationName, Version clientApplicationVersion, string clientHostName);
        
        /// <summary>
        /// Terminating operation; the session closes once it returns.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = true, IsOneWay = false)]
        void Logout();

        /// <summary>
        /// Verify if user name and password are valid.
        /// </summary>
        /// <param name="userID">User's ID.</param>
        /// <param name="password">Password to be verified.</param>
        /// <exception cref="FaultException{LoginException}"/>
        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        [FaultContract(typeof(LoginException))]
        [ServiceKnownType(typeof(LoginFailureReason))]
        void VerifyPassword(string userID, string password);

        /// <summary>
        /// Pairs with EndVerifyPassword; the LoginException fault and known type must match the
        /// sync form.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
        [FaultContract(typeof(LoginException))]
        [ServiceKnownType(typeof(LoginFailureReason))]
        IAsyncResult BeginVerifyPassword(string userID, string password, AsyncCallback callback, object state);
        /// <summary>
        /// The known type on BeginVerifyPassword lets LoginFailureReason inside the fault detail
        /// deserialize on the client.
        /// </summary>
        void EndVerifyPassword(IAsyncResult asyncResult);

        /// <summary>
        /// Returns OK, MarginCall or StopOut for the given user.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        MarginStatusType GetUserMarginStatus(string userID);

        /// <summary>
        /// Sequence of current rates for all instruments.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        IEnumerable<InstrumentRate> GetAllInstrumentsRates();

        /// <summary>
        /// The async form of this call is declared in ITradingServer_Async.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        IList<PendingOrder> GetUserPendingOrders(string userID);

		/// <summary>
		/// Place pending order.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		[FaultContract(typeof(TradingPlatformException))]
		PendingOrderExecutionResult PlacePendingOrder(PendingOrderExecutionRequest request);

		/// <summary>
		/// Deletes pending order.
		/// </summary>
		/// <param name="pendingOrderID"></param>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		[FaultContract(typeof(OrderDoesNotExistException))]
		DeletePendingOrderResultType DeletePendingOrder(int pendingOrderID);
				
		/// <summary>
		/// Updates pending order.
		/// </summary>
		/// <param name="request">Pending order placing request.</param>
		/// <returns>Result of order placement</returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		[FaultContract(typeof(TradingPlatformException))]
		[FaultContract(typeof(OrderDoesNotExistException))]
		PendingOrderExecutionResult UpdatePendingOrder(PendingOrderUpdateRequest request);

		/// <summary>
		/// Gets positions which are currently open.
		/// </summary>
		/// <param name="userID"></param>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		IList<OpenPosition> GetUserOpenPositions(string userID);

		/// <summary>
		/// Returns Closed Positions.
		/// </summary>
		/// <param name="userID">User ID</param>
		/// <param name="period">TimePriod. Normally past I month of data is allowed</param>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		IList<ClosedPosition> GetUserClosedPositions(string userID, TimePeriod period);

		/// <summary>
		/// By trader. Just to start processing.
		/// </summary>
		/// <param name="request"></param>
		/// <param name="callback"></param>
		/// <param name="state"></param>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, AsyncPattern = true)]
		[FaultContract(typeof(PositionDoesNotExistException))]
		[FaultContract(typeof(TradingPlatformException))]
		[FaultContract(typeof(TrackingServiceQueueFullFault))]
		IAsyncResult BeginExecuteOrder(OrderExecutionRequest request, AsyncCallback callback, object state);

		/// <summary>
		/// Called by server after some time.
		/// </summary>
		/// <param name="asyncResult"></param>
		/// <returns></returns>
		OrderExecutionResult EndExecuteOrder(IAsyncResult asyncResult);


		/// <summary>
		/// Updates open position.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		[FaultContract(typeof(PositionDoesNotExistException))]
		[FaultContract(typeof(TradingPlatformException))]
		OrderExecutionResult UpdateOpenPosition(OpenPositionUpdateRequest request);

        /// <summary>
        /// Gets User Account info
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        [Obsolete("Use GetTraderAccountInfo instead (Better errors handling)")]
        AccountInfo GetUserAccountInfo(string userID);

		/// <summary>
		/// Use this instead of GetUserAccountInfo; a lost MetaTrader link arrives as
		/// NoConnectionToMetaTraderFault.
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		[FaultContract(typeof(NoConnectionToMetaTraderFault))]
		AccountInfo GetTraderAccountInfo(string userID);

		/// <summary>
		/// User related instruments
		/// </summary>
		/// <param name="userID"></param>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		IList<InstrumentInfo> GetUserInstruments(string userID);

		/// <summary>
		/// all available instruments
		/// </summary>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		IList<InstrumentInfo> GetAllInstruments();

		/// <summary>
		/// General Platform Functions.
		/// </summary>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		[FaultContract(typeof(NoConnectionToMetaTraderFault))]
		PlatformInfo GetPlatformInfo();

		/// <summary>
		/// Keep session alive (sent periodically).
		/// </summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false, ProtectionLevel = ProtectionLevel.None)]
		void KeepAlive();

		/// <summary>
		/// Todays symbol statistics.
		/// </summary>
		/// <param name="userID"></param>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		IList<DailyInstrumentInfo> GetTodaysInstrumentInfo(string userID);

		/// <summary>
		/// Historical data required for chart.
		/// </summary>
		/// <param name="chartKey"></param>
		/// <param name="startTime"></param>
		/// <returns></returns>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		IList<ChartBar> GetHistoricalChartData(ChartKey chartKey, DateTime startTime, bool last = false);

		/// <summary>
		/// Subscribe to chart updates.
		/// </summary>
		/// <param name="chartKey"></param>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		void SubscribeForChartUpdates(ChartKey chartKey);

		/// <summary>
		/// Unsubscribe from chart updates.
		/// </summary>
		/// <param name="chartKey"></param>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		void UnsubscribeFromChartUpdates(ChartKey chartKey);

		///<summary>
		///Each time this method is called, all previous users 
		///will be unsubscribed and a new set of users will be subscribed for updates. 
		///</summary>
		///
		/// <remarks>If someone has not make any operation with an account, 
		/// and you need to receive updates for it you should use <see cref="SubscribeForUserUpdates"/> instead</remarks>
		///
		/// <exception cref="FaultException{UserSubscriptionFault}"/>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		[FaultContract(typeof(UserSubscriptionFault))]
		void SubscribeForUsersUpdates(IEnumerable<string> userIDs);

		///<summary>
		///Previous state can be set via <see cref="SubscribeForUsersUpdates"/> or <see cref="SubscribeForUserUpdates"/> operation</summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		[FaultContract(typeof(UserUnsubscriptionFault))]
		void UnsubscribeFromUsersUpdates(IEnumerable<string> userIDs);

		/// <summary>
		/// Subscribe for user updates.
		/// </summary>
		/// <param name="userID"></param>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		void SubscribeForUserUpdates(string userID);

		/// <summary>
		/// Specified user unsubscribe from updates
		/// </summary>
		/// <param name="userID"></param>
		/// <remarks>If there is no previously subscribed user specified operation will not occur.</remarks>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		void UnsubscribeFromUserUpdates(string userID);

		///<summary>
		///Set UserInfoSubscriptionMode to UserSubscribe.AllUsers</summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		void SubscribeAllUserNotificationMode();

		///<summary>
		///Set UserInfoSubscriptionMode to UserUnsubscribe.AllUsers</summary>
		[OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
		void UnsubscribeAllUserNotificationMode();

        /// <summary>
        /// Indicates whether trading server is connected to Metatrader server
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        bool IsConnectedToMetatrader();
        
        /// <summary>
        /// Renews user sessions
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false, IsOneWay = false)]
        void UpdateActiveUserSessions(string[] userIds);
    }
}
