// Stand-in for the jni4net bridge's host side: registers an assembly's proxies the way the bridge
// does and lets a host construct a .NET class and call its natives by their Java names.
namespace net.sf.jni4net
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using java.lang;
    using net.sf.jni4net.attributes;
    using net.sf.jni4net.jni;
    using net.sf.jni4net.utils;

    public static class Bridge
    {
        private const BindingFlags StaticMembers = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly Dictionary<string, Class> Classes = new Dictionary<string, Class>(StringComparer.Ordinal);

        /// <summary>Runs InitJNI and __Init of each proxy class, keeping the natives under the Java class's name.</summary>
        public static void RegisterAssembly(Assembly assembly)
        {
            // This stub only keeps each class's natives in an in-process table keyed by the Java
            // class name, where New and Call look them up, while jni4net registers them with a
            // running JVM.
            foreach (var type in assembly.GetTypes())
            {
                var proxy = type.GetCustomAttribute<JavaProxyAttribute>();
                var wrapper = type.GetCustomAttribute<ClrWrapperAttribute>();
                if (proxy == null && wrapper == null)
                {
                    continue;
                }
                var javaType = proxy != null ? proxy.Type : wrapper.Type;
                var clazz = new Class(javaType.FullName);
                var env = JNIEnv.ThreadEnv;
                var initJni = type.GetMethod("InitJNI", StaticMembers);
                if (initJni != null)
                {
                    initJni.Invoke(null, new object[] { env, clazz });
                }
                var init = type.GetMethod("__Init", StaticMembers);
                if (init != null)
                {
                    clazz.Natives.AddRange((List<JNINativeMethod>)init.Invoke(null, new object[] { env, clazz }));
                }
                Classes[clazz.Name] = clazz;
            }
        }

        /// <summary>Constructs the class as Java does, through its __ctor native.</summary>
        public static java.lang.Object New(string className, params object[] args)
        {
            Class clazz;
            if (Classes.TryGetValue(className, out clazz) == false)
            {
                throw new TypeLoadException("class not registered: " + className);
            }
            var obj = new java.lang.Object(null) { JavaClass = clazz };
            Invoke(clazz, clazz.Natives.Where(m => m.Name.StartsWith("__ctor", StringComparison.Ordinal)), "<init>",
                new object[] { IntPtr.Zero, new JniLocalHandle(clazz), new JniLocalHandle(obj) }, args);
            return obj;
        }

        /// <summary>Calls the native of that Java name whose parameters take the plain values given.</summary>
        public static object Call(java.lang.Object target, string name, params object[] args)
        {
            var clazz = target.JavaClass;
            return Invoke(clazz, clazz.Natives.Where(m => m.Name == name), name,
                new object[] { IntPtr.Zero, new JniLocalHandle(target) }, args);
        }

        private static object Invoke(Class clazz, IEnumerable<JNINativeMethod> natives, string name, object[] lead, object[] args)
        {
            foreach (var native in natives)
            {
                var parameters = native.Method.GetParameters();
                object[] values;
                if (parameters.Length != lead.Length + args.Length || TryConvert(parameters, lead, args, out values) == false)
                {
                    continue;
                }
                var result = native.Method.Invoke(null, values);
                var pending = JNIEnv.TakePending();
                if (pending != null)
                {
                    ExceptionDispatchInfo.Capture(pending).Throw();
                }
                if (result is JniHandle)
                {
                    var target = ((JniHandle)result).Target;
                    return target is java.lang.String ? (string)(java.lang.String)target : target;
                }
                return result;
            }
            throw new MissingMethodException(clazz.Name, name + " taking " + args.Length + " such values");
        }

        private static bool TryConvert(ParameterInfo[] parameters, object[] lead, object[] args, out object[] values)
        {
            values = new object[parameters.Length];
            lead.CopyTo(values, 0);
            for (var i = lead.Length; i < parameters.Length; i++)
            {
                var arg = args[i - lead.Length];
                var type = parameters[i].ParameterType;
                if (type == typeof(JniLocalHandle))
                {
                    values[i] = new JniLocalHandle(arg);
                    continue;
                }
                try
                {
                    values[i] = Convert.ChangeType(arg, type, CultureInfo.InvariantCulture);
                }
                catch (System.Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
