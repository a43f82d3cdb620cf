/*
 * NUnit tests that run the provider named cqg against a scripted market and compare its output
 * lines with expected callback lines. Each test sets the market lines through the local UseMarket,
 * calls Start, then feeds command lines through Run, and two tests first await a given line with
 * WaitFor. Each configured market holds one CME future, ES Dec20, with tick 0.25 and point value
 * 50. After subscribe, that future is addressed by the full name CME.ES Dec20. The expected
 * strings fix each callback's argument format, such as depth prices in ticks and the order of the
 * status fields.
 */
namespace DallaNix.Tests
{
    using System;
    using System.Linq;
    using NUnit.Framework;

    [TestFixture]
    public class CqgProviderTests : HostTests
    {
        /// <summary>
        /// The full name joins exchange and symbol with a dot, and it is quoted like the symbol in
        /// the subscribe commands because it holds a space.
        /// </summary>
        private const string Es = "\"CME.ES Dec20\"";

        /// <summary>
        /// Builds the market script as an interval line, the instrument line, one state line per
        /// given state, then accounts numbered from 1. For example, UseMarket(2, "bid=1") yields
        /// interval 50, the instrument, state bid=1, account 1 "Account 1" and account 2 "Account
        /// 2". Zero accounts adds no account line.
        /// </summary>
        private static void UseMarket(int accounts, params string[] states)
        {
            HostTests.UseMarket(new[] { "interval 50", "instrument CME \"ES Dec20\" FUTURE 0.25 50" }
                .Concat(states.Select(s => "state " + s))
                .Concat(Enumerable.Range(1, accounts).Select(i => "account " + i + " \"Account " + i + "\"")).ToArray());
        }

        [Test]
        public void MarketDataThroughTheNatives()
        {
            // The second state lowers the 4500 bid to 8, adds a 4499.5 level of 5 and carries no
            // trades.
            UseMarket(1,
                "bid=4500 bidqty=10 ask=4500.25 askqty=12 trades=4500.25:2:1 bids=4500:10,4499.75:20 asks=4500.25:12,4500.5:30",
                "bid=4500 bidqty=8 ask=4500.25 askqty=12 bids=4500:8,4499.75:20,4499.5:5 asks=4500.25:12,4500.5:30");
            var provider = Start("cqg");
            Run(provider, "subscribe \"ES Dec20\" CME FUTURE", "subscribe XX CME FUTURE");
            // Depth prices are in ticks of 0.25, so 4500 is 18000 and 4499.5 is 17998. The awaited
            // update lists only the changed bid levels and leaves out 4499.75, whose 20 is
            // unchanged.
            WaitFor("on_depth_incr(CME.ES Dec20, True, [18000 17998], [8 5])");
            // 4500.3 is 18001.2 ticks, so the expected formatted price is the nearest tick,
            // 4500.25.
            var lines = Run(provider, "format_price " + Es + " 4500.3", "unsubscribe " + Es, "shut_down");
            Assert.That(lines, Is.SupersetOf(new[]
            {
                "add_instrument(CME.ES Dec20, ES Dec20, 0.25, 50)",
                "on_trade(CME.ES Dec20, 4500.25, 2, 1, 2)",
                "on_snapshot(CME.ES Dec20, 4500, 10, 4500.25, 12)",
                "on_status(CME.ES Dec20, 0, 0, 0, 0, 0)",
                "on_depth_incr(CME.ES Dec20, True, [18000 17999], [10 20])",
                "on_depth_incr(CME.ES Dec20, False, [18001 18002], [12 30])",
                "instrument_not_found(XX, Instrument not found. Please check symbol and try again.)",
                "on_snapshot(CME.ES Dec20, 4500, 8, 4500.25, 12)",
                "= 4500.25",
            }));
            // Only the first state carries trades, so exactly one on_trade line is expected.
            Assert.That(lines.Count(l => l.StartsWith("on_trade", StringComparison.Ordinal)), Is.EqualTo(1));
        }

        [Test]
        public void TradingWithTheAccountChoiceThroughTheNatives()
        {
            UseMarket(2, "bid=4500 bidqty=10 ask=4500.25 askqty=12 trades=4500.25:2:1");
            // select_account is expected to list both accounts, each as number, tab and name
            // followed by a comma.
            var provider = Start("cqg", "1");
            // Order ids follow the sends, and close_positions takes 5. Order 1 buys 2 at the
            // 4500.25 ask and fills, and order 2 rests at 4499 until it is canceled. Order 3, with
            // quantity 0, is rejected, and order 4, a sell at 4510 with 4505, is canceled by
            // cancel_all.
            var lines = Run(provider, "subscribe \"ES Dec20\" CME FUTURE",
                "send_order " + Es + " true 4500.25 NaN 2",
                "send_order " + Es + " true 4499 NaN 1",
                "send_order " + Es + " false \"4400\" 0",
                "cancel_order " + Es + " 2",
                "send_order " + Es + " false 4510 4505 1",
                "cancel_all " + Es,
                "close_positions " + Es,
                "shut_down");
            // close_positions sells the 2 held at price 0 and fills at the 4500 bid. The last
            // status therefore shows -25, which is 2 × (4500 − 4500.25) × 50, with 4 filled in
            // all.
            Assert.That(lines, Is.SupersetOf(new[]
            {
                "select_account(1\tAccount 1,2\tAccount 2,)",
                "on_order_submitted(CME.ES Dec20, 1, True, 4500.25, 2)",
                "on_execution(CME.ES Dec20, 1, 4500.25, 2)",
                "on_order_filled(CME.ES Dec20, 1)",
                "on_status(CME.ES Dec20, 0, 2, 0, 0, 2)",
                "on_order_rejected(CME.ES Dec20, 3, False, 4400, 0, Invalid order: no quantity or no price.)",
                "on_order_canceled(CME.ES Dec20, 2)",
                "on_order_canceled(CME.ES Dec20, 4)",
                "on_order_submitted(CME.ES Dec20, 5, False, 0, 2)",
                "on_execution(CME.ES Dec20, 5, 4500, 2)",
                "on_status(CME.ES Dec20, -25, 0, 0, 0, 4)",
            }));
        }

        [Test]
        public void StartsUpOrReportsTheDataError()
        {
            // With no market configured, the provider is expected to warn at startup and then
            // refuse the subscribe.
            Environment.SetEnvironmentVariable("DALLANIX_MARKET", null);
            var lines = Run(Start("cqg"), "subscribe \"ES Dec20\" CME FUTURE", "shut_down");
            // The startup warning text holds line breaks, so it spans lines[1] to lines[3], and
            // the subscribe refusal follows as lines[4].
            Assert.That(lines.Skip(1).Take(3), Is.EqualTo(new[]
            {
                "on_warn(Make sure CQG is running and API is enabled before launching DallaNix.",
                "Original error:",
                "No connection to CQG Integrated Client: no market is configured., True)",
            }));
            Assert.That(lines[4], Is.EqualTo("on_warn(Unable to subscribe symbol, CQG API is not working now, check CQGT is running and logged in., False)"));
        }

        [Test]
        public void TheAggressorIsTheSideOfTheBookThatTheTradeReached()
        {
            // Every trade's third field is 0, yet the expected aggressor follows the book. 101 at
            // the ask gives 1, 100 at the bid gives -1, 100.5 inside the spread gives 0, and 101
            // with bid and ask both at 101 gives 0. The last field grows by each trade's quantity,
            // from 1 to 4.
            UseMarket(1, "bid=100 ask=101 trades=101:1:0", "bid=100 ask=101 trades=100:1:0",
                "bid=100 ask=101 trades=100.5:1:0", "bid=101 ask=101 trades=101:1:0");
            var provider = Start("cqg");
            Run(provider, "subscribe \"ES Dec20\" CME FUTURE");
            var trades = WaitFor("on_trade(CME.ES Dec20, 101, 1, 0, 4)").Where(l => l.StartsWith("on_trade", StringComparison.Ordinal));
            Run(provider, "shut_down");
            Assert.That(trades, Is.EqualTo(new[]
            {
                "on_trade(CME.ES Dec20, 101, 1, 1, 1)",
                "on_trade(CME.ES Dec20, 100, 1, -1, 2)",
                "on_trade(CME.ES Dec20, 100.5, 1, 0, 3)",
                "on_trade(CME.ES Dec20, 101, 1, 0, 4)",
            }));
        }

        [Test]
        public void StatusSumsWorkingOrdersBySideAndFilledQuantities()
        {
            UseMarket(1, "bid=4500 bidqty=10 ask=4500.25 askqty=12");
            // The buy at 4500.25 and the sell at 4500 meet the book, while the other three orders
            // rest. After the first field, the expected status reads as position 2 − 1 = 1,
            // working buys 2, working sells 3 + 1 = 4 and filled quantity 2 + 1 = 3.
            var lines = Run(Start("cqg"), "subscribe \"ES Dec20\" CME FUTURE",
                "send_order " + Es + " true 4499 NaN 2", "send_order " + Es + " false 4501 NaN 3",
                "send_order " + Es + " false 4502 NaN 1", "send_order " + Es + " true 4500.25 NaN 2",
                "send_order " + Es + " false 4500 NaN 1", "shut_down");
            Assert.That(lines.Last(l => l.StartsWith("on_status", StringComparison.Ordinal)), Is.EqualTo("on_status(CME.ES Dec20, -25, 1, 2, 4, 3)"));
        }

        [Test]
        public void AnAliasIsTheFullNameOfTheSubscribedInstrument()
        {
            UseMarket(1, "bid=4500 bidqty=10 ask=4500.25 askqty=12", "bid=4499 bidqty=10 ask=4500.25 askqty=12");
            var provider = Start("cqg");
            var lines = Run(provider, "subscribe \"ES Dec20\" CME FUTURE", "unsubscribe " + Es, "format_price \"ES Dec20\" 1", "shut_down");
            // add_instrument reports both the full name and the short symbol, and the short symbol
            // given to format_price is expected to be refused as not found.
            Assert.That(lines, Is.SupersetOf(new[]
            {
                "add_instrument(CME.ES Dec20, ES Dec20, 0.25, 50)",
                "on_warn(Unable to format price, instrument 'ES Dec20' is not found in CQG API., False)",
            }));
        }

        [Test]
        public void OrdersAreRefusedWhileTradingIsDisabledOrNoAccountIsChosen()
        {
            // With no account line, the provider is expected to warn at startup that there is no
            // order routing and then refuse the order.
            UseMarket(0, "bid=4500 bidqty=10 ask=4500.25 askqty=12");
            var disabled = Run(Start("cqg"), "subscribe \"ES Dec20\" CME FUTURE", "send_order " + Es + " true 4500 NaN 1", "shut_down");
            Assert.That(disabled, Is.SupersetOf(new[]
            {
                "on_warn(No order routing: the gateway has no trading account., True)",
                "on_warn(Unable to place order, CQG API is not working now, check CQGT is running and logged in., False)",
            }));
            // The market is set again before the second start, now with two accounts. With -1
            // passed to Start, the expected warning says no default account is set.
            UseMarket(2, "bid=4500 bidqty=10 ask=4500.25 askqty=12");
            var noAccount = Run(Start("cqg", "-1"), "subscribe \"ES Dec20\" CME FUTURE", "cancel_all " + Es, "shut_down");
            Assert.That(noAccount, Has.Member("on_warn(Unable to cancel all orders, default account not set or CQGT not connected to order routing., False)"));
        }
    }
}
