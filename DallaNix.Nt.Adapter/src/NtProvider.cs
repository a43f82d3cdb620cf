/*
 * Links a listener to the WCF contract. The provider registers itself with the listener and then,
 * if it wins the single-instance mutex, hosts itself as a singleton on an unsecured named pipe so
 * another process can push events in. Most incoming calls go straight to the listener. Trade, bid
 * and ask calls also update a per-alias snapshot that supplies a running volume and an aggressor
 * side. Subscriptions come from the listener's subscribe/unsubscribe and from AddInstrument.
 * shut_down and Dispose both release the mutex and close the host.
 */
namespace DallaNix.Nt.Adapter
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Threading;
    using ninja_interface;
    
    /// <summary>
    /// Single is required here because the host is built around this existing instance rather than
    /// around a type.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public sealed class NtProvider : Ninja_Provider, IDallaNixService, IDisposable
    {
        private readonly Ninja_Listener _listener;
        /// <summary>
        /// Keyed by alias with ordinal comparison. The concurrent dictionary lets subscription
        /// changes and incoming calls overlap without a lock.
        /// </summary>
        private readonly IDictionary<string, Snapshot> _subscribed = new ConcurrentDictionary<string, Snapshot>(StringComparer.Ordinal);
        private ServiceHost _host;
        private Mutex _mutex;
        private Timer _timer;

        public NtProvider(Ninja_Listener listener, string synchronizationObjectName)
        {
            _listener = listener;
            // Registration happens before the mutex check, so the provider stays attached to the
            // listener even when it ends up hosting nothing.
            _listener.add_listener(this);

            _mutex = DallaNixServiceHost.IsAnyInstanceRunning();
            if (_mutex == null)
            {
                // Another process already holds the mutex, so no host or timer is created and the
                // named event is never signalled.
                return;
            }

            this.StartWcfHost();
            if (string.IsNullOrEmpty(synchronizationObjectName) == false)
            {
                // One-shot timer: two seconds after the host opens, it signals the named event if
                // that event still exists. Keeping the timer in a field keeps it alive until it
                // fires.
                _timer = new Timer(
                    (state) =>
                    {
                        // The event is gone when its creator stopped waiting for this start.
                        EventWaitHandle handle;
                        if (EventWaitHandle.TryOpenExisting(synchronizationObjectName, out handle))
                        {
                            using (handle)
                            {
                                handle.Set();
                            }
                        }
                    },
                    null,
                    TimeSpan.FromSeconds(2),
                    Timeout.InfiniteTimeSpan);
            }
        }

        ~NtProvider()
        {
            // Dispose(false) returns at once, so finalization touches neither the host nor the
            // mutex.
            this.Dispose(false);
            GC.SuppressFinalize(this);
        }

        #region disposable

        public void Dispose()
        {
            // Takes the same stop path as shut_down but leaves the subscriptions in place.
            Dispose(true);
        }
        #endregion

        #region Ninja_Provider

        void Ninja_Provider.subscribe(java.lang.String alias, java.lang.String exchange, java.lang.String type)
        {
            // Assigns a fresh snapshot, so subscribing again resets that alias's quotes and
            // running volume.
            _subscribed[(string)alias] = new Snapshot();
        }

        void Ninja_Provider.unsubscribe(java.lang.String alias)
        {
            _subscribed.Remove((string)alias);
        }

        void Ninja_Provider.send_order(java.lang.String alias, bool isBuy, java.lang.String price, int size)
        {
        }

        void Ninja_Provider.cancel_order(java.lang.String alias, java.lang.String orderId)
        {
        }

        void Ninja_Provider.cancel_all(java.lang.String alias)
        {
        }

        void Ninja_Provider.close_positions(java.lang.String alias)
        {
        }

        void Ninja_Provider.shut_down()
        {
            // Clearing first means any calls still arriving before the host closes are dropped as
            // unsubscribed.
            _subscribed.Clear();
            this.StopWcfHost();
        }

        #endregion

        #region IDallaNixService

        public void OnWarning(string message, bool showPopup)
        {
            _listener.on_warn(message, showPopup);
        }

        public void AddInstrument(string symbol, string exchange, string type, double pips, double multiplier, string alias, string aux)
        {
            _listener.add_instrument(symbol, exchange, type, pips, multiplier, alias, aux);
            // The listener is told first and the alias subscribed afterwards, replacing any
            // snapshot the alias already had.
            _subscribed[alias] = new Snapshot();
        }

        public void DelInstrument(string symbol, string message)
        {
            _listener.remove_instrument(symbol, message);
        }

        public void InstrumentNotFound(string symbol, string exchange, string type, string msg)
        {
            _listener.instrument_not_found(symbol, exchange, type, msg);
        }

        public void OnConnectionStatus(int tradingStatus, int dataStatus)
        {
            _listener.on_connection_status(tradingStatus, dataStatus);
        }

        public void OnTrade(string alias, double price, long size)
        {
            Snapshot entry;
            // Trades for aliases that are not subscribed are dropped without notice.
            if (_subscribed.TryGetValue(alias, out entry) == false)
            {
                return;
            }
            // Volume accumulates from the snapshot's creation; for example, trades of 5 and then 3
            // pass totals of 5 and 8. Both size and total are narrowed to int for the listener.
            entry.TotalVolume += size;
            _listener.on_trade(alias, price, (int)size, entry.GetAggressor(price), (int)entry.TotalVolume);
        }

        public void OnBid(string alias, double price, long volume)
        {
            Snapshot entry;
            if (_subscribed.TryGetValue(alias, out entry) == false)
            {
                return;
            }
            // The quote is stored before forwarding so later trades are classified against it. In
            // the on_data call, 0 marks a bid and 1 an ask.
            entry.Bid = price;
            _listener.on_data(alias, 0, price, volume);
        }

        public void OnAsk(string alias, double price, long volume)
        {
            Snapshot entry;
            if (_subscribed.TryGetValue(alias, out entry) == false)
            {
                return;
            }
            entry.Ask = price;
            _listener.on_data(alias, 1, price, volume);
        }

        public void OnDepthData(string alias, int marketDataType, int position, int operation, double price, long volume)
        {
            if (_subscribed.ContainsKey(alias) == false)
            {
                return;
            }
            // An empty string and the constant 1 fill the listener's extra arguments; the other
            // values pass through as received.
            _listener.on_depth_data(alias, marketDataType, string.Empty, position, operation, price, volume, 1);
        }

        public void OnStatus(string alias, double pnl, int position, int workingBuy, int workingSell, int volume)
        {
            // Status and order events skip the subscription check.
            _listener.on_status(alias, pnl, position, workingBuy, workingSell, volume);
        }

        public void OnExecution(string alias, string orderId, double price, int size, string aux)
        {
            _listener.on_execution(alias, orderId, price, size, aux);
        }

        public void OnNewOrder(string alias, string orderId, bool isBusy, double price, int size, string aux)
        {
            _listener.on_new_order(alias, orderId, isBusy, price, size, aux);
        }

        public void OnOrderCancelled(string alias, string orderId, string aux)
        {
            _listener.on_order_cancelled(alias, orderId, aux);
        }

        public void OnOrderUpdated(string alias, string orderId, double price, int size, string aux)
        {
            _listener.on_order_updated(alias, orderId, price, size, aux);
        }

        public void OnOrderBookReset(string alias)
        {
            _listener.order_book_reset(alias);
        }

        #endregion

        #region private methods

        private void Dispose(bool isDisposing)
        {
            // Only the disposing path does any work.
            if (isDisposing == false)
            {
                return;
            }
            this.StopWcfHost();
        }

        private void StartWcfHost()
        {
            var baseAddress = new Uri(DallaNixServiceHost.ServiceAddress);
            // This instance is hosted directly. The endpoint reuses the base address and a
            // named-pipe binding with security turned off.
            _host = new ServiceHost(this, baseAddress);
            _host.AddServiceEndpoint(
                typeof(IDallaNixService),
                new NetNamedPipeBinding(NetNamedPipeSecurityMode.None),
                baseAddress);
            _host.Open();
        }

        private void StopWcfHost()
        {
            if (_mutex != null)
            {
                // ReleaseMutex must run on the thread that created the provider, because a mutex
                // belongs to the thread that acquired it. Nulling the field makes a second stop
                // skip this block.
                _mutex.ReleaseMutex();
                _mutex.Close();
                _mutex = null;
            }

            if (_host == null)
            {
                // Null when another instance won the mutex or an earlier stop already ran.
                return;
            }
            _host.Close();
            _host = null;
        }

        #endregion

        #region private classes

        /// <summary>
        /// Per-alias state. Quotes start as NaN, so until a bid or ask arrives every comparison is
        /// false and GetAggressor returns 0.
        /// </summary>
        private sealed class Snapshot
        {
            public Snapshot()
            {
                Bid = double.NaN;
                Ask = double.NaN;
            }

            public double Bid { get; set; }
            public double Ask { get; set; }
            public long TotalVolume { get; set; }

            /// <summary>
            /// The ask is checked first. With bid 100.0 and ask 100.5, a price of 100.5 gives +1,
            /// 100.0 gives -1 and 100.25 gives 0.
            /// </summary>
            public int GetAggressor(double price)
            {
                if (price >= Ask)
                {
                    return +1;
                }
                if (price <= Bid)
                {
                    return -1;
                }
                return 0;
            }
        }
        #endregion
    }
}
