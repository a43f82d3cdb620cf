namespace DallaNix.Example
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;

    /// <summary>
    /// The Java side's listener: any listener interface, writing each call it receives on one line.
    /// A call that returns a value answers the one given, else the type's default (select_account:
    /// the first account).
    /// </summary>
    public sealed class Listener : RealProxy
    {
        private readonly TextWriter _output;
        private readonly object _answer;

        private Listener(Type type, TextWriter output, object answer) : base(type)
        {
            _output = output;
            _answer = answer;
        }

        public static T Create<T>(TextWriter output, object answer = null)
        {
            return (T)new Listener(typeof(T), output, answer).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            _output.WriteLine("{0}({1})", call.MethodName, string.Join(", ", call.Args.Select(Show)));
            var returnType = ((MethodInfo)call.MethodBase).ReturnType;
            var result = returnType == typeof(void) ? null : _answer ?? Activator.CreateInstance(returnType);
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }

        private static string Show(object value)
        {
            var array = value as int[];
            if (array != null)
            {
                return "[" + string.Join(" ", array) + "]";
            }
            return value == null ? "null" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
