// Stand-in for the CQG API: accounts, orders and positions. A placed order is rejected without a
// quantity or a price, else it rests in the book and is filled against its instrument's current book when it
// crosses it (a market order always does); a stop order waits.
namespace CQG
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public enum eOrderType { otMarket, otLimit, otStopLimit }

    /// <summary>
    /// This stub defines only the undefined side. CQG also defines buy and sell values, and here
    /// the side comes only from the sign of the quantity.
    /// </summary>
    public enum eOrderSide { osdUndefined }

    public enum eOrderStatus { osInOrderBook, osFilled, osCanceled, osExpired, osBusted, osRejectGW, osRejectFCM }

    public enum eOrderStatusFilter { osfLiveOrders }

    public enum eChangeType { ctAdded, ctChanged }

    public enum ePositionSubscriptionLevel { pslLastValues }

    public interface ICQGAccount
    {
    }

    public class CQGAccount : ICQGAccount
    {
        internal CQGAccount(string id, string name)
        {
            GWAccountID = id;
            GWAccountName = name;
            Orders = new CQGOrders();
            Positions = new CQGPositions();
        }

        public string GWAccountID { get; private set; }
        public string GWAccountName { get; private set; }
        public bool AutoSubscribeInstruments { get; set; }
        public ePositionSubscriptionLevel PositionSubcriptionLevel { get; set; }
        public CQGOrders Orders { get; private set; }
        public CQGPositions Positions { get; private set; }
    }

    public class CQGAccounts : List<CQGAccount>
    {
        public CQGAccount get_ItemByIndex(int index)
        {
            return this[index];
        }
    }

    public interface ICQGPosition
    {
        ICQGInstrument Instrument { get; }
    }

    /// <summary>A net position: its open trade equity is valued at the instrument's last trade.</summary>
    public class CQGPosition : ICQGPosition
    {
        internal double Cash;
        internal double Last;

        public ICQGInstrument Instrument { get; internal set; }
        public int Quantity { get; internal set; }
        /// <summary>Realized profit and loss: none apart, it is all in OTE.</summary>
        public double ProfitLoss { get; }
        public List<CQGTrade> MatchedTrades { get; } = new List<CQGTrade>();

        public double OTE
        {
            get { return (Quantity * Last - Cash) * ((CQGInstrument)Instrument).Market.PointValue; }
        }
    }

    public class CQGPositions : List<CQGPosition>
    {
        public CQGPosition this[string fullName]
        {
            get { return this.FirstOrDefault(p => p.Instrument.FullName == fullName); }
        }

        internal void Mark(CQGInstrument instrument)
        {
            var position = this[instrument.FullName];
            if (position != null && instrument.Trade.IsValid)
            {
                position.Last = instrument.Trade.Price;
            }
        }
    }

    public class CQGTrade
    {
        public int Quantity { get; internal set; }
    }

    public interface ICQGError
    {
        string Description { get; }
    }

    public class CQGError : ICQGError
    {
        public string Description { get; internal set; }
    }

    public interface ICQGFill
    {
        int[] Quantity { get; }
        double[] Price { get; }
    }

    public class CQGFill : ICQGFill
    {
        public int[] Quantity { get; internal set; }
        public double[] Price { get; internal set; }
    }

    public interface ICQGOrderProperties
    {
    }

    public interface ICQGOrder
    {
        ICQGInstrument Instrument { get; }
        string GUID { get; }
        int Quantity { get; }
        double LimitPrice { get; }
        int RemainingQuantity { get; }
        eOrderStatus GWStatus { get; }
    }

    public class CQGOrder : ICQGOrder
    {
        private readonly CQGCEL _cel;
        private readonly CQGAccount _account;
        private readonly eOrderType _type;

        internal CQGOrder(CQGCEL cel, eOrderType type, CQGInstrument instrument, CQGAccount account, int quantity, double limitPrice, double stopPrice)
        {
            _cel = cel;
            _type = type;
            _account = account;
            Instrument = instrument;
            Quantity = quantity;
            RemainingQuantity = Math.Abs(quantity);
            LimitPrice = type == eOrderType.otMarket ? 0 : limitPrice;
        }

        public ICQGInstrument Instrument { get; private set; }
        public string GUID { get; private set; }
        public int Quantity { get; private set; }
        public double LimitPrice { get; private set; }
        public int RemainingQuantity { get; private set; }
        public eOrderStatus GWStatus { get; private set; }

        public string InstrumentName
        {
            get { return Instrument.FullName; }
        }

        /// <summary>
        /// Here the order is accepted and, when it crosses, filled inside this call, so its
        /// OrderChanged events are raised before Place returns. CQG sends the order to its gateway
        /// and reports those changes later.
        /// </summary>
        public void Place()
        {
            lock (StubMarket.Market.Sync)
            {
                GUID = _cel.NextId();
                _cel.Orders.Add(this);
                _account.Orders.Add(this);
                if (Quantity == 0 || double.IsNaN(LimitPrice))
                {
                    GWStatus = eOrderStatus.osRejectGW;
                    _cel.RaiseOrderChanged(eChangeType.ctAdded, this, null, new CQGError { Description = "Invalid order: no quantity or no price." });
                    return;
                }
                _cel.RaiseOrderChanged(eChangeType.ctAdded, this, null, null);
                if (_type != eOrderType.otStopLimit)
                {
                    Cross();
                }
            }
        }

        public void Cancel()
        {
            lock (StubMarket.Market.Sync)
            {
                if (GWStatus != eOrderStatus.osInOrderBook)
                {
                    return;
                }
                GWStatus = eOrderStatus.osCanceled;
                _cel.RaiseOrderChanged(eChangeType.ctChanged, this, null, null);
            }
        }

        /// <summary>Fills the order against the best opposite level when it crosses it.</summary>
        private void Cross()
        {
            var instrument = (CQGInstrument)Instrument;
            var isBuy = Quantity > 0;
            var best = isBuy ? instrument.Ask : instrument.Bid;
            if (best == null || best.IsValid == false || (_type != eOrderType.otMarket && (isBuy ? LimitPrice < best.Price : LimitPrice > best.Price)))
            {
                return;
            }
            var size = best.Volume > 0 ? Math.Min(RemainingQuantity, best.Volume) : RemainingQuantity;
            var signed = isBuy ? size : -size;
            RemainingQuantity -= size;
            if (RemainingQuantity == 0)
            {
                GWStatus = eOrderStatus.osFilled;
            }
            instrument.Traded(best.Price, size);
            var position = _account.Positions[instrument.FullName];
            if (position == null)
            {
                _account.Positions.Add(position = new CQGPosition { Instrument = instrument });
            }
            position.Quantity += signed;
            position.Cash += signed * best.Price;
            position.Last = best.Price;
            position.MatchedTrades.Add(new CQGTrade { Quantity = signed });
            _cel.RaiseOrderChanged(eChangeType.ctChanged, this, new CQGFill { Quantity = new[] { signed }, Price = new[] { best.Price } }, null);
            _cel.RaisePositionChanged(_account, position);
        }
    }

    public class CQGOrders : List<CQGOrder>
    {
        public CQGOrder get_ItemByGuid(string guid)
        {
            return this.FirstOrDefault(o => o.GUID == guid);
        }

        public CQGOrders SelectByInstrumentName(string fullName)
        {
            return Select(o => o.InstrumentName == fullName);
        }

        public CQGOrders SelectByOrderStatus(eOrderStatus status)
        {
            return Select(o => o.GWStatus == status);
        }

        public void AddToLiveOrders()
        {
        }

        private CQGOrders Select(Func<CQGOrder, bool> predicate)
        {
            var orders = new CQGOrders();
            orders.AddRange(this.Where(predicate));
            return orders;
        }
    }

    public class CQGOrdersQuery
    {
        public CQGOrders LastChunk { get; internal set; }
    }
}
