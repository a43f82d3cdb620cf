/*
 * Connects a trading application to the XTAPI library: it places, cancels and flattens orders, and
 * it turns the library's instrument, price, depth, order and fill notifications into calls on a
 * TT_Listener. Instruments are keyed by an alias built from exchange and formatted contract.
 * Subscribing attaches an instrument to two notifiers, and ApiOnNotifyFound later records it in
 * _portfolio, and most order handlers drop events for aliases missing there. Fills are buffered
 * per order key in _oidToExecutions and forwarded only once _oidToAlias knows that order. Depth
 * snapshots are kept per alias in _instruments so that only changes are published, and trade
 * prints are merged by TradesReporter before being sent.
 */
using System;
using XTAPI;
using static System.StringComparer;
using System.Collections.Generic;
using System.Globalization;
using static System.Math;
using static System.String;
using System.Threading;
using tt_interface;
using String = System.String;

namespace DallaNix.Tt.Adapter
{
    public sealed partial class TtProvider : TT_Provider
    {
        #region Events handler

        /// <summary>
        /// NaN is the "not set" marker for both prices. NaN limit gives a market order and a real
        /// limit gives a limit order; a real stop adds a stop restriction to either. Example: limit
        /// NaN, stop 101.5 gives type "M" with OrderRestr "S" and Stop# 101.5.
        /// </summary>
        private void ApiSendOrder(String alias, bool isbuy, double limitPrice, double stopPrice, int qty)
        {
            Console.WriteLine("send_order {0} {1} {2} {3} {4}", alias, isbuy, limitPrice, stopPrice, qty);
            try
            {
                // Only aliases already registered by ApiOnNotifyFound can be traded; others are
                // logged and ignored.
                if (!_portfolio.ContainsKey(alias))
                {
                    Info("send_order(): unknown alias: " + alias);
                    return;
                }

                var instr = _portfolio[alias];
                // The gate must report at least one non-null customer before an order is built,
                // even though the profile itself uses the "<Default>" customer name.
                var curs = (Array) _ttGate.Customers;
                if (curs == null || curs.Length == 0 || curs.GetValue(0) == null)
                {
                    Info("send_order: no customer");
                    return;
                }

                var op = new TTOrderProfileClass { Instrument = instr, Customer = "<Default>" };
                var orderType = double.IsNaN(limitPrice) ? "M" : "L";
                op.Set("OrderType", orderType);
                op.Set("BuySell", isbuy ? "B" : "S");
                if (!double.IsNaN(limitPrice)) op.Set("Limit#", limitPrice);
                if (!double.IsNaN(stopPrice))
                {
                    op.Set("OrderRestr", "S");
                    op.Set("Stop#", stopPrice);
                }

                // Quantity goes as an invariant-culture integer string, so 5 becomes "5" whatever
                // the machine locale is.
                op.Set("Qty", qty.ToString("D", CultureInfo.InvariantCulture));
                // get_SendOrder returns the quantity actually placed; a shortfall is only logged
                // and is not retried.
                var placedQty = _ttOrderSet.get_SendOrder(op);
                if (placedQty != qty)
                    Info("send_order(): requested " + qty + " but only " + placedQty + " size was placed.");
            }
            catch (Exception e)
            {
                // Any library error while building or sending is reported with all arguments
                // rather than thrown to the caller.
                Info("send_order error: " + alias + ", " + isbuy + ", " + limitPrice + ", " + stopPrice + ", " + qty +
                     ", " + e.Message);
            }
        }

        /// <summary>
        /// Searches the shared order set for the order whose SiteOrderKey matches oid by ordinal
        /// string equality. Only the first match is deleted.
        /// </summary>
        private void ApiCancelOrder(String alias, String oid)
        {
            try
            {
                // The library's order collection is indexed from 1, hence the 1..Count range.
                for (var i = 1; i <= _ttOrderSet.Count; i++)
                {
                    var order = (TTOrderObj) _ttOrderSet[i];
                    var soid = (String) order.get_Get("SiteOrderKey");
                    if (soid == oid)
                    {
                        // Reading the Delete property is what issues the deletion request.
                        var res = order.Delete;
                        return;
                    }
                }
                Info("cancel_order oid not found: " + oid);
            }
            catch (Exception e)
            {
                Info("cancel_order error: " + alias + ", " + oid + ", " + e.Message);
            }
        }

        /// <summary>
        /// Deletes every order in the shared order set whose instrument maps to the given alias,
        /// using the same key format as get_contract_key. An alias with no orders does nothing and
        /// logs nothing.
        /// </summary>
        private void ApiCancelAllOrders(String alias)
        {
            try
            {
                for (var i = 1; i <= _ttOrderSet.Count; i++)
                {
                    var order = (TTOrderObj) _ttOrderSet[i];
                    var instr = (TTInstrObj) order.Instrument;
                    var foundAlias = get_contract_key(instr.Exchange, instr.ContractFormatted);
                    if (foundAlias != alias) continue;

                    var res = order.Delete;
                }
            }
            catch (Exception e)
            {
                Info("cancel_all error: " + alias + ", " + e.Message);
            }
        }

        /// <summary>
        /// Flattens the net position with one limit order placed at the opposite best price.
        /// Example: NetPos -3 sends a buy of 3 at the ask, and NetPos +2 sends a sell of 2 at the
        /// bid.
        /// </summary>
        private void ApiClosePosition(String alias)
        {
            try
            {
                if (!_portfolio.ContainsKey(alias))
                {
                    Info("close_positions(): unknown alias: " + alias);
                    return;
                }

                var instr = _portfolio[alias];
                // Returns one array with one value per requested field, in request order. Index 3
                // (Last) is skipped below.
                var values = (Array) instr.get_Get("NetPos,BuyWrk,SellWrk,Last,Bid#,Ask#");
                var pos = (int) values.GetValue(0);
                var buys = (int) values.GetValue(1);
                var sells = (int) values.GetValue(2);
                var bid = (double) values.GetValue(4);
                var ask = (double) values.GetValue(5);
                // Working buys or sells are cancelled first, so the closing order is not filled
                // alongside older working orders.
                if (buys > 0 || sells > 0) cancel_all(alias);

                if (pos == 0) return;

                // The value is passed as ApiSendOrder's isbuy argument, so a short position (pos <
                // 0) produces a buy.
                var isSell = pos < 0;
                var size = Abs(pos);
                var price = isSell ? ask : bid; // enter to cross the best bid/ask
                ApiSendOrder(alias, isSell, price, double.NaN, size);
            }
            catch (Exception e)
            {
                Info("close_positions error: " + alias + ", " + e.Message);
            }
        }

        /// <summary>
        /// Forwards a rejected order for a subscribed instrument to the listener, reading side,
        /// quantity, price and site order key from the rejected order. Rejections for unknown
        /// aliases only produce a debug message.
        /// </summary>
        private void ApiOnOrderRejected(TTOrderObj pRejectedOrderObj)
        {
            try
            {
                var instr = (TTInstrObj) pRejectedOrderObj.Instrument;
                var alias = get_contract_key(instr.Exchange, instr.ContractFormatted);
                if (!_portfolio.ContainsKey(alias))
                {
                    Debug("debug OnOrderRejected(): unknown instrument: " + alias);
                    return;
                }
                var values = (Array) pRejectedOrderObj.get_Get("BuySell,OrderQty,Price#,SiteOrderKey");
                // Side is "B" for buy; any other value is treated as sell.
                var isBuy = ((String) values.GetValue(0)).Equals("B");
                var size = (int) values.GetValue(1);
                var price = (double) values.GetValue(2);
                var oid = (String) values.GetValue(3);
                _listener.on_order_rejected(alias, oid, isBuy, price, size);
            }
            catch (Exception e)
            {
                Info("OnOrderRejected(): error: " + e.Message);
            }
        }

        /// <summary>
        /// Relays an order change for a subscribed instrument with its state and action enums cast
        /// to int. It then refreshes position and P&amp;L through update_trader_info, because an
        /// update can change working quantities.
        /// </summary>
        private void ApiOnOrderUpdated(TTOrderObj pNewOrderObj, TTOrderObj pOldOrderObj, String sSiteOrderKey,
            enumOrderNotifyState eOrderState, enumOrderAction eOrderAction, int updQty, String sOrderType,
            String sOrderTraits)
        {
            try
            {
                // try find orders just in subscribed instruments
                var instr = (TTInstrObj) pNewOrderObj.Instrument;
                var alias = get_contract_key(instr.Exchange, instr.ContractFormatted);
                if (!_portfolio.ContainsKey(alias))
                {
                    Debug("debug OnOrderUpdated(): unknown instrument: " + alias);
                    return;
                }

                // BuySell is requested but only quantity and price are passed on; the listener
                // receives the side-less update.
                var values = (Array) pNewOrderObj.get_Get("BuySell,OrderQty,Price#");

                var size = (int) values.GetValue(1);
                var price = (double) values.GetValue(2);

                _listener.on_order_updated(alias, sSiteOrderKey, (int) eOrderState, (int) eOrderAction,
                    size, price, sOrderType, sOrderTraits);
                update_trader_info(alias);
            }
            catch (Exception e)
            {
                Info("OnOrderUpdated(): error: " + e.Message);
            }
        }

        /// <summary>
        /// Reports a new order to the listener for subscribed instruments and registers the order
        /// key for fill routing. ApiOnNotifyFound also calls it with oaSimulate to replay orders
        /// that already existed before subscription.
        /// </summary>
        private void ApiOnOrderSubmitted(TTOrderObj pNewOrderObj, TTOrderObj pOldOrderObj, String sSiteOrderKey,
            enumOrderAction eOrderAction, int wrkQty, String sOrderType, String sOrderTraits)
        {
            try
            {
                // try find orders just in subscribed instruments
                var instr = (TTInstrObj) pNewOrderObj.Instrument;
                var alias = get_contract_key(instr.Exchange, instr.ContractFormatted);
                if (_portfolio.ContainsKey(alias))
                {
                    var values = (Array) pNewOrderObj.get_Get("BuySell,OrderQty,Price#");

                    var isBuy = ((String) values.GetValue(0)).Equals("B");
                    var size = (int) values.GetValue(1);
                    var price = (double) values.GetValue(2);

                    _listener.on_order_submitted(alias, sSiteOrderKey, isBuy, (int) eOrderAction, size, price,
                        sOrderType, sOrderTraits);
                    update_trader_info(alias);
                }

                // The first submit for a key records its alias and flushes any fills that arrived
                // before the submit. Later submits for the same key leave the mapping as it is.
                // The mapping is recorded even when the instrument is not in _portfolio.
                if (!_oidToAlias.ContainsKey(sSiteOrderKey))
                {
                    _oidToAlias.Add(sSiteOrderKey, alias);
                    send_executions(sSiteOrderKey);
                }
            }
            catch (Exception e)
            {
                Info("OnOrderSubmitted(): error: " + e.Message);
            }
        }

        /// <summary>
        /// Reports an order put on hold, in the same shape as a submit but with the held quantity
        /// taken from the order rather than from ordQty.
        /// </summary>
        private void ApiOnOrderHeld(TTOrderObj pNewOrderObj, TTOrderObj pOldOrderObj, String sSiteOrderKey,
            enumOrderAction eOrderAction, int ordQty)
        {
            try
            {
                // try find orders just in subscribed instruments
                var instr = (TTInstrObj) pNewOrderObj.Instrument;
                var alias = get_contract_key(instr.Exchange, instr.ContractFormatted);
                if (!_portfolio.ContainsKey(alias))
                {
                    Info("OnOrderHeld(): unknown instrument: " + alias);
                    return;
                }

                var values = (Array) pNewOrderObj.get_Get("BuySell,OrderQty,Price#");

                var isBuy = ((String) values.GetValue(0)).Equals("B");
                var size = (int) values.GetValue(1);
                var price = (double) values.GetValue(2);

                _listener.on_order_held(alias, sSiteOrderKey, isBuy, size, price, (int) eOrderAction);
                update_trader_info(alias);
            }
            catch (Exception e)
            {
                Info("OnOrderHeld(): error: " + e.Message);
            }
        }

        /// <summary>
        /// Passes the fill quantity of this event together with the order's total quantity, so the
        /// listener can tell partial fills from complete ones. Example: fillQty 2 on an order of 5
        /// is a partial fill.
        /// </summary>
        private void ApiOnOrderFilled(TTOrderObj pNewOrderObj, TTOrderObj pOldOrderObj, String sSiteOrderKey,
            enumOrderNotifyState eOrderState, int fillQty)
        {
            try
            {
                // try find orders just in subscribed instruments
                var instr = (TTInstrObj) pNewOrderObj.Instrument;
                var alias = get_contract_key(instr.Exchange, instr.ContractFormatted);
                if (!_portfolio.ContainsKey(alias))
                {
                    Debug("Debug OnOrderFilled(): unknown instrument: " + alias);
                    return;
                }
                var values = (Array) pNewOrderObj.get_Get("OrderQty,Price#");
                var size = (int) values.GetValue(0);
                _listener.on_order_filled(alias, sSiteOrderKey, (int) eOrderState, fillQty, size);
                update_trader_info(alias);
            }
            catch (Exception e)
            {
                Info(Format("OnOrderFilled(): error: {0}", e.Message));
            }
        }

        /// <summary>
        /// Queues each fill under its site order key and then tries to deliver the queue. Delivery
        /// succeeds only after ApiOnOrderSubmitted has recorded the key in _oidToAlias, so fills
        /// that arrive first wait in the list until then.
        /// </summary>
        private void ApiOnOrderFillData(TTFillObj pFillObj)
        {
            // Initialised before the try block so the catch handler can include whatever alias was
            // resolved.
            String alias = "";
            try
            {
                var instr = (TTInstrObj) pFillObj.Instrument;
                alias = get_contract_key(instr.Exchange, instr.ContractFormatted);
                if (!_portfolio.ContainsKey(alias))
                {
                    Debug("debug OnOrderFillData(): unknown instrument: " + alias);
                    return;
                }

                var oid = (String) pFillObj.get_Get("SiteOrderKey");
                if (!_oidToExecutions.ContainsKey(oid))
                {
                    _oidToExecutions.Add(oid, new List<TTFillObj>());
                }
                _oidToExecutions[oid].Add(pFillObj);

                send_executions(oid);

                update_trader_info(alias);
            }
            catch (Exception e)
            {
                Info("OnOrderFillData(): error: " + alias + "; " + pFillObj + ";" + e.StackTrace);
            }
        }

        /// <summary>
        /// Takes the instrument from the old order object, the state the order was in before
        /// deletion, and reports the deleted quantity.
        /// </summary>
        private void ApiOnOrderDeleted(TTOrderObj pNewOrderObj, TTOrderObj pOldOrderObj, String sSiteOrderKey,
            enumOrderNotifyState eOrderState, enumOrderAction eOrderAction, int delQty)
        {
            try
            {
                // try find orders just in subscribed instruments
                var instr = (TTInstrObj) pOldOrderObj.Instrument;
                var alias = get_contract_key(instr.Exchange, instr.ContractFormatted);
                if (!_portfolio.ContainsKey(alias))
                {
                    Debug("debug OnOrderFilled(): unknown instrument: " + alias);
                    return;
                }

                _listener.on_order_deleted(alias, sSiteOrderKey, (int) eOrderState, (int) eOrderAction,
                    delQty);
                update_trader_info(alias);
            }
            catch (Exception e)
            {
                Info("OnOrderFilled(): error: " + e.Message);
            }
        }

        /// <summary>
        /// Delivers and then discards every buffered fill for one order key. It returns early
        /// without clearing anything when the key has no alias yet or no fill list, which is how
        /// early fills are held back.
        /// </summary>
        private void send_executions(String oid)
        {
            if (!_oidToAlias.ContainsKey(oid))
            {
                Console.WriteLine("!oid_to_alias.ContainsKey(oid) for " + oid);
                return;
            }

            if (!_oidToExecutions.ContainsKey(oid))
            {
                Console.WriteLine("!oid_to_executions.ContainsKey(oid) for " + oid);
                return;
            }

            var alias = _oidToAlias[oid];
            var execs = _oidToExecutions[oid];

            // Each fill is rechecked against _portfolio. Fills for instruments unsubscribed since
            // they were queued are skipped but still cleared below.
            foreach (var fill in execs)
            {
                var instr = (TTInstrObj) fill.Instrument;
                var foundAlias = get_contract_key(instr.Exchange, instr.ContractFormatted);
                if (!_portfolio.ContainsKey(foundAlias)) continue;

                var values = (Array) fill.get_Get("NetQty,Price#,BuySell");
                var netQty = (int) values.GetValue(0);
                var price = (double) values.GetValue(1);
                var isBuy = (String) values.GetValue(2) == "B";

                try
                {
                    // Passes both aliases: foundAlias comes from the fill's instrument and alias
                    // from the order recorded at submit time.
                    _listener.on_execution(foundAlias, oid, alias, netQty, price, isBuy);
                }
                catch (Exception e)
                {
                    // A listener error on one fill is logged and does not stop delivery of the
                    // remaining fills.
                    Info("OnOrderFillData(): error: " + alias + "; " + foundAlias + "; " + netQty + "; " + price + "; " +
                         isBuy + "; " + fill + ";" + e.StackTrace);
                }
            }
            // Clearing after delivery ensures each fill is reported to the listener at most once,
            // even though the list object stays in the dictionary.
            execs.Clear();
        }

        /// <summary>
        /// Publishes the instrument's P&amp;L, net position, working buy and sell quantities, and
        /// the fill count of its own order set. That order set is the one ApiOnNotifyFound assigns
        /// to instr.OrderSet, so this depends on that handler having run first.
        /// </summary>
        private void update_trader_info(String alias)
        {
            try
            {
                if (!_portfolio.ContainsKey(alias))
                {
                    Info("update_trader_info(): unknown alias: " + alias);
                    return;
                }
                var instr = _portfolio[alias];
                var data = (Array) instr.get_Get("PL^,NetPos,BuyWrk,SellWrk");
                var pl = (double) data.GetValue(0);
                var pos = (int) data.GetValue(1);
                var buys = (int) data.GetValue(2);
                var sells = (int) data.GetValue(3);

                // NetFillCnt is read from the per-instrument order set rather than from the shared
                // one.
                var fillcnt = (int) ((TTOrderSet) instr.OrderSet).get_Get("NetFillCnt");
                _listener.on_status(instr.Alias, pl, pos, buys, sells, fillcnt);
            }
            catch (Exception e)
            {
                Info("update_trader_info error: " + alias + ", " + e.StackTrace);
            }
        }

        /// <summary>
        /// Begins a subscription by building an instrument description and opening it; success is
        /// reported later by ApiOnNotifyFound or ApiOnNotifyNotFound. Product is the first
        /// space-separated token of the contract, so "ABC DEF" gives "ABC".
        /// </summary>
        public void ApiSubscribe(String contract, String exchange, String type)
        {
            Console.WriteLine("subscribe: " + contract);
            try
            {
                // An empty or all-space contract leaves Split with no entries, so [0] throws and
                // the catch reports instrument_not_found.
                var instr= new TTInstrObjClass
                {
                    Exchange = exchange,
                    ProdType = type,
                    Product = contract.Split(new[] {" "}, 2, StringSplitOptions.RemoveEmptyEntries)[0],
                    Contract = contract
                };
                open_instrument(instr);
            }
            catch (Exception e)
            {
                _listener.on_aux(Format("tt_instr: Error during TT instrument ({0}/{1}/{2}) subscription process.",
                    contract, exchange, type));
                _listener.instrument_not_found(contract, exchange, type, e.Message);
            }
        }

        /// <summary>
        /// Stops notifications for the instrument and forgets its alias. Any buffered fills and
        /// depth state under that alias are left in their dictionaries.
        /// </summary>
        public void ApiUnsubscribe(String alias)
        {
            Console.WriteLine("unsubscribe " + alias);
            try
            {
                if (!_portfolio.ContainsKey(alias))
                {
                    Console.WriteLine("unsubscribe " + alias + " - No such instrument!");
                    _listener.on_aux(
                        Format("tt_instr: Unable to unsubscribe TT instrument (alias: {0}) -  not found in list of subscribed instruments.", alias));
                    return;
                }

                var instr = _portfolio[alias];
                _tradesNotify.DetachInstrument(instr);
                _bbaDomNotify.DetachInstrument(instr);
                // Clearing the alias on the library object detaches it from the key used by this
                // class.
                instr.Alias = "";
                _portfolio.Remove(alias);
                _listener.on_aux(Format("tt_instr: TT instrument ({0}/{1}/{2}) detached from notification and alias cleared.",
                    instr.Contract, instr.Exchange, instr.ProdType));
            }
            catch (Exception e)
            {
                Info("unsubscribe error: " + e.Message);
            }
        }

        /// <summary>
        /// Completes a subscription when the library finds the instrument. It rejects an alias that
        /// is already subscribed, stamps the alias on the instrument, registers it with the
        /// listener along with tick size and point value, gives it its own order set, and replays
        /// existing orders for it.
        /// </summary>
        private void ApiOnNotifyFound(TTInstrNotify sender, TTInstrObj instrument)
        {
            try
            {
                var alias = get_contract_key(instrument.Exchange, instrument.ContractFormatted);
                // A second find for the same exchange and contract is reported as not found with
                // reason "duplicate", and the first registration is kept.
                if (_portfolio.ContainsKey(alias))
                {
                    _listener.instrument_not_found(instrument.Contract, instrument.Exchange, instrument.ProdType,
                        "duplicate");
                    _listener.on_aux(Format("tt_instr: Duplicated TT instrument (alias: {0}) in list of subscribed instruments.", alias));

                    return;
                }

                instrument.Alias = alias;
                _listener.on_aux(Format("tt_instr: First notification on TT instrument (alias: {0}) - alias applied to instrument.", alias));

                var pointValue = (double) instrument.get_Get("PointValue");
                // The tick price is taken as one tick above zero, so it equals the instrument's
                // tick size.
                var tick = (double) instrument.get_TickPrice(0, 1, "#");

                _portfolio.Add(instrument.Alias, instrument);
                _listener.add_instrument(instrument.ContractFormatted, instrument.Exchange, instrument.ProdType, tick,
                    pointValue);

                // The per-instrument order set filters orders through the instrument's selector
                // and caches fills. update_trader_info reads NetFillCnt from it.
                var orderSet = new TTOrderSetClass
                               {
                                   EnableFillCaching = 1,
                                   OrderSelector = instrument.CreateOrderSelector
                               };
                instrument.OrderSet = orderSet;
                orderSet.Open(0);

                // Orders placed before this subscription are replayed as simulated submits, so the
                // listener sees them and their keys enter _oidToAlias.
                for (var i = 1; i <= _ttOrderSet.Count; i++)
                {
                    var order = (TTOrderObj) _ttOrderSet[i];
                    var orderInstrument = (TTInstrObj) order.Instrument;
                    var orderAlias = get_contract_key(orderInstrument.Exchange, orderInstrument.ContractFormatted);
                    if (instrument.Alias != orderAlias) continue;

                    var values = (Array) order.get_Get("Time,Date,Contract,Qty,Price,SiteOrderKey");
                    var oid = (String) values.GetValue(5);
                    var size = (int) values.GetValue(3);

                    ApiOnOrderSubmitted(order, null, oid, enumOrderAction.oaSimulate, size, "", "");
                }

                update_trader_info(alias);
            }
            catch (Exception e)
            {
                // Uses instrument.Alias in the message, which is still empty if the failure
                // happened before the alias was applied.
                Info(Format("Error during processing of 'OnNotifyFound'. Contract: {0}; error: {1}", instrument.Alias,
                    e.Message));
            }
        }

        /// <summary>
        /// Reports a failed lookup with reason "none" so the requester can tell it apart from a
        /// "duplicate" rejection.
        /// </summary>
        private void ApiOnNotifyNotFound(TTInstrNotify sender, TTInstrObj instrument)
        {
            _listener.instrument_not_found(instrument.Contract, instrument.Exchange, instrument.ProdType, "none");
        }

        /// <summary>
        /// Turns raw price updates into trade prints. Within each instrument's update it collects
        /// last price, last quantity, aggressor side and OTC type into one reused block, and it
        /// hands the block to TradesReporter when a quantity was seen. Fields absent from an update
        /// keep values from the previous update in the same list.
        /// </summary>
        private void ApiOnPriceListUpdate(TTInstrNotify sender)
        {
            if (sender == null) return;
            try
            {
                var newTrade = new TradeDatablock("");
                foreach (ITTPriceUpdate pu in sender.PriceList)
                {
                    // here we're getting updates for a particular instrument in the list
                    foreach (ITTPriceEntry pe in pu)
                    {
                        if (pe.isOTC != 0)
                            newTrade.Type = pe.isOTC;
                        switch (pe.PriceID)
                        {
                            case enumPriceID.pidLast:
                                newTrade.Price = pe.toDouble();
                                break;
                            case enumPriceID.pidLastQty:
                                newTrade.Quantity = (int) pe.toDouble();
                                break;
                            case enumPriceID.pidAggressor:
                                // Bid-side aggressor maps to -1 and ask-side to +1; any other
                                // indicator leaves the previous value.
                                if (pe.toDouble() == Convert.ToDouble(enumTradeIndicator.tiBid))
                                    newTrade.Aggressor = -1;
                                else if (pe.toDouble() == Convert.ToDouble(enumTradeIndicator.tiAsk))
                                    newTrade.Aggressor = +1;
                                break;
                            case enumPriceID.pidAggressorQty:
                                break;
                        }
                    }

                    // Updates with no last quantity are not trades. Resetting Quantity after
                    // handing off stops the next instrument from reusing this quantity;
                    // TradesReporter copies the values, so reusing the block is fine.
                    if (newTrade.Quantity > 0)
                    {
                        newTrade.Alias = ((TTInstrObj) pu.Instrument).Alias;
                        _tradesReporter.on_datablock(newTrade);
                        newTrade.Quantity = 0;
                    }
                }
                // Flushing at the end of the list sends the last merged trade instead of holding
                // it until the next update.
                _tradesReporter.Flush();
            }
            catch (Exception e)
            {
                Info(Format("Error during processing of 'OnNotifyUpdate'. Error: {0}", e.Message));
            }
        }

        /// <summary>
        /// Publishes top-of-book bid and ask with sizes, then refreshes trader status. Updates
        /// arriving before an alias is applied (null alias) are ignored.
        /// </summary>
        private void ApiOnNotifyUpdate(TTInstrNotify sender, TTInstrObj instrument)
        {
            if (instrument.Alias == null) return;
            try
            {
                // this works for mid-level BBA depth
                var data = (Array) instrument.get_Get("Bid#,BidQty&,Ask#,AskQty&");
                // Any missing value among the four fields skips the whole snapshot, so the
                // listener never receives a partly empty top of book.
                for (var i = 0; i < data.Length; i++)
                {
                    if (data.GetValue(i) == null)
                        return;
                }
                var bid = (double) data.GetValue(0);
                var bidQ = (int) data.GetValue(1);
                var ask = (double) data.GetValue(2);
                var askQ = (int) data.GetValue(3);

                InstrumentData instrumentData;
                // Makes sure a depth-state entry exists for this alias, as the depth handler does.
                if (!_instruments.TryGetValue(instrument.Alias, out instrumentData))
                {
                    instrumentData = new InstrumentData();
                    _instruments.Add(instrument.Alias, instrumentData);
                }

                _listener.on_snapshot(instrument.Alias, bid, bidQ, ask, askQ);
                update_trader_info(instrument.Alias);
            }
            catch (Exception e)
            {
                Info(Format("Error during processing of 'OnNotifyUpdate'. Contract: {0}; error: {1}", instrument.Alias,
                    e.Message));
            }
        }

        /// <summary>
        /// Publishes depth as differences from the last stored book. Prices are converted to
        /// integer tick counts before comparison, and the new book replaces the stored one only
        /// after both sides have been diffed.
        /// </summary>
        private void ApiOnNotifyDepthData(TTInstrNotify sender, TTInstrObj instrument)
        {
            if (instrument.Alias == null) return;
            try
            {
                InstrumentData instrumentData;
                if (!_instruments.TryGetValue(instrument.Alias, out instrumentData))
                {
                    instrumentData = new InstrumentData();
                    _instruments.Add(instrument.Alias, instrumentData);
                }

                var pips = (double) instrument.get_TickPrice(0, 1, "#");

                // Before any depth has been stored, the old books are the empty lists created by
                // InstrumentData.
                var oldBids = instrumentData.Bids;
                var oldAsks = instrumentData.Asks;

                var newBids = GetDomData(instrument, "BidDepth#(0)", pips);
                var newAsks = GetDomData(instrument, "AskDepth#(0)", pips);

                int[] prices, sizeDiffs;
                IncrementalUpdateCalculator.ExtractDomUpdates(oldBids, newBids, true, out prices, out sizeDiffs);
                // The listener is called only when a side actually has changes; true marks the bid
                // side and false the ask side.
                if (prices.Length > 0)
                    _listener.on_depth_incr(instrument.Alias, true, prices, sizeDiffs);

                IncrementalUpdateCalculator.ExtractDomUpdates(oldAsks, newAsks, false, out prices, out sizeDiffs);
                if (prices.Length > 0)
                    _listener.on_depth_incr(instrument.Alias, false, prices, sizeDiffs);

                // The stored books are swapped in only when no exception occurred. After a failure
                // the next update is diffed against the last good book.
                instrumentData.Bids = newBids;
                instrumentData.Asks = newAsks;
            }
            catch (Exception e)
            {
                Info(Format("Error during processing of 'OnNotifyDepthData'. Contract: {0}; error: {1}", instrument.Alias,
                    e.Message));
            }
        }
   
        #endregion

        #region Framework

        /// <summary>
        /// Enables implied prices merged into direct prices, attaches the instrument to both the
        /// depth/price notifier and the trades notifier, and then opens it. Attaching before Open
        /// is what lets the notifiers deliver the found or not-found result.
        /// </summary>
        private void open_instrument(TTInstrObj instr)
        {
            instr.CalculateTTImplieds = 1;
            instr.MergeImpliedsIntoDirect = 1;
            _bbaDomNotify.AttachInstrument(instr);
            _tradesNotify.AttachInstrument(instr);
            instr.Open(1);
            _listener.on_aux(Format("tt_instr: TT instrument ({0}/{1}/{2}) attached to notification and Open() called.",
                instr.Contract, instr.Exchange, instr.ProdType));
        }

        /// <summary>
        /// Converts the library's two-column depth array into a list of price entries: column 0
        /// holds the price, converted to ticks, and column 1 holds the size. A null array gives an
        /// empty book.
        /// </summary>
        private static List<PriceEntry> GetDomData(ITTInstrObj instrument, string dataKeyName, double pips)
        {
            var boxedEntries = (Array) instrument.get_Get(dataKeyName);
            if (boxedEntries == null)
                return new List<PriceEntry>();

            // GetUpperBound gives the last row index, so the loop runs through uBound inclusive.
            var uBound = boxedEntries.GetUpperBound(0);
            var entries = new List<PriceEntry>(uBound);
            for (var i = 0; i <= uBound; i++)
            {
                entries.Add(new PriceEntry(Price2Int((double) boxedEntries.GetValue(i, 0), pips),
                    (int) boxedEntries.GetValue(i, 1)));
            }
            return entries;
        }

        /// <summary>
        /// Rounds to the nearest whole tick so floating error does not split one level into two.
        /// Example: price 1234.50 with tick 0.25 gives 4938.
        /// </summary>
        private static int Price2Int(double price, double pips)
        {
            return (int) Round(price/pips);
        }

        #endregion

        #region Private members

        /// <summary>
        /// The shared order set covering all orders; cancel, flatten and replay logic iterate it.
        /// </summary>
        private readonly TTOrderSetClass _ttOrderSet;
        private readonly TradesReporter _tradesReporter;
        private readonly TTInstrNotify _tradesNotify;
        private readonly TTInstrNotify _bbaDomNotify;
        private readonly TT_Listener _listener;
        private readonly TTDropHandler _drop;
        private readonly TTGate _ttGate;

        /// <summary>
        /// Maps site order key to the alias recorded at submit time; send_executions uses it to
        /// decide when buffered fills may be delivered.
        /// </summary>
        private readonly Dictionary<String, String> _oidToAlias =
            new Dictionary<String, String>(Ordinal);

        /// <summary>
        /// Fills waiting for delivery, per site order key; the lists are emptied after each
        /// delivery.
        /// </summary>
        private readonly Dictionary<String, List<TTFillObj>> _oidToExecutions =
            new Dictionary<String, List<TTFillObj>>(Ordinal);

        /// <summary>
        /// Subscribed instruments by alias (exchange plus formatted contract). Membership here
        /// decides which events are forwarded.
        /// </summary>
        private readonly Dictionary<String, TTInstrObj> _portfolio =
            new Dictionary<String, TTInstrObj>(Ordinal);

        /// <summary>
        /// Last published depth per alias, used as the baseline for the next incremental update.
        /// </summary>
        private readonly Dictionary<String, InstrumentData> _instruments = new Dictionary<String, InstrumentData>(Ordinal);

        /// <summary>
        /// Holds one instrument's last bid and ask books, in tick-price units.
        /// </summary>
        private sealed class InstrumentData
        {
            public InstrumentData()
            {
                Bids = new List<PriceEntry>();
                Asks = new List<PriceEntry>();
            }

            public List<PriceEntry> Bids { get; set; }
            public List<PriceEntry> Asks { get; set; }
        }

        /// <summary>
        /// One trade print. Compare ignores Quantity, so consecutive prints that agree on alias,
        /// price, aggressor and type can be merged by adding quantities.
        /// </summary>
        private sealed class TradeDatablock
        {
            public TradeDatablock(String alias)
            {
                Alias = alias;
            }

            public String Alias { get; set; }
            public double Price { get; set; }
            public int Quantity { get; set; }
            public int Aggressor { get; set; }
            public int Type { get; set; }

            /// <summary>
            /// Copies every field, so the caller can keep reusing its own block afterwards.
            /// </summary>
            public void Init(TradeDatablock tdb)
            {
                Alias = tdb.Alias;
                Price = tdb.Price;
                Quantity = tdb.Quantity;
                Aggressor = tdb.Aggressor;
                Type = tdb.Type;
            }

            public bool Compare(TradeDatablock tdb)
            {
                return tdb.Alias == Alias && tdb.Price == Price && tdb.Aggressor == Aggressor && tdb.Type == Type;
            }
        }

        /// <summary>
        /// Merges consecutive matching trade prints into one listener call. Example: prints of 2
        /// and 3 at the same price, side and alias followed by a different print produce a single
        /// on_trade with quantity 5.
        /// </summary>
        private sealed class TradesReporter
        {
            private readonly TradeDatablock _trade = new TradeDatablock("");
            private readonly TT_Listener _listener;

            public TradesReporter(TT_Listener listener)
            {
                _listener = listener;
            }

            public void on_datablock(TradeDatablock tdb)
            {
                // A matching print only adds quantity; a different print first sends the
                // accumulated one and then starts a new accumulation from a copy.
                if (_trade.Compare(tdb))
                {
                    _trade.Quantity += tdb.Quantity;
                    return;
                }
                Flush();
                _trade.Init(tdb);
            }

            public void Flush()
            {
                // A zero quantity means nothing is pending, so repeated Flush calls send nothing
                // more.
                if (_trade.Quantity > 0)
                {
                    _listener.on_trade(_trade.Alias, _trade.Price, _trade.Quantity, _trade.Aggressor, _trade.Type);
                    _trade.Quantity = 0;
                }
            }
        }

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Registers with the listener first, then builds the gateway, both notifiers, the shared
        /// order set with sends, rejects and fills enabled, and the drop handler. Any failure is
        /// logged and shown as a warning rather than thrown, leaving the fields not yet assigned as
        /// null.
        /// </summary>
        public TtProvider(TT_Listener listener)
        {
            _listener = listener;
            listener.add_listener(this);
            try
            {
                _tradesReporter = new TradesReporter(_listener);
                _ttGate = new TTGateClass();

                _tradesNotify = new TTInstrNotifyClass {DeliverAllPriceUpdates = 1};

                _bbaDomNotify = new TTInstrNotifyClass
                                {
                                    EnableDepthUpdates = 1,
                                    EnablePriceUpdates = 1
                                };

                _ttOrderSet = new TTOrderSetClass
                              {
                                  EnableOrderRejectData = 1,
                                  EnableOrderSend = 1,
                                  EnableOrderFillData = 1,
                                  EnableFillCaching = 1,
                                  OrderStatusNotifyMode = enumOrderStatusNotifyMode.nmOpenAndClosed
                              };

                _drop = new TTDropHandlerClass();

                CreateTtApi();
            }
            catch (Exception e)
            {
                Debug(Format("Exception:{0}\n{1}", e.Message, e.StackTrace));
                Warn("Unable to connect to X_Trader API. Error message:\n" + e.Message);
            }
        }

        /// <summary>
        /// The finalizer passes false, so the library objects are released only through an explicit
        /// Dispose, fini or shut_down.
        /// </summary>
        ~TtProvider()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Formats a price the way the library displays it for this instrument. An unknown alias
        /// throws KeyNotFoundException from the dictionary indexer instead of being logged.
        /// </summary>
        public java.lang.String format_price(java.lang.String alias, double price)
        {
            var instr = _portfolio[(String) alias];
            return (String) instr.get_TickPrice(price, 0, "$");
        }

        #endregion

        #region Private

        /// <summary>
        /// Only the explicit path tears down the API; errors during teardown are logged at debug
        /// level and swallowed.
        /// </summary>
        private void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                try
                {
                    DestroyTtApi();
                }
                catch (Exception e)
                {
                    Debug(Format("Exception:{0}\n{1}", e.Message, e.StackTrace));
                }
            }
        }

        public void subscribe(java.lang.String contract, java.lang.String exchange, java.lang.String type)
        {
            ApiSubscribe((String) contract, (String) exchange, (String) type);
        }

        public void unsubscribe(java.lang.String alias)
        {
            ApiUnsubscribe((String) alias);
        }

        public void drag_and_drop(int hWnd)
        {
            ApiDragAndDrop(hWnd);
        }

        /// <summary>
        /// Same teardown as shut_down, followed by a one-second pause before returning.
        /// </summary>
        public void fini()
        {
            Dispose(true);
            Thread.Sleep(1000);
        }

        public void shut_down()
        {
            Dispose(true);
        }

        public void send_order(java.lang.String alias, bool isbuy, double limitPrice, double stopPrice, int qty)
        {
            ApiSendOrder((String) alias, isbuy, limitPrice, stopPrice, qty);
        }

        public void cancel_order(java.lang.String alias, java.lang.String orderId)
        {
            ApiCancelOrder((String) alias, (String) orderId);
        }

        public void cancel_all(java.lang.String alias)
        {
            ApiCancelAllOrders((String) alias);
        }

        /// <summary>
        /// Cancels working orders by alias, then flattens the net position; ApiClosePosition
        /// cancels again if working quantities are still reported.
        /// </summary>
        public void close_positions(java.lang.String alias)
        {
            ApiCancelAllOrders((String) alias);
            ApiClosePosition((String) alias);
        }

        /// <summary>
        /// Debug goes to the auxiliary channel; Info and Warn both use on_warn, with the flag set
        /// only for Warn.
        /// </summary>
        private void Debug(String message)
        {
            _listener.on_aux(message);
        }

        private void Info(String message)
        {
            _listener.on_warn(message, false);
        }

        private void Warn(String message)
        {
            _listener.on_warn(message, true);
        }

        /// <summary>
        /// Lets the given window handle accept instruments dragged in; ApiOnNotifyDrop then opens
        /// them.
        /// </summary>
        private void ApiDragAndDrop(int hWnd)
        {
            try
            {
                _drop.RegisterDropWindow(hWnd);
            }
            catch (Exception e)
            {
                Info("drag_and_drop error: " + e.Message);
            }
        }

        /// <summary>
        /// Opens each dropped instrument just as a subscription would, so ApiOnNotifyFound later
        /// registers it. The drop collection is indexed from 1, hence i + 1. If opening fails after
        /// an instrument was read, the failure goes to the listener as not found with "dropped" as
        /// the contract.
        /// </summary>
        private void ApiOnNotifyDrop()
        {
            TTInstrObj droppedInstrument = null;
            try
            {
                for (var i = 0; i < _drop.Count; i++)
                {
                    droppedInstrument = (TTInstrObj) _drop[i + 1];
                    Console.WriteLine("ApiOnNotifyDrop: {0} {1} {2}", droppedInstrument.Contract,
                        droppedInstrument.Exchange, droppedInstrument.ProdType);
                    _listener.on_aux(Format("tt_instr: TT instrument ({0}/{1}/{2}) dropped via drag-n-drop into DallaNix.",
                        droppedInstrument.Contract, droppedInstrument.Exchange, droppedInstrument.ProdType));
                    open_instrument(droppedInstrument);
                }
                Debug("dropped");
            }
            catch (Exception e)
            {
                if (droppedInstrument == null)
                    Info("Error during drag&drop: " + e.Message);
                else
                    _listener.instrument_not_found("dropped", droppedInstrument.Exchange, droppedInstrument.ProdType,
                        e.Message);
            }
            finally
            {
                // The drop handler is reset even after a failure.
                _drop.Reset();
            }
        }

        /// <summary>
        /// Builds the alias used as the key in every dictionary here: exchange, one space,
        /// formatted contract. Example: exchange "EXA" and contract "PROD1" give "EXA PROD1".
        /// </summary>
        private string get_contract_key(string exchange, string contractFormatted)
        {
            return exchange + " " + contractFormatted;
        }

        #endregion
    }
}
