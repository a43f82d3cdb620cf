// Stand-in for the X_TRADER API (namespace XTAPI): X_TRADER is a host program and is not rebuilt.
// Its objects raise the events that an X_TRADER client handles from what happens to them, on the
// market that StubMarket reads from the file DALLANIX_MARKET names.
namespace XTAPI
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using StubMarket;

    public enum enumPriceID { pidLast, pidLastQty, pidAggressor, pidAggressorQty }

    public enum enumTradeIndicator { tiUnknown, tiBid, tiAsk }

    public delegate void InstrNotifyEventHandler(TTInstrNotify pNotify, TTInstrObj pInstr);

    public delegate void PriceListEventHandler(TTInstrNotify pNotify);

    public delegate void DropEventHandler();

    /// <summary>The X_TRADER connection: making one starts a session on the market file.</summary>
    public class TTGate
    {
        internal static Market Market = new Market();

        /// <summary>
        /// Each new TTGate reloads the market file and forgets every notify object, order set,
        /// working order, fill and position made before it, which a new gate in X_TRADER does not
        /// do to the session's objects.
        /// </summary>
        public TTGate()
        {
            lock (StubMarket.Market.Sync)
            {
                Market = Market.Load() ?? new Market();
                TTInstrNotify.All.Clear();
                TTOrderSet.Reset();
            }
        }

        public object Customers
        {
            // A fixed one-customer list, where X_TRADER gives the customers that are set up in it.
            get { return new object[] { "<Default>" }; }
        }

        /// <summary>Answers one field, or an array for a comma-separated list of fields.</summary>
        internal static object Get(string keys, Func<string, object> field)
        {
            return keys.Contains(",") ? keys.Split(',').Select(field).ToArray() : field(keys);
        }
    }

    public class TTGateClass : TTGate
    {
    }

    public interface ITTInstrObj
    {
        object get_Get(string keys);
    }

    public class TTInstrObj : ITTInstrObj
    {
        /// <summary>Position and last price of each contract, shared by all its instrument objects.</summary>
        internal sealed class Book
        {
            public int NetPos;
            public double Cash;
            public double Last;
        }

        internal static readonly Dictionary<Instrument, Book> Books = new Dictionary<Instrument, Book>();

        internal Instrument Market;
        internal State Current;

        public string Exchange { get; set; }
        public string Product { get; set; }
        public string Contract { get; set; }
        public string ProdType { get; set; }
        public string Alias { get; set; }
        public object OrderSet { get; set; }
        /// <summary>
        /// Stored only, so no implied prices are calculated or merged here, unlike X_TRADER, where
        /// these switch TT's implied prices on.
        /// </summary>
        public int CalculateTTImplieds { get; set; }
        public int MergeImpliedsIntoDirect { get; set; }

        public string ContractFormatted
        {
            get { return Contract; }
        }

        public object CreateOrderSelector
        {
            get { return this; }
        }

        internal Book Position
        {
            get
            {
                Book book;
                if (Books.TryGetValue(Market, out book) == false)
                {
                    Books[Market] = book = new Book();
                }
                return book;
            }
        }

        /// <summary>
        /// Finds the instrument by exchange, product and contract (a product, where set, is the
        /// contract's first word), then publishes its states in order.
        /// </summary>
        public void Open(int flags)
        {
            lock (StubMarket.Market.Sync)
            {
                Market = Product == null || Product == Contract.Split(' ')[0] ? TTGate.Market.Find(Exchange, Contract) : null;
                foreach (var notify in TTInstrNotify.All.ToList())
                {
                    // OnNotifyFound or OnNotifyNotFound is raised here, inside Open and with Sync
                    // held, so a handler runs before Open returns; X_TRADER raises them later as
                    // events, after Open has returned.
                    notify.Found(this, Market != null);
                }
            }
            if (Market == null)
            {
                return;
            }
            TTGate.Market.Play(Market, state =>
            {
                Current = state;
                if (state.Trades.Count > 0)
                {
                    Position.Last = state.Trades.Last().Price;
                }
                foreach (var notify in TTInstrNotify.All.ToList())
                {
                    notify.Publish(this, state);
                }
            }, () => TTInstrNotify.All.Any(n => n.IsAttached(this)));
        }

        public object get_Get(string keys)
        {
            return TTGate.Get(keys, Field);
        }

        /// <summary>The price rounded to the tick and moved by ticks: a double for "#", text for "$".</summary>
        public object get_TickPrice(double price, int ticks, string format)
        {
            var value = (Math.Round(price / Market.Tick) + ticks) * Market.Tick;
            return format == "$" ? (object)Market.Format(value) : value;
        }

        private object Field(string key)
        {
            var state = Current ?? new State();
            switch (key)
            {
                case "Bid#": return state.Bid;
                case "Ask#": return state.Ask;
                case "BidQty&": return state.Bid == null ? (object)null : state.BidSize;
                case "AskQty&": return state.Ask == null ? (object)null : state.AskSize;
                case "BidDepth#(0)": return Depth(state.Bids);
                case "AskDepth#(0)": return Depth(state.Asks);
                case "Last": return Position.Last;
                case "PointValue": return Market.PointValue;
                case "NetPos": return Position.NetPos;
                case "PL^": return (Position.NetPos * Position.Last - Position.Cash) * Market.PointValue;
                case "BuyWrk": return TTOrderSet.WorkingQuantity(this, true);
                case "SellWrk": return TTOrderSet.WorkingQuantity(this, false);
                default: throw new ArgumentException("unknown instrument field: " + key);
            }
        }

        private static object Depth(List<Level> levels)
        {
            if (levels.Count == 0)
            {
                return null;
            }
            var depth = new object[levels.Count, 2];
            for (var i = 0; i < levels.Count; i++)
            {
                depth[i, 0] = levels[i].Price;
                depth[i, 1] = levels[i].Size;
            }
            return depth;
        }
    }

    public class TTInstrObjClass : TTInstrObj
    {
    }

    public interface ITTPriceEntry
    {
        int isOTC { get; }
        enumPriceID PriceID { get; }
        double toDouble();
    }

    public interface ITTPriceUpdate : IEnumerable
    {
        object Instrument { get; }
    }

    public class TTInstrNotify
    {
        internal static readonly List<TTInstrNotify> All = new List<TTInstrNotify>();
        private readonly List<TTInstrObj> _attached = new List<TTInstrObj>();

        public TTInstrNotify()
        {
            lock (StubMarket.Market.Sync)
            {
                All.Add(this);
            }
        }

        public event InstrNotifyEventHandler OnNotifyFound;
        public event InstrNotifyEventHandler OnNotifyNotFound;
        public event InstrNotifyEventHandler OnNotifyUpdate;
        public event InstrNotifyEventHandler OnNotifyDepthData;
        public event PriceListEventHandler OnPriceListUpdate;

        public int DeliverAllPriceUpdates { get; set; }
        public int EnableDepthUpdates { get; set; }
        public int EnablePriceUpdates { get; set; }

        /// <summary>The trades of the last update, one price update a trade.</summary>
        public IEnumerable PriceList { get; private set; }

        public void AttachInstrument(TTInstrObj instrument)
        {
            lock (StubMarket.Market.Sync)
            {
                _attached.Add(instrument);
            }
        }

        public void DetachInstrument(TTInstrObj instrument)
        {
            lock (StubMarket.Market.Sync)
            {
                _attached.Remove(instrument);
            }
        }

        internal bool IsAttached(TTInstrObj instrument)
        {
            return _attached.Contains(instrument);
        }

        internal void Found(TTInstrObj instrument, bool found)
        {
            var handler = found ? OnNotifyFound : OnNotifyNotFound;
            if (IsAttached(instrument) && handler != null)
            {
                handler(this, instrument);
            }
        }

        internal void Publish(TTInstrObj instrument, State state)
        {
            if (IsAttached(instrument) == false)
            {
                return;
            }
            if (EnablePriceUpdates != 0 && OnNotifyUpdate != null)
            {
                OnNotifyUpdate(this, instrument);
            }
            if (EnableDepthUpdates != 0 && OnNotifyDepthData != null)
            {
                OnNotifyDepthData(this, instrument);
            }
            if (DeliverAllPriceUpdates != 0 && state.Trades.Count > 0 && OnPriceListUpdate != null)
            {
                PriceList = state.Trades.Select(t => new PriceUpdate(instrument, t)).ToList();
                OnPriceListUpdate(this);
            }
        }

        private sealed class PriceUpdate : List<ITTPriceEntry>, ITTPriceUpdate
        {
            public PriceUpdate(TTInstrObj instrument, Trade trade)
            {
                Instrument = instrument;
                var indicator = trade.Aggressor > 0 ? enumTradeIndicator.tiAsk : trade.Aggressor < 0 ? enumTradeIndicator.tiBid : enumTradeIndicator.tiUnknown;
                Add(new PriceEntry(enumPriceID.pidLast, trade.Price));
                Add(new PriceEntry(enumPriceID.pidLastQty, trade.Size));
                Add(new PriceEntry(enumPriceID.pidAggressor, (double)indicator));
            }

            public object Instrument { get; private set; }
        }

        private sealed class PriceEntry : ITTPriceEntry
        {
            private readonly double _value;

            public PriceEntry(enumPriceID id, double value)
            {
                PriceID = id;
                _value = value;
            }

            public int isOTC
            {
                get { return 0; }
            }

            public enumPriceID PriceID { get; private set; }

            public double toDouble()
            {
                return _value;
            }
        }
    }

    public class TTInstrNotifyClass : TTInstrNotify
    {
    }

    /// <summary>Receives the drops that the market file names once a window is registered.</summary>
    public class TTDropHandler
    {
        private readonly List<TTInstrObj> _dropped = new List<TTInstrObj>();

        public event DropEventHandler OnNotifyDrop;

        public int Count
        {
            get { return _dropped.Count; }
        }

        public object this[int index]
        {
            get { return _dropped[index - 1]; }
        }

        public void RegisterDropWindow(int hWnd)
        {
            // The hWnd is ignored, and every drop that the market file names is delivered at once
            // with a single OnNotifyDrop inside this call; in X_TRADER drops arrive only when the
            // user drags an instrument onto the window.
            foreach (var drop in TTGate.Market.Drops)
            {
                var instrument = TTGate.Market.Find(drop[0], drop[1]);
                _dropped.Add(new TTInstrObjClass { Exchange = drop[0], Contract = drop[1], ProdType = instrument == null ? "" : instrument.Type });
            }
            if (_dropped.Count > 0 && OnNotifyDrop != null)
            {
                OnNotifyDrop();
            }
        }

        public void Reset()
        {
            _dropped.Clear();
        }
    }

    public class TTDropHandlerClass : TTDropHandler
    {
    }
}
