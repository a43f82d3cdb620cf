/*
 * Bridges a Java object to a CLR TtProvider through jni4net so that Java calls on it run in .NET.
 * __Init lists the native methods to register, each pairing a Java method name and JNI signature
 * with a static method here. Every such method wraps the raw JNIEnv pointer, resolves the Java
 * object handle to its bound TtProvider, converts Java strings to CLR strings, forwards the call,
 * and turns any CLR exception into a Java one. The constructor entry point creates the TtProvider
 * and binds it to the Java object, which is how the later calls find their instance. InitJNI
 * stores the Java class, which TtProvider_ exposes.
 */
namespace DallaNix.Tt.Adapter
{
    using net.sf.jni4net.attributes;
    using net.sf.jni4net.jni;
    using net.sf.jni4net.utils;

    /// <summary>
    /// Public holder for the Java class that the proxy attributes on __TtProvider name next to
    /// TtProvider.
    /// </summary>
    public class TtProvider_
    {
        /// <summary>
        /// Reads staticClass, which stays null until InitJNI has been called.
        /// </summary>
        public static global::java.lang.Class _class { get { return __TtProvider.staticClass; } }
    } // class TtProvider_

    [JavaProxy(typeof(TtProvider), typeof(TtProvider_))]
    [ClrWrapper(typeof(TtProvider), typeof(TtProvider_))]
    internal sealed class __TtProvider : global::java.lang.Object
    {
        /// <summary>
        /// Set only by InitJNI; shared with TtProvider_._class.
        /// </summary>
        internal static global::java.lang.Class staticClass;

        private __TtProvider(JNIEnv __env) : base(__env) { }

        /// <summary>
        /// Records the Java class handed in for this proxy so that TtProvider_._class can return
        /// it.
        /// </summary>
        private static void InitJNI(JNIEnv __env, global::java.lang.Class __class)
        {
            staticClass = __class;
        }

        /// <summary>
        /// Each entry takes the Java method name, the name of the static method in this class that
        /// serves it, and the JNI type signature. The name and the signature have to agree with the
        /// Java declaration and with that method's parameters, or the two sides will not line up.
        /// </summary>
        private static global::System.Collections.Generic.List<JNINativeMethod> __Init(JNIEnv __env, global::java.lang.Class __class)
        {
            global::System.Type type = typeof(__TtProvider);
            var methods = new global::System.Collections.Generic.List<JNINativeMethod>();
            methods.Add(JNINativeMethod.Create(type, "fini", "fini0", "()V"));
            methods.Add(JNINativeMethod.Create(type, "close_positions", "close_positions1", "(Ljava/lang/String;)V"));
            methods.Add(JNINativeMethod.Create(type, "cancel_order", "cancel_order2", "(Ljava/lang/String;Ljava/lang/String;)V"));
            methods.Add(JNINativeMethod.Create(type, "cancel_all", "cancel_all3", "(Ljava/lang/String;)V"));
            methods.Add(JNINativeMethod.Create(type, "subscribe", "subscribe4", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"));
            methods.Add(JNINativeMethod.Create(type, "unsubscribe", "unsubscribe5", "(Ljava/lang/String;)V"));
            // (String, double) returning String, so format_price6 takes a handle and a double and
            // returns a JniHandle.
            methods.Add(JNINativeMethod.Create(type, "format_price", "format_price6", "(Ljava/lang/String;D)Ljava/lang/String;"));
            methods.Add(JNINativeMethod.Create(type, "drag_and_drop", "drag_and_drop7", "(I)V"));
            methods.Add(JNINativeMethod.Create(type, "shut_down", "shut_down8", "()V"));
            // Signature reads String, boolean, double, double, int, returning void, matching par0
            // to par4 of send_order9 in that order.
            methods.Add(JNINativeMethod.Create(type, "send_order", "send_order9", "(Ljava/lang/String;ZDDI)V"));
            methods.Add(JNINativeMethod.Create(type, "ApiSubscribe", "ApiSubscribe10", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"));
            methods.Add(JNINativeMethod.Create(type, "ApiUnsubscribe", "ApiUnsubscribe11", "(Ljava/lang/String;)V"));
            methods.Add(JNINativeMethod.Create(type, "Dispose", "Dispose12", "()V"));
            // Takes an IClrProxy and a TT_Listener. __ctorTtProvider0 receives a class handle
            // before the object handle, which fits a static Java method.
            methods.Add(JNINativeMethod.Create(type, "__ctorTtProvider0", "__ctorTtProvider0", "(Lnet/sf/jni4net/inj/IClrProxy;Ltt_interface/TT_Listener;)V"));
            return methods;
        }

        /// <summary>
        /// Every forwarding method follows the same steps: wrap the env pointer, map __obj to its
        /// TtProvider, call, and on any exception call ThrowExisting so the failure reaches Java as
        /// a Java exception instead of leaving the native call as a CLR one.
        /// </summary>
        private static void fini0(global::System.IntPtr __envp, JniLocalHandle __obj)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                // The cast to TT_Provider makes the call go through that interface's
                // implementation on TtProvider.
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                ((global::tt_interface.TT_Provider)provider).fini();
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        /// <summary>
        /// par0 is a Java string handle and is converted to a CLR string before the call.
        /// </summary>
        private static void close_positions1(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle par0)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                ((global::tt_interface.TT_Provider)provider).close_positions(Convertor.StrongJ2CpString(env, par0));
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        /// <summary>
        /// The two strings are converted and passed in the same order they arrive, par0 first and
        /// then par1.
        /// </summary>
        private static void cancel_order2(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle par0, JniLocalHandle par1)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                ((global::tt_interface.TT_Provider)provider).cancel_order(Convertor.StrongJ2CpString(env, par0), Convertor.StrongJ2CpString(env, par1));
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        private static void cancel_all3(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle par0)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                ((global::tt_interface.TT_Provider)provider).cancel_all(Convertor.StrongJ2CpString(env, par0));
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        /// <summary>
        /// The three string handles pass through in order, par0 to par2.
        /// </summary>
        private static void subscribe4(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle par0, JniLocalHandle par1, JniLocalHandle par2)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                ((global::tt_interface.TT_Provider)provider).subscribe(Convertor.StrongJ2CpString(env, par0), Convertor.StrongJ2CpString(env, par1), Convertor.StrongJ2CpString(env, par2));
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        private static void unsubscribe5(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle par0)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                ((global::tt_interface.TT_Provider)provider).unsubscribe(Convertor.StrongJ2CpString(env, par0));
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        /// <summary>
        /// The only entry point that returns a value. The CLR string result is converted back into
        /// a Java handle.
        /// </summary>
        private static JniHandle format_price6(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle par0, double par1)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            // If the call throws, result keeps this default and is returned, while the Java
            // exception set by ThrowExisting is what the Java caller gets.
            JniHandle result = default(JniHandle);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                result = Convertor.StrongCp2J(((global::tt_interface.TT_Provider)provider).format_price(Convertor.StrongJ2CpString(env, par0), par1));
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
            return result;
        }

        /// <summary>
        /// The int is a JNI primitive, so it passes straight through with no Convertor step. The
        /// bool and doubles of send_order9 are handled the same way.
        /// </summary>
        private static void drag_and_drop7(global::System.IntPtr __envp, JniLocalHandle __obj, int par0)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                ((global::tt_interface.TT_Provider)provider).drag_and_drop(par0);
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        private static void shut_down8(global::System.IntPtr __envp, JniLocalHandle __obj)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                ((global::tt_interface.TT_Provider)provider).shut_down();
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        private static void send_order9(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle par0, bool par1, double par2, double par3, int par4)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                ((global::tt_interface.TT_Provider)provider).send_order(Convertor.StrongJ2CpString(env, par0), par1, par2, par3, par4);
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        /// <summary>
        /// Unlike the methods above, this calls ApiSubscribe on TtProvider directly, with no
        /// TT_Provider cast, and converts the three handles with StrongJ2CString.
        /// </summary>
        private static void ApiSubscribe10(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle contract, JniLocalHandle exchange, JniLocalHandle type)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                provider.ApiSubscribe(Convertor.StrongJ2CString(env, contract), Convertor.StrongJ2CString(env, exchange), Convertor.StrongJ2CString(env, type));
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        /// <summary>
        /// alias is converted with StrongJ2CString and passed to ApiUnsubscribe on the TtProvider
        /// itself.
        /// </summary>
        private static void ApiUnsubscribe11(global::System.IntPtr __envp, JniLocalHandle __obj, JniLocalHandle @alias)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                provider.ApiUnsubscribe(Convertor.StrongJ2CString(env, @alias));
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        /// <summary>
        /// Calls Dispose on the TtProvider bound to __obj; any exception is passed on to Java like
        /// the others.
        /// </summary>
        private static void Dispose12(global::System.IntPtr __envp, JniLocalHandle __obj)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = Convertor.StrongJp2C<TtProvider>(env, __obj);
                provider.Dispose();
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        /// <summary>
        /// __obj is the Java proxy being constructed. listener is converted to a TT_Listener and
        /// handed to the new TtProvider.
        /// </summary>
        private static void __ctorTtProvider0(global::System.IntPtr __envp, JniLocalHandle __class, JniLocalHandle __obj, JniLocalHandle listener)
        {
            JNIEnv env = JNIEnv.Wrap(__envp);
            try
            {
                TtProvider provider = new TtProvider(Convertor.FullJ2C<global::tt_interface.TT_Listener>(env, listener));
                // Binds the Java proxy to the new instance. The other entry points rely on this
                // binding when they resolve __obj with StrongJp2C.
                Convertor.InitProxy(env, __obj, provider);
            }
            catch (global::System.Exception ex)
            {
                env.ThrowExisting(ex);
            }
        }

        /// <summary>
        /// Supplies new __TtProvider wrappers for a given JNIEnv through the private constructor,
        /// which only this nested type can reach.
        /// </summary>
        internal sealed class ContructionHelper : IConstructionHelper
        {
            public IJvmProxy CreateProxy(JNIEnv __env)
            {
                return new __TtProvider(__env);
            }
        }
    }
}
