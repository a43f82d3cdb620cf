// Stand-in for the X_TRADER API: orders, fills and order sets. An order is filled against the
// book of its instrument's current state when it crosses it (a market order always does), moving
// the contract's net position; a stop order waits.
namespace XTAPI
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    public enum enumOrderNotifyState { onsWorking, onsFilled, onsDeleted }

    public enum enumOrderAction { oaAdd, oaChange, oaDelete, oaSimulate }

    public enum enumOrderStatusNotifyMode { nmOpenAndClosed }

    public delegate void OrderRejectedEventHandler(TTOrderObj pRejectedOrderObj);

    public delegate void OrderUpdatedEventHandler(TTOrderObj pNewOrderObj, TTOrderObj pOldOrderObj, string sSiteOrderKey, enumOrderNotifyState eOrderState, enumOrderAction eOrderAction, int updQty, string sOrderType, string sOrderTraits);

    public delegate void OrderSubmittedEventHandler(TTOrderObj pNewOrderObj, TTOrderObj pOldOrderObj, string sSiteOrderKey, enumOrderAction eOrderAction, int wrkQty, string sOrderType, string sOrderTraits);

    public delegate void OrderHeldEventHandler(TTOrderObj pNewOrderObj, TTOrderObj pOldOrderObj, string sSiteOrderKey, enumOrderAction eOrderAction, int ordQty);

    public delegate void OrderFilledEventHandler(TTOrderObj pNewOrderObj, TTOrderObj pOldOrderObj, string sSiteOrderKey, enumOrderNotifyState eOrderState, int fillQty);

    public delegate void OrderFillDataEventHandler(TTFillObj pFillObj);

    public delegate void OrderDeletedEventHandler(TTOrderObj pNewOrderObj, TTOrderObj pOldOrderObj, string sSiteOrderKey, enumOrderNotifyState eOrderState, enumOrderAction eOrderAction, int delQty);

    public class TTOrderProfileClass
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.Ordinal);

        public TTInstrObj Instrument { get; set; }
        public string Customer { get; set; }

        public void Set(string key, object value)
        {
            _values[key] = value;
        }

        internal object Get(string key)
        {
            object value;
            return _values.TryGetValue(key, out value) ? value : null;
        }
    }

    public class TTOrderObj
    {
        internal readonly Dictionary<string, object> Fields = new Dictionary<string, object>(StringComparer.Ordinal);
        internal int Remaining;
        internal bool Deleted;

        public object Instrument { get; internal set; }

        internal string Key
        {
            get { return (string)Fields["SiteOrderKey"]; }
        }

        internal bool IsBuy
        {
            get { return (string)Fields["BuySell"] == "B"; }
        }

        public int Delete
        {
            get { return TTOrderSet.Delete(this); }
        }

        public object get_Get(string keys)
        {
            return TTGate.Get(keys, k => Fields[k]);
        }
    }

    public class TTFillObj
    {
        internal readonly Dictionary<string, object> Fields = new Dictionary<string, object>(StringComparer.Ordinal);

        public object Instrument { get; internal set; }

        public object get_Get(string keys)
        {
            return TTGate.Get(keys, k => Fields[k]);
        }
    }

    public class TTOrderSet
    {
        private static readonly List<TTOrderSet> OpenSets = new List<TTOrderSet>();
        private static readonly List<TTOrderObj> Working = new List<TTOrderObj>();
        private static readonly List<TTFillObj> Fills = new List<TTFillObj>();
        private static int _lastKey;

        public event OrderRejectedEventHandler OnOrderRejected;
        public event OrderUpdatedEventHandler OnOrderUpdated;
        public event OrderSubmittedEventHandler OnOrderSubmitted;
        public event OrderHeldEventHandler OnOrderHeld;
        public event OrderFilledEventHandler OnOrderFilled;
        public event OrderFillDataEventHandler OnOrderFillData;
        public event OrderDeletedEventHandler OnOrderDeleted;

        /// <summary>
        /// EnableOrderSend, EnableOrderRejectData, EnableOrderFillData, EnableFillCaching and
        /// OrderStatusNotifyMode are stored only: orders are sent and every event is raised
        /// whatever they hold, where X_TRADER needs EnableOrderSend set to send orders and
        /// EnableOrderFillData set to deliver fill data.
        /// </summary>
        public int EnableOrderRejectData { get; set; }
        public int EnableOrderSend { get; set; }
        public int EnableOrderFillData { get; set; }
        public int EnableFillCaching { get; set; }
        public enumOrderStatusNotifyMode OrderStatusNotifyMode { get; set; }
        public object OrderSelector { get; set; }

        /// <summary>The working orders of the selected instrument (all without a selector), from 1.</summary>
        public object this[int index]
        {
            get { return Orders()[index - 1]; }
        }

        public int Count
        {
            get { return Orders().Count; }
        }

        public void Open(int flags)
        {
            lock (StubMarket.Market.Sync)
            {
                OpenSets.Add(this);
            }
        }

        public void Close()
        {
            lock (StubMarket.Market.Sync)
            {
                OpenSets.Remove(this);
            }
        }

        public object get_Get(string key)
        {
            if (key != "NetFillCnt")
            {
                throw new ArgumentException("unknown order set field: " + key);
            }
            return Fills.Count(f => Selects(f.Instrument));
        }

        /// <summary>Places the order and gives the quantity placed: 0 when it is rejected.</summary>
        public int get_SendOrder(TTOrderProfileClass profile)
        {
            // All events of the order are raised synchronously here, with Sync held and before the
            // quantity is returned, and the fill is made against the instrument's current state
            // rather than an exchange; in X_TRADER these events arrive later, as the exchange
            // answers.
            lock (StubMarket.Market.Sync)
            {
                // Deletions are confirmed now: until then a deleted order stays in the sets.
                Working.RemoveAll(o => o.Deleted);
                var instrument = profile.Instrument;
                var type = (string)profile.Get("OrderType");
                var qty = int.Parse((string)profile.Get("Qty"), CultureInfo.InvariantCulture);
                var order = new TTOrderObj { Instrument = instrument, Remaining = qty };
                order.Fields["SiteOrderKey"] = (++_lastKey).ToString(CultureInfo.InvariantCulture);
                order.Fields["BuySell"] = profile.Get("BuySell");
                order.Fields["OrderQty"] = order.Fields["Qty"] = qty;
                order.Fields["Price#"] = order.Fields["Price"] = profile.Get("Limit#") ?? profile.Get("Stop#") ?? 0.0;
                order.Fields["Contract"] = instrument.Contract;
                order.Fields["Time"] = DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                order.Fields["Date"] = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                var sets = OpenSets.Where(s => s.Selects(instrument)).ToList();
                if (qty <= 0 || instrument.Market == null)
                {
                    sets.ForEach(s => { if (s.OnOrderRejected != null) s.OnOrderRejected(order); });
                    return 0;
                }
                Working.Add(order);
                if (profile.Get("OrderRestr") as string == "S")
                {
                    sets.ForEach(s => { if (s.OnOrderHeld != null) s.OnOrderHeld(order, null, order.Key, enumOrderAction.oaAdd, qty); });
                    return qty;
                }
                var fill = Cross(order, type == "M");
                if (fill != null && type == "M")
                {
                    // A market order is filled at once: its fill is reported before the order.
                    sets.ForEach(s => { if (s.OnOrderFillData != null) s.OnOrderFillData(fill); });
                }
                sets.ForEach(s => { if (s.OnOrderSubmitted != null) s.OnOrderSubmitted(order, null, order.Key, enumOrderAction.oaAdd, qty, type, ""); });
                // An order that does not cross when it is sent stays working and is never filled
                // later as new states are published, whereas on an exchange a resting limit order
                // fills once the market trades through its price.
                if (fill == null)
                {
                    return qty;
                }
                var fillQty = (int)fill.Fields["NetQty"];
                var state = order.Remaining > 0 ? enumOrderNotifyState.onsWorking : enumOrderNotifyState.onsFilled;
                if (type != "M")
                {
                    sets.ForEach(s => { if (s.OnOrderFillData != null) s.OnOrderFillData(fill); });
                }
                sets.ForEach(s => { if (s.OnOrderFilled != null) s.OnOrderFilled(order, null, order.Key, state, fillQty); });
                if (order.Remaining > 0)
                {
                    sets.ForEach(s => { if (s.OnOrderUpdated != null) s.OnOrderUpdated(order, null, order.Key, state, enumOrderAction.oaChange, order.Remaining, type, ""); });
                }
                return qty;
            }
        }

        internal static void Reset()
        {
            OpenSets.Clear();
            Working.Clear();
            Fills.Clear();
            TTInstrObj.Books.Clear();
            _lastKey = 0;
        }

        internal static int WorkingQuantity(TTInstrObj instrument, bool isBuy)
        {
            return Working.Where(o => o.Deleted == false && o.IsBuy == isBuy && SameContract(o.Instrument, instrument)).Sum(o => o.Remaining);
        }

        internal static int Delete(TTOrderObj order)
        {
            lock (StubMarket.Market.Sync)
            {
                if (order.Deleted || Working.Contains(order) == false)
                {
                    return 0;
                }
                order.Deleted = true;
                foreach (var set in OpenSets.Where(s => s.Selects(order.Instrument)).ToList())
                {
                    if (set.OnOrderDeleted != null)
                    {
                        set.OnOrderDeleted(order, order, order.Key, enumOrderNotifyState.onsDeleted, enumOrderAction.oaDelete, order.Remaining);
                    }
                }
                return 1;
            }
        }

        /// <summary>Fills the order against the best opposite level when it crosses it, or gives null.</summary>
        private static TTFillObj Cross(TTOrderObj order, bool isMarket)
        {
            var instrument = (TTInstrObj)order.Instrument;
            var state = instrument.Current;
            var best = state == null ? null : order.IsBuy ? state.Ask : state.Bid;
            if (best == null)
            {
                return null;
            }
            var limit = (double)order.Fields["Price#"];
            if (isMarket == false && (order.IsBuy ? limit < best : limit > best))
            {
                return null;
            }
            var available = order.IsBuy ? state.AskSize : state.BidSize;
            var size = Math.Min(order.Remaining, available > 0 ? available : order.Remaining);
            order.Remaining -= size;
            if (order.Remaining == 0)
            {
                Working.Remove(order);
            }
            if (isMarket)
            {
                order.Fields["Price#"] = order.Fields["Price"] = best.Value;
            }
            var book = instrument.Position;
            var signed = order.IsBuy ? size : -size;
            book.NetPos += signed;
            book.Cash += signed * best.Value;
            book.Last = best.Value;
            var fill = new TTFillObj { Instrument = instrument };
            fill.Fields["SiteOrderKey"] = order.Key;
            fill.Fields["NetQty"] = size;
            fill.Fields["Price#"] = best.Value;
            fill.Fields["BuySell"] = order.Fields["BuySell"];
            Fills.Add(fill);
            return fill;
        }

        private static bool SameContract(object a, object b)
        {
            var x = (TTInstrObj)a;
            var y = (TTInstrObj)b;
            return x.Exchange == y.Exchange && x.Contract == y.Contract;
        }

        private bool Selects(object instrument)
        {
            return OrderSelector == null || SameContract(OrderSelector, instrument);
        }

        private List<TTOrderObj> Orders()
        {
            return Working.Where(o => Selects(o.Instrument)).ToList();
        }
    }

    public class TTOrderSetClass : TTOrderSet
    {
    }
}
