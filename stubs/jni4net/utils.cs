// Stand-in for net.sf.jni4net.utils: handles and conversions. A handle holds the .NET object
// that stands for the Java one.
namespace net.sf.jni4net.utils
{
    using net.sf.jni4net.jni;

    public interface IConstructionHelper
    {
        IJvmProxy CreateProxy(JNIEnv env);
    }

    public struct JniLocalHandle
    {
        /// <summary>
        /// Holds the .NET object itself, where jni4net's handle holds a JNI reference to a Java
        /// object.
        /// </summary>
        internal readonly object Target;

        internal JniLocalHandle(object target)
        {
            Target = target;
        }
    }

    public struct JniHandle
    {
        internal readonly object Target;

        internal JniHandle(object target)
        {
            Target = target;
        }
    }

    public static class Convertor
    {
        /// <summary>
        /// These overloads drop the value and return an empty Value, while jni4net packs it into a
        /// JNI argument.
        /// </summary>
        public static Value ParPrimC2J(bool value) { return new Value(); }
        public static Value ParPrimC2J(int value) { return new Value(); }
        public static Value ParPrimC2J(long value) { return new Value(); }
        public static Value ParPrimC2J(double value) { return new Value(); }

        public static Value ParStrongCp2J(java.lang.String value)
        {
            return new Value();
        }

        public static Value ParStrongC2JString(JNIEnv env, string value)
        {
            return new Value();
        }

        public static Value ParFullC2J<T>(JNIEnv env, T value)
        {
            return new Value();
        }

        public static Value ParArrayPrimC2J(JNIEnv env, int[] value)
        {
            return new Value();
        }

        public static JniHandle StrongCp2J(java.lang.String value)
        {
            return new JniHandle(value);
        }

        public static java.lang.String StrongJ2CpString(JNIEnv env, JniLocalHandle handle)
        {
            return handle.Target as java.lang.String ?? (java.lang.String)(handle.Target as string);
        }

        public static string StrongJ2CString(JNIEnv env, JniLocalHandle handle)
        {
            return handle.Target as string ?? (string)(handle.Target as java.lang.String);
        }

        public static int[] ArrayPrimJ2Cint(JNIEnv env, JniLocalHandle handle)
        {
            return (int[])handle.Target;
        }

        /// <summary>The Java-side object itself: the host's own object that implements T.</summary>
        public static T FullJ2C<T>(JNIEnv env, JniLocalHandle handle)
        {
            return (T)handle.Target;
        }

        /// <summary>The .NET object that InitProxy bound to the Java object.</summary>
        public static T StrongJp2C<T>(JNIEnv env, JniLocalHandle handle)
        {
            return (T)((java.lang.Object)handle.Target).Bound;
        }

        public static void InitProxy(JNIEnv env, JniLocalHandle obj, object real)
        {
            ((java.lang.Object)obj.Target).Bound = real;
        }

    }
}
