// Stand-in for NinjaTrader 7: NinjaTrader is a host program and is not rebuilt. It holds the
// indicator base class and the data types an indicator uses, and the host's part: Chart.Run runs
// an indicator on a chart of one instrument of the market that StubMarket reads.
namespace NinjaTrader.Data
{
    using System;

    /// <summary>Numbered as DallaNixProxy reads them: bid 0, ask 1, last 2.</summary>
    public enum MarketDataType { Bid, Ask, Last }

    public enum Operation { Insert, Update, Remove }

    public class MarketDataEventArgs : EventArgs
    {
        public MarketDataType MarketDataType { get; internal set; }
        public double Price { get; internal set; }
        public long Volume { get; internal set; }
    }

    public class MarketDepthEventArgs : EventArgs
    {
        public MarketDataType MarketDataType { get; internal set; }
        public int Position { get; internal set; }
        public Operation Operation { get; internal set; }
        public double Price { get; internal set; }
        public long Volume { get; internal set; }
    }
}

namespace NinjaTrader.Cbi
{
    public class MasterInstrument
    {
        public string InstrumentType { get; internal set; }
        public double TickSize { get; internal set; }
        public double PointValue { get; internal set; }
    }

    public class Instrument
    {
        public string FullName { get; internal set; }
        public string Exchange { get; internal set; }
        public MasterInstrument MasterInstrument { get; internal set; }
    }
}

namespace NinjaTrader.Indicator
{
    using System;
    using NinjaTrader.Data;

    public abstract class Indicator : IDisposable
    {
        public string Name { get; set; }
        public bool Overlay { get; set; }
        public int BarsRequired { get; set; }
        public bool CalculateOnBarClose { get; set; }
        public Cbi.Instrument Instrument { get; internal set; }

        public virtual void Dispose()
        {
        }

        /// <summary>NinjaTrader's output window: standard output.</summary>
        public void Print(string value)
        {
            Console.WriteLine(value);
        }

        protected internal virtual void Initialize()
        {
        }

        protected internal virtual void OnStartUp()
        {
        }

        protected internal virtual void OnBarUpdate()
        {
        }

        protected internal virtual void OnMarketData(MarketDataEventArgs e)
        {
        }

        protected internal virtual void OnMarketDepth(MarketDepthEventArgs e)
        {
        }

        protected internal virtual void OnTermination()
        {
        }
    }
}

namespace NinjaTrader.Gui.Chart
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using NinjaTrader.Data;
    using StubMarket;

    public static class Chart
    {
        /// <summary>
        /// Runs the indicator on a chart of the market's instrument of that contract: Initialize,
        /// OnStartUp, the first OnBarUpdate, each state (an interval apart) as market data and
        /// depth, then OnTermination and Dispose.
        /// </summary>
        public static void Run(Indicator.Indicator indicator, string contract)
        {
            var market = Market.Load() ?? new Market();
            var found = market.Find(null, contract);
            if (found == null)
            {
                throw new ArgumentException("no instrument in the market file: " + contract);
            }
            indicator.Instrument = new Cbi.Instrument
            {
                FullName = found.Contract,
                Exchange = found.Exchange,
                MasterInstrument = new Cbi.MasterInstrument { InstrumentType = found.Type, TickSize = found.Tick, PointValue = found.PointValue },
            };
            indicator.Initialize();
            indicator.OnStartUp();
            // OnBarUpdate runs only this once, before any market data, and BarsRequired and
            // CalculateOnBarClose are never read; NinjaTrader calls it for each bar, or for each
            // tick when CalculateOnBarClose is false.
            indicator.OnBarUpdate();
            State previous = null;
            foreach (var state in found.States)
            {
                if (previous != null)
                {
                    Thread.Sleep(market.Interval);
                }
                if (state.Bid != null)
                {
                    indicator.OnMarketData(new MarketDataEventArgs { MarketDataType = MarketDataType.Bid, Price = state.Bid.Value, Volume = state.BidSize });
                }
                if (state.Ask != null)
                {
                    indicator.OnMarketData(new MarketDataEventArgs { MarketDataType = MarketDataType.Ask, Price = state.Ask.Value, Volume = state.AskSize });
                }
                foreach (var trade in state.Trades)
                {
                    indicator.OnMarketData(new MarketDataEventArgs { MarketDataType = MarketDataType.Last, Price = trade.Price, Volume = trade.Size });
                }
                Depth(indicator, MarketDataType.Bid, previous == null ? new List<Level>() : previous.Bids, state.Bids);
                Depth(indicator, MarketDataType.Ask, previous == null ? new List<Level>() : previous.Asks, state.Asks);
                previous = state;
            }
            indicator.OnTermination();
            // The indicator is terminated and disposed as soon as the file's states run out,
            // whereas a NinjaTrader chart ends an indicator only when it is removed or the chart
            // is closed.
            indicator.Dispose();
        }

        /// <summary>One row a level: updated where the row was, inserted below, removed past the new depth.</summary>
        private static void Depth(Indicator.Indicator indicator, MarketDataType side, List<Level> before, List<Level> after)
        {
            for (var i = 0; i < after.Count; i++)
            {
                var operation = i < before.Count ? Operation.Update : Operation.Insert;
                indicator.OnMarketDepth(new MarketDepthEventArgs { MarketDataType = side, Position = i, Operation = operation, Price = after[i].Price, Volume = after[i].Size });
            }
            for (var i = before.Count - 1; i >= after.Count; i--)
            {
                indicator.OnMarketDepth(new MarketDepthEventArgs { MarketDataType = side, Position = i, Operation = Operation.Remove, Price = before[i].Price, Volume = 0 });
            }
        }
    }
}
