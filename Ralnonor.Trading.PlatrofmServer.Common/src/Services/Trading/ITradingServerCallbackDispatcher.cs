/*
 * Extends the trading callback contract with .NET events, one for each notification except
 * ResetUsers, so in-process code can subscribe instead of implementing the contract. The interface
 * only declares the events and does not tie any callback method to any event. Which call raises
 * which event, and on which thread, is left to the implementing class.
 */
using Ralnonor.Trading.PlatrofmServer.Common.Events;

namespace Ralnonor.Trading.PlatrofmServer.Common.Services.Trading
{
    /// <summary>
    /// Callback dispatcher interface to invoke <see cref="ITradingServerCallback"/> methods
    /// </summary>
    public interface ITradingServerCallbackDispatcher:ITradingServerCallback
    {
        #region Events

        /// <summary>
        /// Some event names differ from the callback method names, so match events to callbacks by
        /// their EventArgs types.
        /// </summary>
        event System.EventHandler<OpenPositionUpdatedEventArgs> OpenPositionUpdated;

        event System.EventHandler<OpenPositionPlacedEventArgs> OpenPositionPlaced;

        event System.EventHandler<OpenPositionsUpdatedEventArgs> OpenPositionsUpdated;

        event System.EventHandler<OpenPositionDeletedEventArgs> OpenPositionDeleted;

        event System.EventHandler<PositionClosedEventArgs> PositionClosed;

        event System.EventHandler<PendingOrderEventArgs> PendingOrderPlaced;

        event System.EventHandler<PendingOrderDeletedEventArgs> PendingOrderDeleted;

        event System.EventHandler<PendingOrderExpiredEventArgs> PendingOrderExpired;

        event System.EventHandler<GroupInfoChangedEventArgs> GroupInfoChanged;

        event System.EventHandler<InstrumentInfoChangedEventArgs> InstrumentInfoChanged;

        event System.EventHandler<UserBalanceChangedEventArgs> UserBalanceChanged;

        event System.EventHandler<UserMarginStatusChangedEventArgs> UserMarginStatusChanged;

        event System.EventHandler<UsersMarginStatusChangedEventArgs> UsersMarginStatusChanged;

        event System.EventHandler<ChartBarsAddedEventArgs> ChartBarsAdded;

        event System.EventHandler<DailyInstrumentInfoChangedEventArgs> DailyInstrumentInfoChanged;

        event System.EventHandler<UserCreditEventArgs> UserCreditChanged;

        event System.EventHandler<TrendsUpdatedEventArgs> TrendsUpdated;

        /// <summary>
        /// These three use the plain EventHandler, so subscribers receive no data beyond the
        /// sender, in line with the parameterless callbacks of similar names.
        /// </summary>
        event System.EventHandler ActiveUserSessionsNeeded;

        event System.EventHandler ConnectionToMetatraderEstablished;

        /// <summary>
        /// No event is declared for ResetUsers, so per-user resets reach only code that implements
        /// that callback method.
        /// </summary>
        event System.EventHandler Reset;

        #endregion
    }

}
