// The host's part, as the Java program plays it: registers the back end with the jni4net
// stand-in, constructs a provider through its __ctor native with a listener that prints each call
// it receives, then makes one native call for each line read from standard input.
namespace DallaNix.Example
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using net.sf.jni4net;

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "chart")
            {
                NinjaTrader.Gui.Chart.Chart.Run(new NinjaTrader.Indicator.DallaNixIndicator(), args[1]);
                return 0;
            }
            var provider = Start(args, Console.Out);
            if (provider == null)
            {
                Console.Error.WriteLine("usage: example ninja [eventName] | tt | cqg [accountIndex] | chart INSTRUMENT");
                return 2;
            }
            Run(provider, Console.In, Console.Out);
            return 0;
        }

        /// <summary>Constructs the provider that the first argument names, or gives null.</summary>
        public static java.lang.Object Start(string[] args, TextWriter output)
        {
            Bridge.RegisterAssembly(typeof(ninja_interface.Ninja_Listener).Assembly);
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "ninja":
                    Bridge.RegisterAssembly(typeof(Nt.Adapter.NtProvider).Assembly);
                    return Bridge.New(typeof(Nt.Adapter.NtProvider).FullName, Listener.Create<ninja_interface.Ninja_Listener>(output), args.Length > 1 ? args[1] : null);
                case "tt":
                    Bridge.RegisterAssembly(typeof(Tt.Adapter.TtProvider).Assembly);
                    return Bridge.New(typeof(Tt.Adapter.TtProvider).FullName, Listener.Create<tt_interface.TT_Listener>(output));
                case "cqg":
                    Bridge.RegisterAssembly(typeof(Cqg.Adapter.CqgProvider).Assembly);
                    return Bridge.New(typeof(Cqg.Adapter.CqgProvider).FullName, Listener.Create<cqg_interface.CQG_Listener>(output, args.Length > 1 ? (object)int.Parse(args[1]) : null));
                default:
                    return null;
            }
        }

        /// <summary>Makes one native call a line: its Java name, then its values.</summary>
        public static void Run(java.lang.Object provider, TextReader input, TextWriter output)
        {
            string line;
            while ((line = input.ReadLine()) != null)
            {
                var words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Cast<Match>()
                    .Select(m => (object)(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value)).ToArray();
                if (words.Length == 0)
                {
                    continue;
                }
                try
                {
                    var result = Bridge.Call(provider, (string)words[0], words.Skip(1).ToArray());
                    if (result != null)
                    {
                        output.WriteLine("= " + result);
                    }
                }
                catch (Exception e)
                {
                    output.WriteLine("error: " + e.Message);
                }
            }
        }
    }
}
