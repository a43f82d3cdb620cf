/*
 * Bridges the Ninja_Listener interface between the JVM and the CLR using jni4net, in both
 * directions. When .NET code holds a listener implemented in Java, the public instance methods
 * convert each argument to a JNI value. They then invoke the matching Java method through a method
 * ID cached by InitJNI. When Java calls a listener implemented in .NET, the JVM enters one of the
 * private static callbacks registered by __Init, which converts the JNI handles back, resolves the
 * CLR object and forwards the call. The numeric suffix in each name, 0 to 15, links a cached
 * method ID, a registration entry and a callback, and the descriptor strings in InitJNI and __Init
 * must match each other and the Java interface. ContructionHelper lets jni4net create proxy
 * instances.
 */
using System;
using System.Collections.Generic;
using net.sf.jni4net;
using net.sf.jni4net.attributes;
using java.lang;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;
namespace ninja_interface
{
    /// <summary>
    /// Both attributes pair this class with Ninja_Listener and Ninja_Listener_ so that jni4net
    /// finds it when converting listener objects between the JVM and the CLR.
    /// </summary>
    [JavaProxy(typeof(global::ninja_interface.Ninja_Listener), typeof(global::ninja_interface.Ninja_Listener_))]
    [ClrWrapper(typeof(global::ninja_interface.Ninja_Listener), typeof(global::ninja_interface.Ninja_Listener_))]
    internal sealed class __Ninja_Listener : java.lang.Object, Ninja_Listener
    {
        /// <summary>
        /// Java class object for the listener interface, set by InitJNI. The new modifier hides the
        /// field of the same name inherited from java.lang.Object, so this proxy type keeps its own
        /// class reference.
        /// </summary>
        internal new static global::java.lang.Class staticClass;
        /// <summary>
        /// Cached JNI method IDs, one per listener method, filled by InitJNI and read by the proxy
        /// methods below. They hold nothing until InitJNI has run, so InitJNI must run before any
        /// proxy method is called.
        /// </summary>
        internal static global::net.sf.jni4net.jni.MethodId j4n_add_instrument0;
        internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_updated1;
        internal static global::net.sf.jni4net.jni.MethodId j4n_instrument_not_found2;
        internal static global::net.sf.jni4net.jni.MethodId j4n_add_listener3;
        internal static global::net.sf.jni4net.jni.MethodId j4n_on_execution4;
        internal static global::net.sf.jni4net.jni.MethodId j4n_on_trade5;
        internal static global::net.sf.jni4net.jni.MethodId j4n_on_warn6;
        internal static global::net.sf.jni4net.jni.MethodId j4n_on_status7;
        internal static global::net.sf.jni4net.jni.MethodId j4n_fini8;
        internal static global::net.sf.jni4net.jni.MethodId j4n_on_connection_status9;
        internal static global::net.sf.jni4net.jni.MethodId j4n_remove_instrument10;
        internal static global::net.sf.jni4net.jni.MethodId j4n_order_book_reset11;
        internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_cancelled12;
        internal static global::net.sf.jni4net.jni.MethodId j4n_on_depth_data13;
        internal static global::net.sf.jni4net.jni.MethodId j4n_on_data14;
        internal static global::net.sf.jni4net.jni.MethodId j4n_on_new_order15;
        /// <summary>
        /// Private, so instances are created only through ContructionHelper when jni4net wraps a
        /// Java listener reference. The environment is handed to java.lang.Object, which exposes it
        /// as Env for every proxy call.
        /// </summary>
        private __Ninja_Listener(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }

        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            // Stored first because every GetMethodID call below looks its method up on this class.
            global::ninja_interface.__Ninja_Listener.staticClass = @__class;
            // The descriptor is split across two concatenated literals. The joined text lists
            // three Strings, two doubles, then two Strings, matching the seven parameters of
            // add_instrument.
            global::ninja_interface.__Ninja_Listener.j4n_add_instrument0 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "add_instrument", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DDLjava/lang/String;Ljava/lang/" +
                    "String;)V");
            global::ninja_interface.__Ninja_Listener.j4n_on_order_updated1 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "on_order_updated", "(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V");
            global::ninja_interface.__Ninja_Listener.j4n_instrument_not_found2 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "instrument_not_found", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // The only descriptor with an object type other than String, so the Java type must
            // exist as ninja_interface/Ninja_Provider under exactly that package path.
            global::ninja_interface.__Ninja_Listener.j4n_add_listener3 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "add_listener", "(Lninja_interface/Ninja_Provider;)V");
            global::ninja_interface.__Ninja_Listener.j4n_on_execution4 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "on_execution", "(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V");
            global::ninja_interface.__Ninja_Listener.j4n_on_trade5 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "on_trade", "(Ljava/lang/String;DIII)V");
            global::ninja_interface.__Ninja_Listener.j4n_on_warn6 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "on_warn", "(Ljava/lang/String;Z)V");
            global::ninja_interface.__Ninja_Listener.j4n_on_status7 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "on_status", "(Ljava/lang/String;DIIII)V");
            // fini takes no arguments, hence the empty parameter list in '()V'.
            global::ninja_interface.__Ninja_Listener.j4n_fini8 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "fini", "()V");
            global::ninja_interface.__Ninja_Listener.j4n_on_connection_status9 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "on_connection_status", "(II)V");
            global::ninja_interface.__Ninja_Listener.j4n_remove_instrument10 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "remove_instrument", "(Ljava/lang/String;Ljava/lang/String;)V");
            global::ninja_interface.__Ninja_Listener.j4n_order_book_reset11 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "order_book_reset", "(Ljava/lang/String;)V");
            global::ninja_interface.__Ninja_Listener.j4n_on_order_cancelled12 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "on_order_cancelled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            global::ninja_interface.__Ninja_Listener.j4n_on_depth_data13 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "on_depth_data", "(Ljava/lang/String;ILjava/lang/String;IIDJI)V");
            global::ninja_interface.__Ninja_Listener.j4n_on_data14 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "on_data", "(Ljava/lang/String;IDJ)V");
            global::ninja_interface.__Ninja_Listener.j4n_on_new_order15 = @__env.GetMethodID(global::ninja_interface.__Ninja_Listener.staticClass, "on_new_order", "(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V");
        }
        /// <summary>
        /// Proxy call into the Java listener: converts each argument to a JNI value and invokes the
        /// cached add_instrument method on the Java object this proxy wraps. Every proxy method
        /// sizes its frame as 10 plus 2 per parameter; here 10 + 2 × 7 = 24.
        /// </summary>
        public void add_instrument(global::java.lang.String par0, global::java.lang.String par1, global::java.lang.String par2, double par3, double par4, global::java.lang.String par5, global::java.lang.String par6)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            // The local frame holds the JNI local references created while converting arguments
            // and releases them when the using block ends, so repeated calls do not pile up
            // references.
            using (new LocalFrame(@__env, 24)){
                    // Strings pass through ParStrongCp2J and the two doubles through ParPrimC2J.
                    // The argument order must follow the descriptor cached in j4n_add_instrument0.
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_add_instrument0, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par4), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par5), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par6));
            }
        }
        
        /// <summary>
        /// Forwards to the Java on_order_updated with two Strings, a double, an int and a String.
        /// Frame capacity is 10 + 2 × 5 = 20.
        /// </summary>
        public void on_order_updated(global::java.lang.String par0, global::java.lang.String par1, double par2, int par3, global::java.lang.String par4)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 20)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_on_order_updated1, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par4));
            }
        }
        
        /// <summary>
        /// Four String arguments, so the frame reserves 10 + 2 × 4 = 18.
        /// </summary>
        public void instrument_not_found(global::java.lang.String par0, global::java.lang.String par1, global::java.lang.String par2, global::java.lang.String par3)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 18)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_instrument_not_found2, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par2), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par3));
            }
        }
        
        /// <summary>
        /// Passes a provider object to the Java listener; the frame capacity is 10 + 2 × 1 = 12.
        /// </summary>
        public void add_listener(global::ninja_interface.Ninja_Provider par0)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 12)){
                    // Unlike the string and primitive converters, ParFullC2J takes the environment
                    // and the interface type, since it must produce a Java reference for whatever
                    // object implements Ninja_Provider.
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_add_listener3, global::net.sf.jni4net.utils.Convertor.ParFullC2J<global::ninja_interface.Ninja_Provider>(@__env, @par0));
            }
        }
        
        /// <summary>
        /// Same parameter shape as on_order_updated (String, String, double, int, String) but bound
        /// to j4n_on_execution4. The descriptors are identical, so only the method ID keeps the two
        /// calls apart, and swapping IDs would go unnoticed at lookup time.
        /// </summary>
        public void on_execution(global::java.lang.String par0, global::java.lang.String par1, double par2, int par3, global::java.lang.String par4)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 20)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_on_execution4, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par4));
            }
        }
        
        /// <summary>
        /// One String, one double and three ints. ParPrimC2J is applied to each primitive
        /// separately so each keeps its own JNI type. Capacity is 10 + 2 × 5 = 20.
        /// </summary>
        public void on_trade(global::java.lang.String par0, double par1, int par2, int par3, int par4)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 20)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_on_trade5, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par4));
            }
        }
        
        /// <summary>
        /// The bool becomes the Z in '(Ljava/lang/String;Z)V'. Capacity is 10 + 2 × 2 = 14.
        /// </summary>
        public void on_warn(global::java.lang.String par0, bool par1)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 14)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_on_warn6, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par1));
            }
        }
        
        /// <summary>
        /// Six parameters, one String, one double and four ints, giving a frame capacity of 10 + 2
        /// × 6 = 22.
        /// </summary>
        public void on_status(global::java.lang.String par0, double par1, int par2, int par3, int par4, int par5)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 22)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_on_status7, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par4), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par5));
            }
        }
        
        /// <summary>
        /// With no arguments to convert, the frame keeps only the base capacity of 10, and
        /// CallVoidMethod receives just the target and the method ID.
        /// </summary>
        public void fini()
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 10)){
                @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_fini8);
            }
        }
        
        /// <summary>
        /// Two ints and no String conversions, yet the frame still follows the 10 + 2 × 2 = 14
        /// rule.
        /// </summary>
        public void on_connection_status(int par0, int par1)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 14)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_on_connection_status9, global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par1));
            }
        }
        
        /// <summary>
        /// Two Strings, so the capacity is 10 + 2 × 2 = 14.
        /// </summary>
        public void remove_instrument(global::java.lang.String par0, global::java.lang.String par1)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 14)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_remove_instrument10, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1));
            }
        }
        
        /// <summary>
        /// A single String, so the capacity is 10 + 2 × 1 = 12.
        /// </summary>
        public void order_book_reset(global::java.lang.String par0)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 12)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_order_book_reset11, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0));
            }
        }
        
        /// <summary>
        /// Three Strings, so the capacity is 10 + 2 × 3 = 16.
        /// </summary>
        public void on_order_cancelled(global::java.lang.String par0, global::java.lang.String par1, global::java.lang.String par2)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 16)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_on_order_cancelled12, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par2));
            }
        }
        
        /// <summary>
        /// The largest proxy call: eight parameters, so 10 + 2 × 8 = 26. Strings sit at positions 0
        /// and 2, and the long par6 must reach Java as J, not I.
        /// </summary>
        public void on_depth_data(global::java.lang.String par0, int par1, global::java.lang.String par2, int par3, int par4, double par5, long par6, int par7)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 26)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_on_depth_data13, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par1), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par4), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par5), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par6), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par7));
            }
        }
        
        /// <summary>
        /// String, int, double and long in that order, matching '(Ljava/lang/String;IDJ)V'.
        /// Capacity is 10 + 2 × 4 = 18.
        /// </summary>
        public void on_data(global::java.lang.String par0, int par1, double par2, long par3)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 18)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_on_data14, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3));
            }
        }
        
        /// <summary>
        /// Six parameters mixing Strings, a bool, a double and an int, in the order of
        /// '(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V'. Capacity is 22.
        /// </summary>
        public void on_new_order(global::java.lang.String par0, global::java.lang.String par1, bool par2, double par3, int par4, global::java.lang.String par5)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = base.Env;
            using (new LocalFrame(@__env, 22)){
                    @__env.CallVoidMethod(this, global::ninja_interface.__Ninja_Listener.j4n_on_new_order15, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par4), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par5));
            }
        }

        /// <summary>
        /// Builds the native-method table registered on the Java class, so Java calls on a listener
        /// implemented in .NET land in the static callbacks below. Each entry names the Java
        /// method, the static C# method in this type that handles it, and the descriptor. That
        /// descriptor must equal the one cached in InitJNI for the same index.
        /// </summary>
        private static global::System.Collections.Generic.List<JNINativeMethod> __Init(JNIEnv @__env, Class @__class)
        {
            // JNINativeMethod.Create finds each handler by its name on this type. Renaming a
            // callback such as on_trade5 therefore means changing its string here as well.
            global::System.Type @__type = typeof(__Ninja_Listener);
            global::System.Collections.Generic.List<JNINativeMethod> @__methods = new global::System.Collections.Generic.List<JNINativeMethod>();
            // Same split descriptor as in InitJNI. The split point differs, but the joined text is
            // identical.
            @__methods.Add(JNINativeMethod.Create(@__type, "add_instrument", "add_instrument0","(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DDLjava/lang/String;Ljava/lang/String" +
                            ";)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "on_order_updated", "on_order_updated1","(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "instrument_not_found", "instrument_not_found2","(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "add_listener", "add_listener3","(Lninja_interface/Ninja_Provider;)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "on_execution", "on_execution4","(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "on_trade", "on_trade5","(Ljava/lang/String;DIII)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "on_warn", "on_warn6","(Ljava/lang/String;Z)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "on_status", "on_status7","(Ljava/lang/String;DIIII)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "fini", "fini8","()V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "on_connection_status", "on_connection_status9","(II)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "remove_instrument", "remove_instrument10","(Ljava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "order_book_reset", "order_book_reset11","(Ljava/lang/String;)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "on_order_cancelled", "on_order_cancelled12","(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "on_depth_data", "on_depth_data13","(Ljava/lang/String;ILjava/lang/String;IIDJI)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "on_data", "on_data14","(Ljava/lang/String;IDJ)V"));
            @__methods.Add(JNINativeMethod.Create(@__type, "on_new_order", "on_new_order15","(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V"));
            // Returns the 16 entries, one per listener method, for the caller to register.
            return @__methods;
        }
        
        /// <summary>
        /// Entry point for Java calls to add_instrument on a listener implemented in .NET.
        /// JNIEnv.Wrap builds an environment from the raw pointer, and FullJ2C resolves the Java
        /// receiver handle to the CLR object. Each String handle is converted with
        /// StrongJ2CpString, while the two doubles pass through unchanged.
        /// </summary>
        private static void add_instrument0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, global::net.sf.jni4net.utils.JniLocalHandle par1, global::net.sf.jni4net.utils.JniLocalHandle par2, double par3, double par4, global::net.sf.jni4net.utils.JniLocalHandle par5, global::net.sf.jni4net.utils.JniLocalHandle par6)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.add_instrument(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par1), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par2), par3, par4, global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par5), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par6));
            } catch (global::System.Exception __ex){
                // A .NET exception is handed to the JVM as a pending Java exception instead of
                // unwinding through the native frame. The Java caller sees it once this method
                // returns.
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Java-to-.NET path for on_order_updated. Primitives arrive as C# values, and only the
        /// three String handles need converting.
        /// </summary>
        private static void on_order_updated1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, global::net.sf.jni4net.utils.JniLocalHandle par1, double par2, int par3, global::net.sf.jni4net.utils.JniLocalHandle par4)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.on_order_updated(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par1), par2, par3, global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par4));
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Converts all four String handles before invoking instrument_not_found on the CLR
        /// listener.
        /// </summary>
        private static void instrument_not_found2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, global::net.sf.jni4net.utils.JniLocalHandle par1, global::net.sf.jni4net.utils.JniLocalHandle par2, global::net.sf.jni4net.utils.JniLocalHandle par3)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.instrument_not_found(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par1), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par2), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par3));
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// The provider handle is resolved with FullJ2C as Ninja_Provider, the same converter used
        /// for the listener itself, so the CLR method receives an interface reference rather than a
        /// raw handle.
        /// </summary>
        private static void add_listener3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.add_listener(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Provider>(@__env, @par0));
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Same parameter shape as on_order_updated1 but dispatches to on_execution. Keep it paired
        /// with on_execution4 in __Init.
        /// </summary>
        private static void on_execution4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, global::net.sf.jni4net.utils.JniLocalHandle par1, double par2, int par3, global::net.sf.jni4net.utils.JniLocalHandle par4)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.on_execution(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par1), par2, par3, global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par4));
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Only par0 is a handle; the double and the three ints are forwarded as received.
        /// </summary>
        private static void on_trade5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, double par1, int par2, int par3, int par4)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.on_trade(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), par1, par2, par3, par4);
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// The Java boolean arrives as a C# bool and is passed straight through.
        /// </summary>
        private static void on_warn6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, bool par1)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.on_warn(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), par1);
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Converts the single String handle and forwards the double and four ints in their
        /// original order.
        /// </summary>
        private static void on_status7(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, double par1, int par2, int par3, int par4, int par5)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.on_status(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), par1, par2, par3, par4, par5);
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        private static void fini8(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.fini();
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Both arguments are ints, so no handle other than the receiver is converted.
        /// </summary>
        private static void on_connection_status9(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, int par0, int par1)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.on_connection_status(par0, par1);
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Both arguments are String handles, converted in order before dispatch.
        /// </summary>
        private static void remove_instrument10(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, global::net.sf.jni4net.utils.JniLocalHandle par1)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.remove_instrument(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par1));
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// The single String handle is converted before order_book_reset is invoked on the CLR
        /// listener.
        /// </summary>
        private static void order_book_reset11(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.order_book_reset(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0));
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Converts the three String handles, in order, for on_order_cancelled.
        /// </summary>
        private static void on_order_cancelled12(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, global::net.sf.jni4net.utils.JniLocalHandle par1, global::net.sf.jni4net.utils.JniLocalHandle par2)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.on_order_cancelled(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par1), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par2));
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Converts the handles at positions 0 and 2 and forwards the six primitives, including the
        /// long par6, in their original order.
        /// </summary>
        private static void on_depth_data13(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, int par1, global::net.sf.jni4net.utils.JniLocalHandle par2, int par3, int par4, double par5, long par6, int par7)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.on_depth_data(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), par1, global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par2), par3, par4, par5, par6, par7);
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Converts the String handle and passes the int, double and long through unchanged.
        /// </summary>
        private static void on_data14(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, int par1, double par2, long par3)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.on_data(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), par1, par2, par3);
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Converts the String handles at positions 0, 1 and 5. The bool, double and int between
        /// them pass through as received.
        /// </summary>
        private static void on_new_order15(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, global::net.sf.jni4net.utils.JniLocalHandle par1, bool par2, double par3, int par4, global::net.sf.jni4net.utils.JniLocalHandle par5)
        {
            JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::ninja_interface.Ninja_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @__obj);
                @__real.on_new_order(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par1), par2, par3, par4, global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, par5));
            } catch (global::System.Exception __ex){
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Factory that jni4net calls to create a __Ninja_Listener proxy when a Java listener
        /// object crosses into .NET. It is needed because the proxy constructor is private.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                return new global::ninja_interface.__Ninja_Listener(@__env);
            }
        }
    }
}
