namespace DallaNix.Tests
{
    using System;
    using System.IO;
    using DallaNix.WcfProxy;
    using NinjaTrader.Gui.Chart;
    using NinjaTrader.Indicator;
    using NUnit.Framework;

    /// <summary>
    /// The first NtProvider of the process holds the single-instance mutex, so a proxy sends at
    /// once; under Mono each send fails, since Mono's net.pipe client offers no one-way operation.
    /// </summary>
    [TestFixture]
    public class DallaNixIndicatorTests : HostTests
    {
        [Test]
        public void TheIndicatorReportsTheFailedChannelAndDropsItsProxy()
        {
            UseMarket("interval 10", "instrument CME \"ZN Dec20\" FUTURE 0.015625 1000", "state bid=138 bidqty=5 ask=138.015625 askqty=7 bids=138:5");
            var output = new StringWriter();
            var standardOutput = Console.Out;
            Console.SetOut(output);
            try
            {
                Chart.Run(new DallaNixIndicator(), "ZN Dec20");
            }
            finally
            {
                Console.SetOut(standardOutput);
            }
            Assert.That(output.ToString(), Is.EqualTo("DallaNixIndicator.OnStartUp(ZN Dec20): Unable to open WCF communitation channel." + Environment.NewLine));
        }

        [Test]
        public void OnlyTheFirstProxyOfAnAliasSends()
        {
            var first = new DallaNixProxy("A1", "CME", "FUTURE", 0.25, 50);
            var second = new DallaNixProxy("A1", "CME", "FUTURE", 0.25, 50);
            Assert.DoesNotThrow(() => second.OnMarketData(0, 100, 1));
            Assert.Catch(() => first.OnMarketData(0, 100, 1));
        }

        [Test]
        public void TheInstrumentIsRemovedOnlyWhenItsLastChartCloses()
        {
            var first = new DallaNixProxy("A2", "CME", "FUTURE", 0.25, 50);
            var second = new DallaNixProxy("A2", "CME", "FUTURE", 0.25, 50);
            // Closing the first chart's client fails under Mono too, but no removal was sent: the
            // second chart's proxy stays and now sends.
            Assert.Catch(() => first.OnTermination());
            Assert.Catch(() => second.OnMarketData(0, 100, 1));
        }

        [Test]
        public void AFailedSendForgetsAllProxies()
        {
            var failing = new DallaNixProxy("A3", "CME", "FUTURE", 0.25, 50);
            var other = new DallaNixProxy("A4", "CME", "FUTURE", 0.25, 50);
            Assert.Catch(() => failing.OnMarketDepth(0, 0, 0, 100, 1));
            Assert.DoesNotThrow(() => other.OnMarketData(0, 100, 1));
            Assert.Catch(() => new DallaNixProxy("A4", "CME", "FUTURE", 0.25, 50).OnStartUp());
        }
    }
}
