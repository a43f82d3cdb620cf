/*
 * Drives NinjaTrader providers with text commands through Program.Run and compares the listener
 * lines they print. The first test uses the process-wide provider from FirstNtProvider, which
 * hosts the service. The other tests start their own provider through HostTests.Start, and its
 * start-up prints an add_listener line.
 */
namespace DallaNix.Tests
{
    using System;
    using System.IO;
    using System.Threading;
    using DallaNix.Example;
    using NUnit.Framework;

    [TestFixture]
    public class NtProviderTests : HostTests
    {
        [Test]
        public void RelaysNinjaTraderToTheListenerThroughTheNatives()
        {
            Program.Run(FirstNtProvider.Provider, new StringReader(string.Join("\n",
                "AddInstrument ES CME FUT 0.25 50 ES aux",
                "OnBid ES 100 5",
                "OnAsk ES 101 7",
                "OnTrade ES 101 2",
                "OnDepthData ES 1 0 0 100 5",
                "OnStatus ES 12.5 1 0 0 3",
                "OnNewOrder ES o1 true 100 1 a",
                "OnExecution ES o1 100 1 a",
                "DelInstrument ES gone")), FirstNtProvider.Output);
            // The test checks the whole output for equality, so nothing but this test may write to
            // the shared writer after start-up. A trade at the ask of 101 is printed with side 1
            // and running volume 2.
            Assert.That(FirstNtProvider.Output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries), Is.EqualTo(new[]
            {
                "add_listener(DallaNix.Nt.Adapter.NtProvider)",
                "add_instrument(ES, CME, FUT, 0.25, 50, ES, aux)",
                "on_data(ES, 0, 100, 5)",
                "on_data(ES, 1, 101, 7)",
                "on_trade(ES, 101, 2, 1, 2)",
                "on_depth_data(ES, 1, , 0, 0, 100, 5, 1)",
                "on_status(ES, 12.5, 1, 0, 0, 3)",
                "on_new_order(ES, o1, True, 100, 1, a)",
                "on_execution(ES, o1, 100, 1, a)",
                "remove_instrument(ES, gone)",
            }));
        }

        [Test]
        public void SignalsTheNamedEventAfterStartUp()
        {
            Assert.That(FirstNtProvider.Started.WaitOne(TimeSpan.FromSeconds(10)), Is.True);
        }

        [Test]
        public void ASecondProviderInTheProcessOpensNoHost()
        {
            using (var started = new EventWaitHandle(false, EventResetMode.ManualReset, "DallaNixTestSecond"))
            {
                var second = Start("ninja", "DallaNixTestSecond");
                // This provider is not the first in the process, so its named event must stay
                // unsignalled for the full three seconds.
                Assert.That(started.WaitOne(TimeSpan.FromSeconds(3)), Is.False);
                // There are two lines, add_listener and add_instrument. The OnBid is sent before
                // ES is added, so it prints nothing.
                Assert.That(Run(second, "OnBid ES 100 5", "AddInstrument ES CME FUT 0.25 50 ES aux"), Has.Length.EqualTo(2));
            }
        }

        [Test]
        public void TradesCarryTheAggressorAndTheRunningVolume()
        {
            var lines = Run(Start("ninja"), "subscribe ES CME FUT", "OnBid ES 100 5", "OnAsk ES 101 7",
                "OnTrade ES 102 1", "OnTrade ES 100 2", "OnTrade ES 100.5 3");
            // With bid 100 and ask 101, the trade at 102 is at or above the ask (side 1), 100 is
            // at the bid (side -1) and 100.5 lies between (side 0). Volume runs 1, then 1+2=3,
            // then 3+3=6.
            Assert.That(lines, Is.SupersetOf(new[] { "on_trade(ES, 102, 1, 1, 1)", "on_trade(ES, 100, 2, -1, 3)", "on_trade(ES, 100.5, 3, 0, 6)" }));
        }

        [Test]
        public void MarketDataOfAnAliasNeverAddedIsIgnored()
        {
            var lines = Run(Start("ninja"), "subscribe ES CME FUT", "unsubscribe ES", "OnBid ES 100 5",
                "OnTrade NQ 100 1", "OnDepthData NQ 1 0 0 100 5");
            // After unsubscribe, ES data is dropped like data for NQ, which was never added, so
            // only the start-up line remains.
            Assert.That(lines, Is.EqualTo(new[] { "add_listener(DallaNix.Nt.Adapter.NtProvider)" }));
        }
    }
}
