using cqg_interface;
using String = java.lang.String;

namespace DallaNix.Cqg.Adapter
{
    /// <summary>
    /// A subscribed instrument: reports to the listener the trade and the best bid and ask when
    /// they differ from what it reported last, and nothing once detached.
    /// </summary>
    internal sealed class InstrumentData
    {
        private readonly CQG_Listener _listener;
        private readonly String _ticker;
        private bool _isDetached;
        private double _tradePrice = double.NaN;
        private int _tradeSize;
        private int _volume = -1;
        private double[] _snapshot;

        public InstrumentData(CQG.CQGInstrument instrument, CQG_Listener listener, String ticker)
        {
            Instrument = instrument;
            _listener = listener;
            _ticker = ticker;
        }

        public CQG.ICQGInstrument Instrument { get; private set; }

        public void Detach()
        {
            _isDetached = true;
        }

        public void TryOnTrade(CQG.CQGQuote trade, int aggressor, int volume)
        {
            if (_isDetached || (trade.Price.Equals(_tradePrice) && trade.Volume == _tradeSize && volume == _volume))
            {
                return;
            }
            _tradePrice = trade.Price;
            _tradeSize = trade.Volume;
            _volume = volume;
            _listener.on_trade(_ticker, trade.Price, trade.Volume, aggressor, volume);
        }

        /// <summary>
        /// An invalid side is reported as a NaN price with no size.
        /// </summary>
        public void TryOnSnapshot(CQG.CQGQuote bid, CQG.CQGQuote ask)
        {
            double[] snapshot =
            {
                bid.IsValid ? bid.Price : double.NaN, bid.IsValid ? bid.Volume : 0,
                ask.IsValid ? ask.Price : double.NaN, ask.IsValid ? ask.Volume : 0,
            };
            if (_isDetached || (_snapshot != null && System.Linq.Enumerable.SequenceEqual(snapshot, _snapshot)))
            {
                return;
            }
            _snapshot = snapshot;
            _listener.on_snapshot(_ticker, snapshot[0], (int)snapshot[1], snapshot[2], (int)snapshot[3]);
        }
    }
}
