/*
 * Connects a listener-driven trading front end to the CQG API. The listener-facing methods
 * (subscribe, send_order, cancel_order and the rest) map aliases to CQG full names through
 * _namesDictionary and pass the work to private Api* methods. The ApiOn* handlers turn CQG events
 * back into listener callbacks such as on_status, on_depth_incr and on_order_submitted.
 * Subscriptions live in _active: first under the requested symbol with a null value, then under
 * the instrument's full name with an InstrumentData. Trading calls are refused until
 * ApiOnCelStarted clears _isTradingDisabledInCqgApi and ApiOnAccountChanged selects a default
 * account. Failures go to the listener as warnings instead of being thrown.
 */
using System;
using System.Collections.Generic;
using java.lang;
using cqg_interface;
using tt_interface;
using String = java.lang.String;

namespace DallaNix.Cqg.Adapter
{
    public sealed partial class CqgProvider : CQG_Provider, TT_Provider, IDisposable
    {
        /// <summary>
        /// Requested in ApiOnCelStarted so that the API reports an error if it is not running or
        /// not connected. ApiOnIncorrectSymbol ignores this symbol, so the user never sees a
        /// not-found message for it.
        /// </summary>
        private const string FAKE_SYMBOL_FOR_ENABLEMENTS_CHECK = "ZZZ";
        private readonly CQG_Listener _listener;
        /// <summary>
        /// Set when actLastLoaded arrives and cleared when the gateway connection goes down. While
        /// it is null, every order, cancel and close request is refused with an info message, and
        /// ApiOnStatus does nothing.
        /// </summary>
        private CQG.CQGAccount _defaultAccount;
        /// <summary>
        /// IsApiWorking requires this to be non-null and started; every Api* call that touches
        /// instruments checks that first.
        /// </summary>
        private CQG.CQGCEL _api;
        private readonly NamesDictionary _namesDictionary = new NamesDictionary();
        /// <summary>
        /// Keys are requested symbols or CQG full names. A null value marks a subscription that has
        /// been requested but whose instrument has not yet arrived. Comparison is ordinal, so names
        /// that differ only in case are separate entries.
        /// </summary>
        private readonly Dictionary<string, InstrumentData> _active = new Dictionary<string, InstrumentData>(StringComparer.Ordinal);
        /// <summary>
        /// Starts true, so order calls and status updates are ignored until ApiOnCelStarted
        /// successfully sets the gateway subscription level.
        /// </summary>
        private bool _isTradingDisabledInCqgApi = true;

        public CqgProvider(CQG_Listener listener)
        {
            _listener = listener;
            // The listener learns about this provider before the API is created by CreateCqgApi.
            listener.add_listener(this);
            CreateCqgApi();
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the <see cref="CqgProvider"/> is reclaimed by garbage collection.
        /// </summary>
        ~CqgProvider()
        {
            // Passing false skips DestroyCqgApi. The API is torn down only through Dispose, fini,
            // shut_down or a non-login data error.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // The API has just been destroyed explicitly, so the finalizer does not need to run.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                DestroyCqgApi();
            }
        }

        public void subscribe(String contract, String exchange, String type)
        {
            // The contract string goes to the API as is. Every other call first maps an alias
            // through GetCqgName.
            ApiSubscribe((string)contract);
        }

        public void unsubscribe(String alias)
        {
            // The alias is mapped to the CQG full name because, after subscription, both _active
            // and the API instrument list are keyed by full name.
            ApiUnsubscribe(GetCqgName((string)alias));
        }

        public String format_price(String alias, double price)
        {
            // If the API or the instrument is unavailable, this returns a round-trip,
            // invariant-culture rendering of the number instead.
            return ApiFormatPrice(GetCqgName((string)alias), price);
        }

        public void drag_and_drop(int hWnd)
        {
        }

        public void fini()
        {
            Dispose(true);
            // After tearing down the API, the calling thread is blocked for one second.
            System.Threading.Thread.Sleep(1000);
        }

        public void shut_down()
        {
            Dispose(true);
        }

        public void send_order(String alias, bool isbuy, double limitPrice, double stopPrice, int qty)
        {
            // The side travels as the sign of the quantity: selling 5 becomes -5, so the order
            // side given to the API stays undefined.
            ApiSendOrder(GetCqgName((string)alias), limitPrice, stopPrice, isbuy ? qty : -qty);
        }

        public void cancel_order(String alias, String orderId)
        {
            ApiCancelOrder(GetCqgName((string)alias), (string)orderId);
        }

        public void cancel_all(String alias)
        {
            ApiCancelAllOrders(GetCqgName((string)alias));
        }

        public void close_positions(String alias)
        {
            string fullName = GetCqgName((string)alias);
            // Working orders on the instrument are cancelled first; the net position is then
            // offset by a market order.
            ApiCancelAllOrders(fullName);
            ApiClosePosition(fullName);
        }

        private void Info(String message)
        {
            // Info, Warn and Error all report through on_warn. The flag is false only for
            // informational messages.
            _listener.on_warn(message, false);
        }

        private void Warn(String message)
        {
            _listener.on_warn(message, true);
        }

        private void Error(String message)
        {
            // The API message is wrapped with a hint to start the API first, and the result is
            // always sent as a warning.
            String text = "Make sure CQG is running and API is enabled before launching DallaNix.\n" +
                             "Original error:\n" + (string)message;
            _listener.on_warn(text, true);
        }

        /// <summary>
        /// Places a limit order, or a stop-limit order when stopPrice is a number, on the default
        /// account. Each failed precondition and any exception is reported through Info and the
        /// order is dropped, so callers never see an exception.
        /// </summary>
        private void ApiSendOrder(string fullName, double limitPrice, double stopPrice, int quantity)
        {
            try
            {
                if(!IsApiWorking() || _isTradingDisabledInCqgApi)
                {
                    Info("Unable to place order, CQG API is not working now, check CQGT is running and logged in.");
                    return;
                }

                if (_defaultAccount == null)
                {
                    Info("Unable to place order, default account not set or CQGT not connected to order routing.");
                    return;
                }

                CQG.CQGInstrument instrument = _api.Instruments[fullName];
                if (instrument == null)
                {
                    Info("Unable to place order, instrument '" + fullName + "' is not found in CQG API.");
                    return;
                }

                // Example: stopPrice NaN selects otLimit; stopPrice 1050.5 selects otStopLimit,
                // and both prices are passed through.
                CQG.eOrderType orderType = double.IsNaN(stopPrice) ? CQG.eOrderType.otLimit : CQG.eOrderType.otStopLimit;
                CQG.CQGOrder order = _api.CreateOrder(orderType, instrument, _defaultAccount, quantity,
                    CQG.eOrderSide.osdUndefined, limitPrice, stopPrice, string.Empty);
                order.Place();
            }
            catch (System.Exception ex)
            {
                Info("Unable to place order for symbol '" + fullName + "' using CQG API. Please check that CQGTrader is started." +
                    "Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Cancels one order by GUID. This is the same GUID that ApiOnOrderChanged and
        /// ApiOnQueryProgress give the listener as the order id.
        /// </summary>
        private void ApiCancelOrder(string fullName, string orderId)
        {
            try
            {
                if (!IsApiWorking() || _isTradingDisabledInCqgApi)
                {
                    Info("Unable to cancel order, CQG API is not working now, check CQGT is running and logged in.");
                    return;
                }

                if (_defaultAccount == null)
                {
                    Info("Unable to cancel order, default account not set or CQGT not connected to order routing.");
                    return;
                }

                CQG.CQGOrder order = _api.Orders.get_ItemByGuid(orderId);

                if (order == null)
                {
                    Info("Unable to cancel order by ID (" + orderId + "). Order not found in CQG API collections.");
                    return;
                }

                // If the GUID belongs to a different instrument than the alias resolves to,
                // nothing is cancelled, so an id paired with the wrong alias has no effect.
                if (order.InstrumentName != fullName)
                {
                    Info("Incorrect instument name for cancelling order!");
                    return;
                }

                order.Cancel();
            }
            catch (System.Exception)
            {
                Info("Unable to cancel order '" + orderId + "' for symbol '" + fullName +
                    "' using CQG API. Please check that CQGTrader is started.");
            }
        }

        private void ApiCancelAllOrders(string fullName)
        {
            try
            {
                if (!IsApiWorking() || _isTradingDisabledInCqgApi)
                {
                    Info("Unable to cancel all orders, CQG API is not working now, check CQGT is running and logged in.");
                    return;
                }

                if (_defaultAccount == null)
                {
                    Info("Unable to cancel all orders, default account not set or CQGT not connected to order routing.");
                    return;
                }

                CQG.CQGInstrument instrument = _api.Instruments[fullName];
                if (instrument == null)
                {
                    Info("Unable to cancel all orders, instrument '" + fullName + "' is not found in CQG API.");
                    return;
                }

                // Only the default account's orders on this one instrument are targeted, with the
                // side left undefined.
                _api.CancelAllOrders(_defaultAccount, instrument, false, false, CQG.eOrderSide.osdUndefined);
            }
            catch (System.Exception)
            {
                Info("Unable to cancel all orders for symbol '" + fullName +
                    "' using CQG API. Please check that CQGTrader is started.");
            }
        }

        /// <summary>
        /// Flattens the default account's position in one instrument by sending a market order for
        /// the opposite quantity. It applies the same API, account and instrument checks as the
        /// other trading calls, and it also requires a position record.
        /// </summary>
        private void ApiClosePosition(string fullName)
        {
            try
            {
                if (!IsApiWorking() || _isTradingDisabledInCqgApi)
                {
                    Info("Unable to close positin, CQG API is not working now, check CQGT is running and logged in.");
                    return;
                }

                if (_defaultAccount == null)
                {
                    Info("Unable to close position, default account not set or CQGT not connected to order routing.");
                    return;
                }

                CQG.CQGInstrument instrument = _api.Instruments[fullName];
                if (instrument == null)
                {
                    Info("Unable to close position, instrument '" + fullName + "' is not found in CQG API.");
                    return;
                }

                CQG.CQGPosition position = _defaultAccount.Positions[fullName];
                if (position == null)
                {
                    Info("Unable to close position, position on instrument '" + fullName + "' is not found in CQG API.");
                    return;
                }

                // Negating the signed position gives the offsetting size: long 3 sends -3 (sell
                // 3), short 2 sends +2. A flat position sends nothing.
                int quantity = -position.Quantity;
                if (quantity != 0)
                {
                    // A market order carries no prices, so both are zero.
                    CQG.CQGOrder order = _api.CreateOrder(CQG.eOrderType.otMarket, instrument, _defaultAccount, quantity,
                        CQG.eOrderSide.osdUndefined, 0d, 0d, string.Empty);
                    order.Place();
                }
            }
            catch (System.Exception)
            {
                Info("Unable to close position for symbol '" + fullName +
                    "' using CQG API. Please check that CQGTrader is started.");
            }
        }

        /// <summary>
        /// Ignored until trading is enabled. On reconnect the gateway account subscription is
        /// requested again. On disconnect the account is dropped, so trading is refused until a
        /// later actLastLoaded chooses one.
        /// </summary>
        private void ApiOnGwConnectionStatusChanged(CQG.eConnectionStatus status)
        {
            if (_isTradingDisabledInCqgApi)
            {
                return;
            }

            switch (status)
            {
                case CQG.eConnectionStatus.csConnectionUp:
                    _api.AccountSubscriptionLevel = CQG.eAccountSubscriptionLevel.aslGateway;
                    break;
                case CQG.eConnectionStatus.csConnectionDown:
                    _defaultAccount = null;
                    break;
            }
        }

        /// <summary>
        /// Chooses the default account on actLastLoaded and keeps listener status current. Position
        /// events refresh one instrument, while a new account or any fill refreshes every
        /// subscribed instrument.
        /// </summary>
        private void ApiOnAccountChanged(CQG.eAccountChangeType changeType,
            CQG.ICQGAccount account, CQG.ICQGPosition position)
        {
            bool refresh = false;
            switch (changeType)
            {
                case CQG.eAccountChangeType.actLastLoaded:
                    // new selection happened, update account and create new subscriptions
                    _defaultAccount = GetDefaultAccount();
                    // With no account chosen (for example, the listener returned a negative
                    // index), nothing is refreshed and trading stays refused.
                    if (_defaultAccount == null)
                    {
                        break;
                    }
                    _defaultAccount.AutoSubscribeInstruments = true;
                    _defaultAccount.PositionSubcriptionLevel = CQG.ePositionSubscriptionLevel.pslLastValues;
                    refresh = true;
                    break;
                case CQG.eAccountChangeType.actPositionAdded:
                case CQG.eAccountChangeType.actPositionChanged:
                    // Position events for any account other than the default one are ignored.
                    if (account == _defaultAccount)
                    {
                        ApiOnStatus(position.Instrument);
                    }
                    break;
                case CQG.eAccountChangeType.actFilled:
                    refresh = true;
                    break;
            }

            if (!refresh)
            {
                return;
            }

            // Entries whose value is still null are pending subscriptions with no instrument yet,
            // so they are skipped.
            foreach (InstrumentData data in _active.Values)
            {
                if (data != null)
                {
                    ApiOnStatus(data.Instrument);
                }
            }
        }

        /// <summary>
        /// Translates one order change into listener events. A fill produces an execution, plus a
        /// filled event if nothing remains, and stops there. Otherwise an added or changed event
        /// may be followed by a rejected or canceled event based on the gateway status. Each path
        /// ends with a status refresh for the instrument.
        /// </summary>
        private void ApiOnOrderChanged(CQG.eChangeType changeType, CQG.ICQGOrder order,
            CQG.ICQGOrderProperties oldProperties, CQG.ICQGFill fill, CQG.ICQGError error)
        {
            string alias = GetAlias(order.Instrument);
            string id = order.GUID;
            if (fill != null)
            {
                // Only the first entry of the fill's quantity and price arrays is reported. The
                // quantity is sent unsigned, so the side comes from the order.
                int quantity = fill.Quantity[0];
                _listener.on_execution(alias, id, fill.Price[0], System.Math.Abs(quantity));
                // A zero remaining quantity means the order is complete, so on_order_filled
                // follows the last execution.
                if (order.RemainingQuantity == 0)
                {
                    _listener.on_order_filled(alias, id);
                }
                ApiOnStatus(order.Instrument);
                return;
            }

            // Fills returned above, so these notifications cover only non-fill changes. Side is
            // taken from the quantity sign, as in send_order.
            switch (changeType)
            {
                case CQG.eChangeType.ctAdded:
                    _listener.on_order_submitted(alias, id, order.Quantity > 0, order.LimitPrice, System.Math.Abs(order.Quantity));
                    break;
                case CQG.eChangeType.ctChanged:
                    _listener.on_order_updated(alias, id, order.LimitPrice, System.Math.Abs(order.Quantity));
                    break;
            }

            // Checked after the change type, so one event can yield both an update and a rejection
            // or cancellation. A rejection carries the error text, or an empty string when there
            // is no error object.
            switch (order.GWStatus)
            {
                case CQG.eOrderStatus.osRejectGW:
                case CQG.eOrderStatus.osRejectFCM:
                    _listener.on_order_rejected(alias, id, order.Quantity > 0, order.LimitPrice, System.Math.Abs(order.Quantity), error != null ? error.Description : string.Empty);
                    break;
                case CQG.eOrderStatus.osCanceled:
                case CQG.eOrderStatus.osExpired:
                case CQG.eOrderStatus.osBusted:
                    _listener.on_order_canceled(alias, id);
                    break;
            }

            ApiOnStatus(order.Instrument);
        }

        /// <summary>
        /// Receives a chunk of live orders from the query made in ApiOnInstrumentSubscribed and
        /// reports each one to the listener as submitted. An empty chunk is ignored.
        /// </summary>
        private void ApiOnQueryProgress(CQG.CQGOrdersQuery query, CQG.CQGError error)
        {
            CQG.CQGOrders orders = query.LastChunk;
            if (orders.Count <= 0)
            {
                return;
            }

            // The chunk's orders are registered with the API as live orders before being reported.
            orders.AddToLiveOrders();
            bool instrumentFound = false;
            foreach (CQG.CQGOrder order in orders)
            {
                // Status is recomputed once per chunk, using the first order's instrument; the
                // query is made for a single instrument.
                if (!instrumentFound)
                {
                    ApiOnStatus(order.Instrument);
                    instrumentFound = true;
                }
                string orderAlias = GetAlias(order.Instrument);
                _listener.on_order_submitted(orderAlias, order.GUID,
                    order.Quantity > 0, order.LimitPrice, System.Math.Abs(order.Quantity));
            }
        }

        /// <summary>
        /// Reports per-instrument status from the default account. In-book orders are summed by
        /// side, for example quantities +3, -2 and +1 give buy 4 and sell 2. P&amp;L is OTE plus
        /// realised ProfitLoss. Filled is the sum of absolute matched trade quantities, so matched
        /// trades of 2 and -2 give 4. A missing position reports zeros.
        /// </summary>
        private void ApiOnStatus(CQG.ICQGInstrument instrument)
        {
            if(_defaultAccount == null || _isTradingDisabledInCqgApi)
            {
                return;
            }

            int buyOrders = 0;
            int sellOrders = 0;
            foreach (CQG.CQGOrder order in _defaultAccount.Orders.SelectByInstrumentName(instrument.FullName).SelectByOrderStatus(CQG.eOrderStatus.osInOrderBook))
            {
                if (order.Quantity > 0)
                {
                    buyOrders += order.Quantity;
                }
                else
                {
                    sellOrders -= order.Quantity;
                }
            }

            CQG.CQGPosition position = _defaultAccount.Positions[instrument.FullName];
            double pnl = position != null ? position.OTE + position.ProfitLoss : 0;
            int size = position != null ? position.Quantity : 0;
            int filledOrders = 0;
            if(position != null)
            {
                foreach (CQG.CQGTrade trade in position.MatchedTrades)
                {
                    filledOrders += System.Math.Abs(trade.Quantity);
                }
            }

            string alias = GetAlias(instrument);
            _listener.on_status(alias, pnl, size, buyOrders, sellOrders, filledOrders);
        }

        /// <summary>
        /// With exactly one account it is chosen without asking. Otherwise the listener receives
        /// entries like "id\tname," joined together and returns an index, where a negative index
        /// means no choice.
        /// </summary>
        private CQG.CQGAccount GetDefaultAccount()
        {
            if (_api.Accounts.Count == 1)
            {
                return _api.Accounts.get_ItemByIndex(0);
            }

            string accounts = "";
            foreach (CQG.CQGAccount account in _api.Accounts)
            {
                accounts += string.Format("{0}\t{1}", account.GWAccountID, account.GWAccountName) + ",";
            }

            int index = _listener.select_account(accounts);
            if (index < 0)
            {
                return null;
            }

            return _api.Accounts.get_ItemByIndex(index);
        }

        /// <summary>
        /// CQG API subscription must be deferred until OnCelStarted, otherwise one can receive some warnings
        /// (for example, OnDataError with 'Not logged on').
        /// </summary>
        private void ApiOnCelStarted()
        {
	        try
	        {
		        // Requesting gateway-level account data is what enables trading. If it throws, the
		        // flag stays true and all trading calls remain refused.
		        _api.AccountSubscriptionLevel = CQG.eAccountSubscriptionLevel.aslGateway;
		        _isTradingDisabledInCqgApi = false;
	        }
	        catch (System.Exception ex)
	        {
		        Warn(ex.Message);
	        }

	        // this will trigger OnDataError if CQG CEL is not running or not connected:
	        try
	        {
		        _api.NewInstrument(FAKE_SYMBOL_FOR_ENABLEMENTS_CHECK);
	        }
	        catch (System.Exception ex)
	        {
		        // A failure here is reported with the hint to start the API, but the provider
		        // stays alive.
		        Error(ex.Message);
	        }
        }

        /// <summary>
        /// A "Not logged on" error only raises a warning. Any other data error is reported and then
        /// tears down the API.
        /// </summary>
        private void ApiOnDataError(object errorObject, string errorDescription)
        {
            if(errorDescription.Contains("Not logged on"))
            {
                Warn(errorDescription);
                return;
            }

            Error(errorDescription);
            Dispose(true);
        }

        private string ApiFormatPrice(string fullName, double price)
        {
            if (!IsApiWorking())
            {
                Info("Unable to format price, CQG API is not working now, check CQGT is running and logged in.");
                // "R" with invariant culture gives a round-trippable string, for example 1234.5
                // becomes "1234.5", regardless of the user's locale.
                return price.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            }

            CQG.CQGInstrument instrument = _api.Instruments[fullName];

            if (instrument == null)
            {
                Info("Unable to format price, instrument '" + fullName + "' is not found in CQG API.");
                return price.ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            }

            return instrument.ToDisplayPrice(price);
        }

        private bool IsApiWorking()
        {
            return _api != null && _api.IsStarted;
        }

        private string GetCqgName(string alias)
        {
            return _namesDictionary.GetCqgName(alias);
        }

        private string GetAlias(CQG.ICQGInstrument instrument)
        {
            return _namesDictionary.GetAlias(instrument);
        }

        /// <summary>
        /// Requests an instrument once. The null placeholder under the requested symbol blocks
        /// duplicate requests until ApiOnInstrumentSubscribed replaces it with real data under the
        /// full name.
        /// </summary>
        private void ApiSubscribe(string symbol)
        {
            try
            {
                if (!IsApiWorking())
                {
                    Info("Unable to subscribe symbol, CQG API is not working now, check CQGT is running and logged in.");
                    return;
                }

                if (_active.ContainsKey(symbol))
                {
                    return;
                }

                _active.Add(symbol, null);
                _api.NewInstrument(symbol);
            }
            catch (System.Exception)
            {
                Info("Unable to subscribe symbol " + symbol + " using CQG API. Please check that CQGTrader is started.");
            }
        }

        private void ApiUnsubscribe(string fullName)
        {
            try
            {
                if (!IsApiWorking())
                {
                    Info("Unable to unsubscribe symbol, CQG API is not working now, check CQGT is running and logged in.");
                    return;
                }

                InstrumentData instrumentData;
                // The local entry is detached and removed before the API lookup, so it is dropped
                // even if the API no longer knows the instrument.
                if (_active.TryGetValue(fullName, out instrumentData))
                {
                    if (instrumentData != null)
                    {
                        instrumentData.Detach();
                    }
                    _active.Remove(fullName);
                }

                CQG.CQGInstrument instrument = _api.Instruments[fullName];
                if (instrument == null)
                {
                    Info("Unable to unsubscribe symbol '" + fullName + "' - instrument not found in CQG API.");
                    return;
                }

                // Market data is switched off before the instrument is removed from the API.
                instrument.DataSubscriptionLevel = CQG.eDataSubscriptionLevel.dslNone;
                _api.RemoveInstrument(instrument);
            }
            catch (System.Exception)
            {
                Info("Unable to unsubscribe symbol using CQG API. Please check that CQGTrader is started.");
            }
        }

        /// <summary>
        /// Sends depth changes for subscribed instruments by comparing each side's previous book
        /// with the current one. Bids go out with true and asks with false. A side is sent only
        /// when the calculator returns at least one price.
        /// </summary>
        private void ApiOnInstrumentDomChanged(CQG.ICQGInstrument instrument, CQG.ICQGDOMQuotes prevAsks, CQG.ICQGDOMQuotes prevBids)
        {
            if (!_active.ContainsKey(instrument.FullName))
            {
                return;
            }

            String ticker = GetAlias(instrument);
            double tickSize = instrument.TickSize;
            int[] prices;
            int[] sizes;

            IncrementalUpdateCalculator.ExtractDomUpdates(prevBids, instrument.DOMBids, true, tickSize, out prices, out sizes);
            if (prices.Length > 0)
            {
                _listener.on_depth_incr(ticker, true, prices, sizes);
            }

            IncrementalUpdateCalculator.ExtractDomUpdates(prevAsks, instrument.DOMAsks, false, tickSize, out prices, out sizes);
            if (prices.Length > 0)
            {
                _listener.on_depth_incr(ticker, false, prices, sizes);
            }
        }

        /// <summary>
        /// Forwards quote updates for subscribed instruments to their InstrumentData. The trade is
        /// handled before the quote check, so a trade-only update still reaches TryOnTrade.
        /// </summary>
        private void ApiOnInstrumentChanged(CQG.ICQGInstrument instrument, CQG.ICQGQuotes quotes, CQG.ICQGInstrumentProperties instrumentProperties)
        {
            InstrumentData instrumentData;
            if (!_active.TryGetValue(instrument.FullName, out instrumentData))
            {
                return;
            }

            CQG.CQGQuote trade = quotes[CQG.eQuoteType.qtTrade];
            CQG.CQGQuote bid = quotes[CQG.eQuoteType.qtBid];
            CQG.CQGQuote ask = quotes[CQG.eQuoteType.qtAsk];

            if (IsValidQuote(trade))
            {
                instrumentData.TryOnTrade(
                    trade,
                    GetAggressorValue(instrument),
                    instrument.TodayCTotalVolume);
            }

            if (!IsValidQuote(bid) && !IsValidQuote(ask))
            {
                return;
            }

            // An update may carry only one side; the missing side is filled from the instrument's
            // current quotes so the snapshot always has both.
            bid = bid ?? instrument.Quotes[CQG.eQuoteType.qtBid];
            ask = ask ?? instrument.Quotes[CQG.eQuoteType.qtAsk];
            instrumentData.TryOnSnapshot(bid, ask);
        }

        /// <summary>
        /// Completes a pending subscription. It ignores symbols not requested or already filled,
        /// and turns on DOM data if none is set. The entry is moved from the requested symbol to
        /// the instrument's full name, which every later handler uses as the key.
        /// </summary>
        private void ApiOnInstrumentSubscribed(string symbol, CQG.CQGInstrument instrument)
        {
            InstrumentData instrumentData;
            if (!_active.TryGetValue(symbol, out instrumentData)) return;
            if (instrumentData != null) return;
            if (instrument.DataSubscriptionLevel == CQG.eDataSubscriptionLevel.dslNone)
            {
                instrument.DataSubscriptionLevel = CQG.eDataSubscriptionLevel.dslDOM;
            }

            _active.Remove(symbol);

            String ticker = GetAlias(instrument);
            instrumentData = new InstrumentData(instrument, _listener, ticker);
            _active[instrument.FullName] = instrumentData;
            // The last argument is the value of one full price unit; for example, tick value 12.5
            // over tick size 0.25 gives 50.
            _listener.add_instrument(ticker, symbol, instrument.TickSize,
                instrument.TickValue / instrument.TickSize);

            _listener.on_aux("type: " + instrument.InstrumentType);
            _listener.on_aux("name: " + instrument.FullName);

            if (_defaultAccount != null)
            {
                // Live orders are queried only when an account is known. The results arrive
                // through ApiOnQueryProgress.
                _api.QueryOrders(_defaultAccount, instrument, CQG.eOrderStatusFilter.osfLiveOrders, DateTime.MinValue, CQG.eOrderSide.osdUndefined);
            }

            // Initial trade, snapshot and status are sent only when the instrument already has a
            // valid last trade.
            CQG.CQGQuote trade = instrument.Trade;
            if (IsValidQuote(trade))
            {
                instrumentData.TryOnTrade(trade,
                    GetAggressorValue(instrument),
                    instrument.TodayCTotalVolume);
                CQG.CQGQuote bid = instrument.Bid;
                CQG.CQGQuote ask = instrument.Ask;
                instrumentData.TryOnSnapshot(bid, ask);

                ApiOnStatus(instrument);
            }
        }

        private void ApiOnIncorrectSymbol(string symbol)
        {
            if (symbol.Equals(FAKE_SYMBOL_FOR_ENABLEMENTS_CHECK, System.StringComparison.Ordinal))
            {
                return;
            }

            _listener.instrument_not_found(symbol, "Instrument not found. Please check symbol and try again.");
        }

        /// <summary>
        /// Classifies the last trade against the current book: bid 100, ask 101 and trade 101 give
        /// 1; trade 100 gives -1. A trade of 100.5, or a locked or crossed book, gives 0.
        /// </summary>
        private static int GetAggressorValue(CQG.ICQGInstrument instrument)
        {
            CQG.ICQGQuote trade = instrument.Trade;
            CQG.ICQGQuote bid = instrument.Bid;
            CQG.ICQGQuote ask = instrument.Ask;
            if (bid.Price < ask.Price)
            {
                if (trade.Price >= ask.Price)
                {
                    return 1;
                }

                if (trade.Price <= bid.Price)
                {
                    return -1;
                }
            }

            return 0;
        }

        /// <summary>
        /// A quote counts only when it exists and the API marks it valid.
        /// </summary>
        private static bool IsValidQuote(CQG.ICQGQuote quote)
        {
            return quote != null && quote.IsValid;
        }
    }
}
