namespace DallaNix.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using DallaNix.Example;

    /// <summary>Runs a provider as the example host does and reads what its listener printed.</summary>
    public abstract class HostTests
    {
        private StringWriter _text;
        private TextWriter _writer;

        protected string[] Lines
        {
            get
            {
                // The synchronized writer locks itself while it writes.
                lock (_writer)
                {
                    return _text.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
        }

        protected java.lang.Object Start(params string[] args)
        {
            _text = new StringWriter();
            _writer = TextWriter.Synchronized(_text);
            return Program.Start(args, _writer);
        }

        protected string[] Run(java.lang.Object provider, params string[] lines)
        {
            Program.Run(provider, new StringReader(string.Join("\n", lines)), _writer);
            return Lines;
        }

        /// <summary>Waits for a line that a later market state brings.</summary>
        protected string[] WaitFor(string line)
        {
            var watch = Stopwatch.StartNew();
            while (Lines.Contains(line) == false && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Thread.Sleep(20);
            }
            return Lines;
        }

        /// <summary>Writes the market file that the stand-ins read.</summary>
        protected static void UseMarket(params string[] lines)
        {
            var path = Path.Combine(Path.GetTempPath(), "dallanix-market-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("DALLANIX_MARKET", path);
        }
    }
}
