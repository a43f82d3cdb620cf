// Stand-in for net.sf.jni4net.jni: the JNI environment, method ids and native method table.
// There is no JVM: calls from .NET into a Java object fail, natives are plain static methods.
namespace net.sf.jni4net.jni
{
    using System;
    using System.Reflection;
    using java.lang;
    using Exception = System.Exception;

    public interface IJvmProxy
    {
    }

    /// <summary>An argument of a call into Java; there is no JVM to take it.</summary>
    public struct Value
    {
    }

    public sealed class MethodId
    {
        internal MethodId(string name, string signature)
        {
            Name = name;
            Signature = signature;
        }

        public string Name { get; private set; }
        public string Signature { get; private set; }
    }

    public sealed class JNIEnv
    {
        private static readonly JNIEnv Instance = new JNIEnv();

        [ThreadStatic]
        private static Exception _pending;

        public static JNIEnv ThreadEnv
        {
            // One shared instance serves every thread, while jni4net gives each attached thread
            // its own JNIEnv.
            get { return Instance; }
        }

        public static JNIEnv Wrap(IntPtr envp)
        {
            return Instance;
        }

        public MethodId GetMethodID(Class clazz, string name, string signature)
        {
            // No lookup happens here, so an unknown name or signature still gets an id, while
            // jni4net's lookup through JNI fails for those.
            return new MethodId(name, signature);
        }

        public MethodId GetStaticMethodID(Class clazz, string name, string signature)
        {
            return new MethodId(name, signature);
        }

        public void CallVoidMethod(IJvmProxy obj, MethodId method, params Value[] args)
        {
            throw NoJvm(method);
        }

        public void CallStaticVoidMethod(Class clazz, MethodId method, params Value[] args)
        {
            throw NoJvm(method);
        }

        public net.sf.jni4net.utils.JniLocalHandle CallStaticObjectMethodPtr(Class clazz, MethodId method, params Value[] args)
        {
            throw NoJvm(method);
        }

        public void NewObject(Class clazz, MethodId method, IJvmProxy obj, params Value[] args)
        {
            throw NoJvm(method);
        }

        /// <summary>Makes the exception pending; the host's call that entered the native throws it.</summary>
        public void ThrowExisting(Exception ex)
        {
            _pending = ex;
        }

        internal static Exception TakePending()
        {
            var pending = _pending;
            _pending = null;
            return pending;
        }

        private static Exception NoJvm(MethodId method)
        {
            return new NotSupportedException("no JVM: cannot call the Java method " + method.Name + method.Signature);
        }
    }

    public sealed class LocalFrame : IDisposable
    {
        public LocalFrame(JNIEnv env, int capacity)
        {
        }

        /// <summary>
        /// Nothing is released here, while jni4net's LocalFrame frees the frame's local references
        /// on Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public sealed class JNINativeMethod
    {
        private JNINativeMethod(string name, MethodInfo method)
        {
            Name = name;
            Method = method;
        }

        public string Name { get; private set; }
        internal MethodInfo Method { get; private set; }

        public static JNINativeMethod Create(Type type, string name, string clrName, string signature)
        {
            var method = type.GetMethod(clrName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                throw new MissingMethodException(type.FullName, clrName);
            }
            return new JNINativeMethod(name, method);
        }
    }
}
