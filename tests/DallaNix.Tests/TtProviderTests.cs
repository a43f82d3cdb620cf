/*
 * Writes a market file for each test, starts a tt provider that reads it, sends commands through
 * Program.Run and checks the listener lines. The file lists ES and NQ with a 500 ms interval. A
 * second ES state, added only on request, arrives after that interval, so tests that need it wait
 * with WaitFor. Depth lines give prices as whole tick counts.
 */
namespace DallaNix.Tests
{
    using System;
    using System.Linq;
    using System.Threading;
    using NUnit.Framework;

    [TestFixture]
    public class TtProviderTests : HostTests
    {
        /// <summary>
        /// The alias holds spaces, so it is quoted to stay one argument in a command line.
        /// </summary>
        private const string Es = "\"CME ES Dec20\"";

        [SetUp]
        public void UseTwoInstruments()
        {
            // Each UseTwoInstruments call writes a new file and repoints DALLANIX_MARKET. A test
            // that calls it again with true therefore replaces this default, provided it does so
            // before starting its provider.
            UseTwoInstruments(false);
        }

        /// <summary>A later state of ES comes half a second after the first, when asked for.</summary>
        private static void UseTwoInstruments(bool withLaterState)
        {
            UseMarket(
                "interval 500",
                "instrument CME \"ES Dec20\" FUTURE 0.25 50",
                "state bid=4500 bidqty=10 ask=4500.25 askqty=12 trades=4500.25:2:1 bids=4500:10,4499.75:20 asks=4500.25:12,4500.5:30",
                withLaterState ? "state bid=4500 bidqty=8 ask=4500.25 askqty=12 bids=4500:8,4499.75:20,4499.5:5 asks=4500.25:12,4500.5:30" : "",
                "instrument CME \"NQ Dec20\" FUTURE 0.1 20",
                "state bid=1.3 bidqty=3 ask=1.4 askqty=4 trades=1.4:1:1,1.4:2:1,1.3:4:-1 bids=1.3:3 asks=1.4:4",
                "drop CME \"NQ Dec20\"");
        }

        [Test]
        public void MarketDataThroughTheNatives()
        {
            UseTwoInstruments(true);
            var provider = Start("tt");
            // ZZ is not in the market file, so it gives instrument_not_found with none. The
            // repeated ES subscription gives it with duplicate.
            Run(provider, "subscribe \"ES Dec20\" CME FUTURE", "subscribe \"ZZ Dec20\" CME FUTURE", "subscribe \"ES Dec20\" CME FUTURE");
            // With tick size 0.25, price 4500 is tick 18000 and 4499.5 is tick 17998. The level at
            // 4499.75 holds 20 in both states, so only the changed bid levels appear.
            var lines = WaitFor("on_depth_incr(CME ES Dec20, True, [18000 17998], [8 5])");
            // format_price rounds to a whole tick: 4500.3 / 0.25 = 18001.2, which gives tick
            // 18001, printed as 4500.25.
            lines = Run(provider, "format_price " + Es + " 4500.3", "unsubscribe " + Es, "shut_down");
            Assert.That(lines, Is.SupersetOf(new[]
            {
                "add_instrument(ES Dec20, CME, FUTURE, 0.25, 50)",
                "on_trade(CME ES Dec20, 4500.25, 2, 1, 0)",
                "on_snapshot(CME ES Dec20, 4500, 10, 4500.25, 12)",
                "on_depth_incr(CME ES Dec20, True, [18000 17999], [10 20])",
                "on_depth_incr(CME ES Dec20, False, [18001 18002], [12 30])",
                "on_status(CME ES Dec20, 0, 0, 0, 0, 0)",
                "instrument_not_found(ZZ Dec20, CME, FUTURE, none)",
                "instrument_not_found(ES Dec20, CME, FUTURE, duplicate)",
                "on_snapshot(CME ES Dec20, 4500, 8, 4500.25, 12)",
                "= 4500.25",
            }));
            // The ask levels are the same in both states, so the ask side is sent only once.
            Assert.That(lines.Count(l => l.StartsWith("on_depth_incr(CME ES Dec20, False", StringComparison.Ordinal)), Is.EqualTo(1));
        }

        [Test]
        public void UnsubscribeStopsTheUpdates()
        {
            UseTwoInstruments(true);
            var provider = Start("tt");
            Run(provider, "subscribe \"ES Dec20\" CME FUTURE", "unsubscribe " + Es);
            // 1200 ms covers two intervals, long enough for the later state to arrive had
            // unsubscribe not stopped it.
            Thread.Sleep(1200);
            Assert.That(Lines.Count(l => l.StartsWith("on_snapshot", StringComparison.Ordinal)), Is.EqualTo(1));
        }

        [Test]
        public void TradingThroughTheNatives()
        {
            var provider = Start("tt");
            var lines = Run(provider, "subscribe \"ES Dec20\" CME FUTURE",
                "send_order " + Es + " true NaN NaN 2",
                "send_order " + Es + " true 4499 NaN 1",
                "send_order " + Es + " false NaN 4400 1",
                "cancel_order " + Es + " 2",
                "cancel_all " + Es,
                "send_order " + Es + " false 4500 NaN 12",
                "send_order " + Es + " true 4500 NaN 0",
                "shut_down");
            // The sell of 12 at 4500 fills 10 against the bid size of 10, taking the position from
            // 2 to -8. Closing the 2 bought at 4500.25 at 4500 gives -0.25 x 2 x 50 = -25. The
            // order with quantity 0 is rejected.
            Assert.That(lines, Is.SupersetOf(new[]
            {
                "on_order_submitted(CME ES Dec20, 1, True, 0, 2, 4500.25, M, )",
                "on_execution(CME ES Dec20, 1, CME ES Dec20, 2, 4500.25, True)",
                "on_order_filled(CME ES Dec20, 1, 1, 2, 2)",
                "on_status(CME ES Dec20, 0, 2, 0, 0, 1)",
                "on_order_submitted(CME ES Dec20, 2, True, 0, 1, 4499, L, )",
                "on_order_held(CME ES Dec20, 3, False, 1, 4400, 0)",
                "on_order_deleted(CME ES Dec20, 2, 2, 2, 1)",
                "on_order_deleted(CME ES Dec20, 3, 2, 2, 1)",
                "on_execution(CME ES Dec20, 4, CME ES Dec20, 10, 4500, False)",
                "on_order_filled(CME ES Dec20, 4, 0, 10, 12)",
                "on_order_updated(CME ES Dec20, 4, 0, 1, 12, 4500, L, )",
                "on_status(CME ES Dec20, -25, -8, 0, 2, 2)",
                "on_order_rejected(CME ES Dec20, 5, True, 4500, 0)",
            }));
        }

        [Test]
        public void DragAndDropOpensTheDroppedInstruments()
        {
            var provider = Start("tt");
            // The market file's drop line names NQ Dec20, so that is the instrument opened.
            var lines = Run(provider, "drag_and_drop 7", "shut_down");
            Assert.That(lines, Is.SupersetOf(new[]
            {
                "on_aux(tt_instr: TT instrument (NQ Dec20/CME/FUTURE) dropped via drag-n-drop into DallaNix.)",
                "add_instrument(NQ Dec20, CME, FUTURE, 0.1, 20)",
                "on_aux(dropped)",
            }));
        }

        [Test]
        public void MergesConsecutiveTradesOfOnePriceAndSideAndRoundsDepthToWholeTicks()
        {
            var lines = Run(Start("tt"), "subscribe \"NQ Dec20\" CME FUTURE", "shut_down");
            // The two 1.4 buys of 1 and 2 merge into one trade of 3, while the 1.3 sell stays
            // separate.
            Assert.That(lines.Where(l => l.StartsWith("on_trade", StringComparison.Ordinal)),
                Is.EqualTo(new[] { "on_trade(CME NQ Dec20, 1.4, 3, 1, 0)", "on_trade(CME NQ Dec20, 1.3, 4, -1, 0)" }));
            // With tick size 0.1, prices 1.3 and 1.4 become ticks 13 and 14, even though 1.3 / 0.1
            // falls just under 13 in floating point.
            Assert.That(lines, Is.SupersetOf(new[] { "on_depth_incr(CME NQ Dec20, True, [13], [3])", "on_depth_incr(CME NQ Dec20, False, [14], [4])" }));
        }

        [Test]
        public void AFillReportedBeforeItsOrderWaitsForTheOrder()
        {
            var lines = Run(Start("tt"), "subscribe \"ES Dec20\" CME FUTURE", "send_order " + Es + " true NaN NaN 2", "shut_down").ToList();
            var submitted = lines.IndexOf("on_order_submitted(CME ES Dec20, 1, True, 0, 2, 4500.25, M, )");
            Assert.That(submitted, Is.GreaterThan(0));
            Assert.That(lines.IndexOf("on_execution(CME ES Dec20, 1, CME ES Dec20, 2, 4500.25, True)"), Is.GreaterThan(submitted));
        }

        [Test]
        public void ClosingALongPositionSellsAtTheBidAndAShortOneBuysAtTheAsk()
        {
            var provider = Start("tt");
            var lines = Run(provider, "subscribe \"ES Dec20\" CME FUTURE",
                "send_order " + Es + " true NaN NaN 2", "close_positions " + Es,
                "send_order " + Es + " false NaN NaN 3", "close_positions " + Es, "shut_down");
            // Closing the long 2 sends a limit sell at the bid of 4500. After the sell of 3 leaves
            // a short position, closing it sends a limit buy of 3 at the ask of 4500.25.
            Assert.That(lines, Is.SupersetOf(new[]
            {
                "on_order_submitted(CME ES Dec20, 2, False, 0, 2, 4500, L, )",
                "on_order_submitted(CME ES Dec20, 4, True, 0, 3, 4500.25, L, )",
            }));
            Assert.That(lines.Last(l => l.StartsWith("on_status", StringComparison.Ordinal)), Does.Contain(", 0, 0, 0, 4)"));
        }

        [Test]
        public void AnUnknownAliasIsReported()
        {
            var lines = Run(Start("tt"), "send_order XX true NaN NaN 1", "close_positions XX", "unsubscribe XX", "format_price XX 1", "shut_down");
            Assert.That(lines, Is.SupersetOf(new[]
            {
                "on_warn(send_order(): unknown alias: XX, False)",
                "on_warn(close_positions(): unknown alias: XX, False)",
                "on_aux(tt_instr: Unable to unsubscribe TT instrument (alias: XX) -  not found in list of subscribed instruments.)",
            }));
            // Of these commands, only format_price on the unknown alias reports through an error
            // line, and that line must be the last one printed.
            Assert.That(lines.Last(), Does.StartWith("error:"));
        }
    }
}
