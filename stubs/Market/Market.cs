// The market that the host stand-ins (X_TRADER, CQG, NinjaTrader) play. It is read from the text
// file that the environment variable DALLANIX_MARKET names; one line a fact, words split on white
// space, a word with spaces in double quotes, '#' starts a comment line:
//
//   interval 200                                   milliseconds between two states (default 500)
//   instrument CME "ES Dec20" FUTURE 0.25 50       exchange, contract, product type, tick, point value
//   state bid=4500 bidqty=10 ask=4500.25 askqty=12 trades=4500.25:2:1,4500:1:-1 bids=4500:10,4499.75:20 asks=4500.25:12
//                                                  a state of the instrument above; each key may be left out;
//                                                  trades are price:size:aggressor (+1 at the ask, -1 at the bid),
//                                                  bids and asks are the depth, best first, as price:size
//   drop CME "ES Dec20"                            an instrument that is dragged onto a drop window
//   account 1001 "Demo account"                    a trading account: its gateway id and name
namespace StubMarket
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading;

    public sealed class Level
    {
        public double Price;
        public int Size;
    }

    public sealed class Trade
    {
        public double Price;
        public int Size;
        public int Aggressor;
    }

    public sealed class State
    {
        public double? Bid;
        public double? Ask;
        public int BidSize;
        public int AskSize;
        public readonly List<Trade> Trades = new List<Trade>();
        public readonly List<Level> Bids = new List<Level>();
        public readonly List<Level> Asks = new List<Level>();
    }

    public sealed class Instrument
    {
        public string Exchange;
        public string Contract;
        public string Type;
        public double Tick;
        public double PointValue;
        public readonly List<State> States = new List<State>();

        /// <summary>The price rounded to the tick, with as many decimals as the tick has.</summary>
        public string Format(double price)
        {
            var tick = Tick.ToString("R", CultureInfo.InvariantCulture);
            var decimals = tick.Contains(".") ? tick.Length - tick.IndexOf('.') - 1 : 0;
            return (Math.Round(price / Tick) * Tick).ToString("F" + decimals, CultureInfo.InvariantCulture);
        }
    }

    public sealed class Market
    {
        /// <summary>Held while a stand-in changes or publishes its state, so that one thing happens at a time.</summary>
        public static readonly object Sync = new object();

        public int Interval = 500;
        public readonly List<Instrument> Instruments = new List<Instrument>();
        public readonly List<string[]> Drops = new List<string[]>();
        public readonly List<string[]> Accounts = new List<string[]>();

        /// <summary>The market of the file that DALLANIX_MARKET names, or null when none is named.</summary>
        public static Market Load()
        {
            var path = Environment.GetEnvironmentVariable("DALLANIX_MARKET");
            return string.IsNullOrEmpty(path) ? null : Parse(File.ReadAllLines(path));
        }

        private static Market Parse(IEnumerable<string> lines)
        {
            var market = new Market();
            foreach (var line in lines)
            {
                var words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Cast<Match>()
                    .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToArray();
                if (words.Length == 0 || words[0].StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                switch (words[0])
                {
                    case "interval":
                        market.Interval = int.Parse(words[1], CultureInfo.InvariantCulture);
                        break;
                    case "instrument":
                        market.Instruments.Add(new Instrument
                        {
                            Exchange = words[1],
                            Contract = words[2],
                            Type = words[3],
                            Tick = Number(words[4]),
                            PointValue = Number(words[5]),
                        });
                        break;
                    case "state":
                        market.Instruments.Last().States.Add(ParseState(words.Skip(1)));
                        break;
                    case "drop":
                        market.Drops.Add(new[] { words[1], words[2] });
                        break;
                    case "account":
                        market.Accounts.Add(new[] { words[1], words[2] });
                        break;
                    default:
                        throw new FormatException("market file: unknown line: " + line);
                }
            }
            return market;
        }

        /// <summary>The instrument of that contract, on that exchange unless exchange is null.</summary>
        public Instrument Find(string exchange, string contract)
        {
            return Instruments.FirstOrDefault(i => (exchange == null || i.Exchange == exchange) && i.Contract == contract);
        }

        /// <summary>
        /// Publishes the instrument's states in order: the first at once, each next one an interval
        /// later on a thread of its own, while isOpen holds. Each runs with Sync held.
        /// </summary>
        public void Play(Instrument instrument, Action<State> publish, Func<bool> isOpen)
        {
            if (instrument.States.Count == 0)
            {
                return;
            }
            lock (Sync)
            {
                publish(instrument.States[0]);
            }
            var thread = new Thread(() =>
            {
                foreach (var state in instrument.States.Skip(1))
                {
                    Thread.Sleep(Interval);
                    lock (Sync)
                    {
                        if (isOpen() == false)
                        {
                            return;
                        }
                        publish(state);
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private static State ParseState(IEnumerable<string> pairs)
        {
            var state = new State();
            foreach (var pair in pairs)
            {
                var key = pair.Substring(0, pair.IndexOf('='));
                var value = pair.Substring(key.Length + 1);
                var items = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Split(':')).ToList();
                switch (key)
                {
                    case "bid": state.Bid = Number(value); break;
                    case "ask": state.Ask = Number(value); break;
                    case "bidqty": state.BidSize = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "askqty": state.AskSize = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "trades":
                        state.Trades.AddRange(items.Select(t => new Trade { Price = Number(t[0]), Size = (int)Number(t[1]), Aggressor = (int)Number(t[2]) }));
                        break;
                    case "bids":
                        state.Bids.AddRange(items.Select(l => new Level { Price = Number(l[0]), Size = (int)Number(l[1]) }));
                        break;
                    case "asks":
                        state.Asks.AddRange(items.Select(l => new Level { Price = Number(l[0]), Size = (int)Number(l[1]) }));
                        break;
                    default:
                        throw new FormatException("market file: unknown state key: " + key);
                }
            }
            return state;
        }

        private static double Number(string text)
        {
            return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
