// Stand-in for the CQG API (namespace CQG): the CQG client is a host program and is not rebuilt.
// CQGCEL raises the events that a CQG client handles from what happens to it, on the market that
// StubMarket reads from the file DALLANIX_MARKET names: with no market file it reports a data
// error at start-up; the market's accounts are loaded with the gateway subscription, and with no
// account order routing is refused.
namespace CQG
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using StubMarket;

    public enum eAccountSubscriptionLevel { aslNone, aslGateway }

    public enum eConnectionStatus { csConnectionDown, csConnectionUp }

    public enum eAccountChangeType { actLastLoaded, actPositionAdded, actPositionChanged, actFilled }

    public enum eDataSubscriptionLevel { dslNone, dslDOM }

    public enum eQuoteType { qtTrade, qtBid, qtAsk }

    public delegate void CELStartedEventHandler();

    public delegate void DataErrorEventHandler(object obj, string errorDescription);

    public delegate void GWConnectionStatusChangedEventHandler(eConnectionStatus newStatus);

    public delegate void AccountChangedEventHandler(eAccountChangeType change, ICQGAccount account, ICQGPosition position);

    public delegate void OrderChangedEventHandler(eChangeType change, ICQGOrder order, ICQGOrderProperties oldProperties, ICQGFill fill, ICQGError error);

    public delegate void QueryProgressEventHandler(CQGOrdersQuery query, CQGError error);

    public delegate void InstrumentSubscribedEventHandler(string symbol, CQGInstrument instrument);

    public delegate void InstrumentChangedEventHandler(ICQGInstrument instrument, ICQGQuotes quotes, ICQGInstrumentProperties properties);

    public delegate void InstrumentDOMChangedEventHandler(ICQGInstrument instrument, ICQGDOMQuotes prevAsks, ICQGDOMQuotes prevBids);

    public delegate void IncorrectSymbolEventHandler(string symbol);

    public class CQGCEL
    {
        private eAccountSubscriptionLevel _accountSubscriptionLevel;
        private int _lastId;

        public CQGCEL()
        {
            Instruments = new CQGInstruments();
            Accounts = new CQGAccounts();
            Orders = new CQGOrders();
        }

        public event CELStartedEventHandler CELStarted;
        public event DataErrorEventHandler DataError;
        public event GWConnectionStatusChangedEventHandler GWConnectionStatusChanged;
        public event AccountChangedEventHandler AccountChanged;
        public event OrderChangedEventHandler OrderChanged;
        public event QueryProgressEventHandler QueryProgress;
        public event InstrumentSubscribedEventHandler InstrumentSubscribed;
        public event InstrumentChangedEventHandler InstrumentChanged;
        public event InstrumentDOMChangedEventHandler InstrumentDOMChanged;
        public event IncorrectSymbolEventHandler IncorrectSymbol;

        internal Market Market { get; private set; }
        public bool IsStarted { get; private set; }
        public CQGInstruments Instruments { get; private set; }
        public CQGAccounts Accounts { get; private set; }
        public CQGOrders Orders { get; private set; }

        /// <summary>Setting the gateway level loads the market's accounts; with none there is no order routing.</summary>
        public eAccountSubscriptionLevel AccountSubscriptionLevel
        {
            get { return _accountSubscriptionLevel; }
            set
            {
                if (value == _accountSubscriptionLevel)
                {
                    return;
                }
                if (value == eAccountSubscriptionLevel.aslGateway && Market.Accounts.Count == 0)
                {
                    throw new InvalidOperationException("No order routing: the gateway has no trading account.");
                }
                _accountSubscriptionLevel = value;
                if (value == eAccountSubscriptionLevel.aslGateway)
                {
                    Accounts.AddRange(Market.Accounts.Select(a => new CQGAccount(a[0], a[1])));
                    if (AccountChanged != null)
                    {
                        AccountChanged(eAccountChangeType.actLastLoaded, null, null);
                    }
                }
            }
        }

        public void Startup()
        {
            lock (Market.Sync)
            {
                Market = Market.Load();
                if (Market == null)
                {
                    if (DataError != null)
                    {
                        DataError(this, "No connection to CQG Integrated Client: no market is configured.");
                    }
                    return;
                }
                IsStarted = true;
                if (CELStarted != null)
                {
                    CELStarted();
                }
            }
        }

        public void Shutdown()
        {
            lock (Market.Sync)
            {
                IsStarted = false;
                Instruments.Clear();
            }
        }

        /// <summary>Subscribes the symbol (an instrument's contract) and publishes its states.</summary>
        public void NewInstrument(string symbol)
        {
            var found = Market.Find(null, symbol);
            if (found == null)
            {
                lock (Market.Sync)
                {
                    if (IncorrectSymbol != null)
                    {
                        IncorrectSymbol(symbol);
                    }
                }
                return;
            }
            var instrument = new CQGInstrument(found);
            Instruments.Add(instrument);
            Market.Play(found, state =>
            {
                var prevBids = instrument.DOMBids;
                var prevAsks = instrument.DOMAsks;
                var isFirst = instrument.Trade == null;
                instrument.Apply(state);
                foreach (var account in Accounts)
                {
                    account.Positions.Mark(instrument);
                }
                if (isFirst && InstrumentSubscribed != null)
                {
                    InstrumentSubscribed(symbol, instrument);
                }
                else if (isFirst == false && InstrumentChanged != null)
                {
                    InstrumentChanged(instrument, instrument.Quotes, null);
                }
                if (instrument.DataSubscriptionLevel == eDataSubscriptionLevel.dslDOM && InstrumentDOMChanged != null)
                {
                    InstrumentDOMChanged(instrument, prevAsks, prevBids);
                }
            }, () => IsStarted && Instruments.Contains(instrument) && instrument.DataSubscriptionLevel != eDataSubscriptionLevel.dslNone);
        }

        public void RemoveInstrument(CQGInstrument instrument)
        {
            lock (Market.Sync)
            {
                Instruments.Remove(instrument);
            }
        }

        public CQGOrder CreateOrder(eOrderType type, CQGInstrument instrument, CQGAccount account, int quantity, eOrderSide side, double limitPrice, double stopPrice, string userData)
        {
            return new CQGOrder(this, type, instrument, account, quantity, limitPrice, stopPrice);
        }

        /// <summary>
        /// In this stub, excludeGtc, excludeParked and side are ignored, so every in-book order of
        /// the account on the instrument is cancelled. CQG uses those arguments to leave GTC and
        /// parked orders alone.
        /// </summary>
        public void CancelAllOrders(CQGAccount account, CQGInstrument instrument, bool excludeGtc, bool excludeParked, eOrderSide side)
        {
            foreach (var order in account.Orders.SelectByInstrumentName(instrument.FullName).SelectByOrderStatus(eOrderStatus.osInOrderBook))
            {
                order.Cancel();
            }
        }

        /// <summary>Answers at once with the account's orders on the instrument that are in the book.</summary>
        public void QueryOrders(CQGAccount account, CQGInstrument instrument, eOrderStatusFilter filter, DateTime since, eOrderSide side)
        {
            // In this stub, filter, since and side play no part in choosing the orders. CQG
            // selects the orders it reports by them.
            lock (Market.Sync)
            {
                var query = new CQGOrdersQuery { LastChunk = account.Orders.SelectByInstrumentName(instrument.FullName).SelectByOrderStatus(eOrderStatus.osInOrderBook) };
                if (QueryProgress != null)
                {
                    QueryProgress(query, null);
                }
            }
        }

        internal string NextId()
        {
            return (++_lastId).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        internal void RaiseOrderChanged(eChangeType change, CQGOrder order, CQGFill fill, CQGError error)
        {
            if (OrderChanged != null)
            {
                OrderChanged(change, order, null, fill, error);
            }
        }

        internal void RaisePositionChanged(CQGAccount account, CQGPosition position)
        {
            if (AccountChanged != null)
            {
                AccountChanged(eAccountChangeType.actPositionChanged, account, position);
            }
        }
    }

    public interface ICQGInstrumentProperties
    {
    }

    public interface ICQGQuote
    {
        double Price { get; }
        bool IsValid { get; }
    }

    public class CQGQuote : ICQGQuote
    {
        public double Price { get; internal set; }
        public int Volume { get; internal set; }
        public bool IsValid { get; internal set; }
    }

    public interface ICQGQuotes
    {
        CQGQuote this[eQuoteType type] { get; }
    }

    public interface ICQGDOMQuotes : IEnumerable
    {
        int Count { get; }
    }

    public class CQGDOMQuotes : List<CQGQuote>, ICQGDOMQuotes
    {
    }

    public interface ICQGInstrument
    {
        string FullName { get; }
        double TickSize { get; }
        int TodayCTotalVolume { get; }
        CQGQuote Trade { get; }
        CQGQuote Bid { get; }
        CQGQuote Ask { get; }
        ICQGQuotes Quotes { get; }
        CQGDOMQuotes DOMBids { get; }
        CQGDOMQuotes DOMAsks { get; }
    }

    public class CQGInstrument : ICQGInstrument, ICQGQuotes
    {
        internal readonly Instrument Market;

        internal CQGInstrument(Instrument market)
        {
            Market = market;
            DOMBids = new CQGDOMQuotes();
            DOMAsks = new CQGDOMQuotes();
        }

        public string FullName
        {
            get { return Market.Exchange + "." + Market.Contract; }
        }

        public string InstrumentType
        {
            get { return Market.Type; }
        }

        public double TickSize
        {
            get { return Market.Tick; }
        }

        public double TickValue
        {
            get { return Market.Tick * Market.PointValue; }
        }

        public eDataSubscriptionLevel DataSubscriptionLevel { get; set; }
        public int TodayCTotalVolume { get; private set; }
        public CQGQuote Trade { get; private set; }
        public CQGQuote Bid { get; private set; }
        public CQGQuote Ask { get; private set; }
        public CQGDOMQuotes DOMBids { get; private set; }
        public CQGDOMQuotes DOMAsks { get; private set; }

        public ICQGQuotes Quotes
        {
            get { return this; }
        }

        CQGQuote ICQGQuotes.this[eQuoteType type]
        {
            get { return type == eQuoteType.qtTrade ? Trade : type == eQuoteType.qtBid ? Bid : Ask; }
        }

        public string ToDisplayPrice(double price)
        {
            return Market.Format(price);
        }

        internal void Apply(State state)
        {
            Bid = new CQGQuote { Price = state.Bid ?? 0, Volume = state.BidSize, IsValid = state.Bid != null };
            Ask = new CQGQuote { Price = state.Ask ?? 0, Volume = state.AskSize, IsValid = state.Ask != null };
            if (state.Trades.Count > 0)
            {
                Trade = new CQGQuote { Price = state.Trades.Last().Price, Volume = state.Trades.Last().Size, IsValid = true };
                TodayCTotalVolume += state.Trades.Sum(t => t.Size);
            }
            Trade = Trade ?? new CQGQuote();
            DOMBids = Dom(state.Bids);
            DOMAsks = Dom(state.Asks);
        }

        internal void Traded(double price, int size)
        {
            Trade = new CQGQuote { Price = price, Volume = size, IsValid = true };
            TodayCTotalVolume += size;
        }

        private static CQGDOMQuotes Dom(IEnumerable<Level> levels)
        {
            var dom = new CQGDOMQuotes();
            dom.AddRange(levels.Select(l => new CQGQuote { Price = l.Price, Volume = l.Size, IsValid = true }));
            return dom;
        }
    }

    public class CQGInstruments : List<CQGInstrument>
    {
        public CQGInstrument this[string fullName]
        {
            get { return this.FirstOrDefault(i => i.FullName == fullName); }
        }
    }
}
