namespace DallaNix.Tests
{
    using System.IO;
    using System.Threading;
    using DallaNix.Example;
    using NUnit.Framework;

    /// <summary>
    /// The first NtProvider of the test process, started before all tests: it holds the
    /// single-instance mutex throughout and hosts the WCF service.
    /// </summary>
    [SetUpFixture]
    public class FirstNtProvider
    {
        public const string StartedEvent = "DallaNixTestStarted";

        public static EventWaitHandle Started { get; private set; }
        public static StringWriter Output { get; private set; }
        public static java.lang.Object Provider { get; private set; }

        [OneTimeSetUp]
        public void Start()
        {
            Started = new EventWaitHandle(false, EventResetMode.ManualReset, StartedEvent);
            Output = new StringWriter();
            Provider = Program.Start(new[] { "ninja", StartedEvent }, Output);
        }

        [OneTimeTearDown]
        public void ShutDown()
        {
            Program.Run(Provider, new StringReader("shut_down"), Output);
            Started.Dispose();
        }
    }
}
