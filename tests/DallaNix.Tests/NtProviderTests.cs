namespace DallaNix.Tests
{
    using System;
    using System.IO;
    using System.Threading;
    using DallaNix.Example;
    using NUnit.Framework;

    [TestFixture]
    public class NtProviderTests
    {
        private StringWriter _output;

        private java.lang.Object Start(params string[] args)
        {
            _output = new StringWriter();
            return Program.Start(args, _output);
        }

        private string[] Run(java.lang.Object provider, params string[] lines)
        {
            Program.Run(provider, new StringReader(string.Join("\n", lines)), _output);
            return _output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [TearDown]
        public void CloseReleasedMutex()
        {
            // shut_down releases the single-instance mutex without closing it; its finalizer does.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        [Test]
        public void RelaysNinjaTraderToTheListenerThroughTheNatives()
        {
            var provider = Start("ninja");
            var lines = Run(provider,
                "AddInstrument ES CME FUT 0.25 50 ES aux",
                "OnBid ES 100 5",
                "OnAsk ES 101 7",
                "OnTrade ES 101 2",
                "OnDepthData ES 1 0 0 100 5",
                "OnStatus ES 12.5 1 0 0 3",
                "OnNewOrder ES o1 true 100 1 a",
                "OnExecution ES o1 100 1 a",
                "DelInstrument ES gone",
                "shut_down");
            Assert.That(lines, Is.EqualTo(new[]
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
        public void TradesCarryTheAggressorAndTheRunningVolume()
        {
            var provider = Start("ninja");
            var lines = Run(provider, "subscribe ES CME FUT", "OnBid ES 100 5", "OnAsk ES 101 7",
                "OnTrade ES 102 1", "OnTrade ES 100 2", "OnTrade ES 100.5 3", "shut_down");
            Assert.That(lines, Has.Member("on_trade(ES, 102, 1, 1, 1)"));
            Assert.That(lines, Has.Member("on_trade(ES, 100, 2, -1, 3)"));
            Assert.That(lines, Has.Member("on_trade(ES, 100.5, 3, 0, 6)"));
        }

        [Test]
        public void MarketDataOfAnAliasNeverAddedIsIgnored()
        {
            var provider = Start("ninja");
            var lines = Run(provider, "subscribe ES CME FUT", "unsubscribe ES", "OnBid ES 100 5",
                "OnTrade NQ 100 1", "OnDepthData NQ 1 0 0 100 5", "shut_down");
            Assert.That(lines, Is.EqualTo(new[] { "add_listener(DallaNix.Nt.Adapter.NtProvider)" }));
        }

        [Test]
        public void SignalsTheNamedEventAfterStartUp()
        {
            using (var started = new EventWaitHandle(false, EventResetMode.ManualReset, "DallaNixTestStarted"))
            {
                var provider = Start("ninja", "DallaNixTestStarted");
                Assert.That(started.WaitOne(TimeSpan.FromSeconds(10)), Is.True);
                Run(provider, "shut_down");
            }
        }

        [Test]
        public void ASecondProviderInTheProcessOpensNoHost()
        {
            using (var started = new EventWaitHandle(false, EventResetMode.ManualReset, "DallaNixTestSecond"))
            {
                var first = Start("ninja");
                var second = Start("ninja", "DallaNixTestSecond");
                Assert.That(started.WaitOne(TimeSpan.FromSeconds(3)), Is.False);
                Assert.That(Run(second, "OnBid ES 100 5", "AddInstrument ES CME FUT 0.25 50 ES aux"), Has.Length.EqualTo(2));
                Run(first, "shut_down");
            }
        }
    }
}
