/*
 * Drives TradingServerCallbackDispatcher through its ITradingServerCallback interface and checks
 * that each callback raises the matching event with the arguments it was given, with objects
 * passed on by reference. It also checks the Begin/End pair: the event fires before Begin returns,
 * the returned result is already completed and is handed to the AsyncCallback, and an exception
 * from a handler is held back until End is called.
 */
using System;
using Ralnonor.Trading.PlatrofmServer.Common.Entities;
using Ralnonor.Trading.PlatrofmServer.Common.Enums;
using Ralnonor.Trading.PlatrofmServer.Common.Events;
using Ralnonor.Trading.PlatrofmServer.Common.Services.Trading;
using Theseus.Common.Public.Forex;
using Xunit;

namespace Backend.Tests.TradingPlatformServerCommon
{
    public class TradingServerCallbackDispatcherTests
    {
        [Fact]
        public void CallbacksRaiseTheMatchingEventsWithTheirData()
        {
            var dispatcher = new TradingServerCallbackDispatcher();
            ITradingServerCallback callback = dispatcher;
            OpenPositionPlacedEventArgs placed = null;
            PendingOrderDeletedEventArgs deleted = null;
            PendingOrderExpiredEventArgs expired = null;
            OpenPositionDeletedEventArgs positionDeleted = null;
            UserBalanceChangedEventArgs balance = null;
            GroupInfoChangedEventArgs group = null;
            ResetUsersEventArgs resetUsers = null;
            // Reset is counted instead of captured because it fires twice, once from Reset() and
            // once from BeginReset.
            int resets = 0;
            dispatcher.OpenPositionPlaced += (s, e) => placed = e;
            dispatcher.PendingOrderDeleted += (s, e) => deleted = e;
            dispatcher.PendingOrderExpired += (s, e) => expired = e;
            dispatcher.OpenPositionDeleted += (s, e) => positionDeleted = e;
            dispatcher.UserBalanceChanged += (s, e) => balance = e;
            dispatcher.GroupInfoChanged += (s, e) => group = e;
            dispatcher.ResetUsers += (s, e) => resetUsers = e;
            dispatcher.Reset += (s, e) => resets++;

            var position = new OpenPosition("u1", 7, "EURUSD", ActionType.Buy, 10000, 1.1, DateTime.UtcNow,
                null, null, 0, 0, 1, 100, "", DateTime.UtcNow, TradeActionState.OpenNormal);
            callback.OnPositionOpened(position);
            callback.OnPendingOrderDeleted("u1", 42);
            callback.OnPendingOrderExpired("u2", 43);
            callback.OnOpenPositionDeleted("u3", 44);
            callback.OnUserBalanceChanged("u1", 1000.5, 20.25);
            callback.Reset();
            var users = new[] { "u1", "u2" };
            callback.ResetUsers(users);

            Assert.Same(position, placed.OpenPosition);
            Assert.Equal(42, deleted.PendingOrderID);
            Assert.Equal("u1", deleted.UserID);
            Assert.Equal(43, expired.PendingOrderID);
            Assert.Equal("u2", expired.UserID);
            Assert.Equal(44, positionDeleted.OpenPositionID);
            Assert.Equal("u3", positionDeleted.UserID);
            Assert.Equal(1000.5, balance.Balance);
            Assert.Equal(20.25, balance.UsedMargin);
            Assert.Equal(1, resets);
            Assert.Same(users, resetUsers.Users);

            var state = new object();
            IAsyncResult called = null;
            // The event has already been raised when Begin returns, so the asserts below need no
            // wait; the AsyncCallback receives the same IAsyncResult, which carries the state
            // object and reports completion.
            var result = callback.BeginOnGroupInfoChanged("Gold", r => called = r, state);
            Assert.Equal("Gold", group.GroupName);
            Assert.Same(result, called);
            Assert.Same(state, result.AsyncState);
            Assert.True(result.IsCompleted);
            // End is still called after the work is done, as the Begin/End pattern expects, and
            // here it must not throw.
            callback.EndOnGroupInfoChanged(result);

            // With a second, throwing handler added, the counting handler still runs first (resets
            // becomes 2), BeginReset returns without throwing, and the exception only surfaces
            // from EndReset.
            dispatcher.Reset += (s, e) => { throw new InvalidOperationException("handler failed"); };
            var failed = callback.BeginReset(null, null);
            Assert.Equal(2, resets);
            Assert.Throws<InvalidOperationException>(() => callback.EndReset(failed));
        }
    }
}
