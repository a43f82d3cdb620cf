/*
 * Bridges the IDallaNixService callback interface between .NET and a JVM through jni4net, in both
 * directions. InitJNI caches the Java class and one method id per interface method. Each instance
 * method on the proxy then opens a local JNI frame, converts its arguments and invokes the
 * matching Java method through those cached ids. For the opposite direction, __Init lists static
 * entry points whose names end in the same index as the cached ids. Each entry point unwraps the
 * calling Java object to its .NET implementation, converts Java strings back and forwards the
 * call, and hands any exception back to the JVM. InitJNI has to have run before any proxy instance
 * forwards a call, because every forward reads the static ids it sets.
 */
using net.sf.jni4net.attributes;

namespace DallaNix.Nt.Adapter
{
    /// <summary>
    /// Proxy for a Java object that implements IDallaNixService. .NET calls on this class are
    /// forwarded into the JVM, and the static methods further down receive calls coming the other
    /// way from Java.
    /// </summary>
    [JavaProxy(typeof(IDallaNixService), typeof(IDallaNixService_))]
    [ClrWrapper(typeof(IDallaNixService), typeof(IDallaNixService_))]
    internal sealed class __IDallaNixService : java.lang.Object, IDallaNixService
    {
        /// <summary>
        /// Private, so only code inside this class can create instances, which here is
        /// ContructionHelper.CreateProxy. The environment goes straight to the java.lang.Object
        /// base, and the forwarding methods later read it back through Env.
        /// </summary>
        private __IDallaNixService(global::net.sf.jni4net.jni.JNIEnv __env) : 
                base(__env)
        {
        }
        
        /// <summary>
        /// Implements jni4net's IConstructionHelper, whose CreateProxy returns a proxy for the
        /// given environment; the helper holds no state of its own.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            
            /// <summary>
            /// Receives the JNI environment and passes it unchanged to the private constructor.
            /// </summary>
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv __env)
            {
                // Each call yields a new proxy; no instance is cached or reused here.
                return new __IDallaNixService(__env);
            }
        }
        /// <summary>
        /// Java class set by InitJNI. The method ids below were looked up on it, so the class and
        /// the ids must come from the same InitJNI call.
        /// </summary>
        internal static java.lang.Class staticClass;
        /// <summary>
        /// One cached method id per interface method, filled by InitJNI. The numeric suffix is a
        /// running index from 0 to 14 that also ends the names of the matching static entry points
        /// registered in __Init, so j4n_OnTrade4 pairs with OnTrade4.
        /// </summary>
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnWarning0;
        internal static global::net.sf.jni4net.jni.MethodId j4n_AddInstrument1;
        internal static global::net.sf.jni4net.jni.MethodId j4n_DelInstrument2;
        internal static global::net.sf.jni4net.jni.MethodId j4n_InstrumentNotFound3;
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnTrade4;
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnConnectionStatus5;
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnBid6;
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnAsk7;
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnDepthData8;
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnStatus9;
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnExecution10;
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnNewOrder11;
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnOrderCancelled12;
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnOrderUpdated13;
        internal static global::net.sf.jni4net.jni.MethodId j4n_OnOrderBookReset14;
        
        /// <summary>
        /// Looks up and caches the fifteen method ids. Nothing in this class calls it. It must have
        /// run before any instance method here, because those methods pass the ids straight to
        /// CallVoidMethod, and before InitJNI runs the fields hold only their default values.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv __env, java.lang.Class __class)
        {
            // Stored first because every GetMethodID lookup below is made against this class.
            staticClass = __class;
            // Each id is resolved by name plus JNI descriptor. In "(Ljava/lang/String;Z)V" the
            // parentheses hold the parameters, a String and a boolean (Z), and the V after them
            // means a void return, matching OnWarning(string, bool).
            j4n_OnWarning0 = __env.GetMethodID(staticClass, "OnWarning", "(Ljava/lang/String;Z)V");
            // Descriptor letters map to the C# types: three Strings, then DD for the two doubles
            // pips and multiplier, then two more Strings for alias and aux, seven parameters in
            // all. Changing a parameter type or order on either side makes this lookup disagree
            // with the Java declaration.
            j4n_AddInstrument1 = __env.GetMethodID(staticClass, "AddInstrument", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DDLjava/lang/String;Ljava/lang/String;)V");
            j4n_DelInstrument2 = __env.GetMethodID(staticClass, "DelInstrument", "(Ljava/lang/String;Ljava/lang/String;)V");
            j4n_InstrumentNotFound3 = __env.GetMethodID(staticClass, "InstrumentNotFound", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            // J is the JNI code for a 64-bit long, so size crosses as a C# long. OnBid and OnAsk
            // below use the same (String, double, long) shape.
            j4n_OnTrade4 = __env.GetMethodID(staticClass, "OnTrade", "(Ljava/lang/String;DJ)V");
            // (II)V takes two ints and returns nothing; it is the only method here with no String
            // parameter.
            j4n_OnConnectionStatus5 = __env.GetMethodID(staticClass, "OnConnectionStatus", "(II)V");
            j4n_OnBid6 = __env.GetMethodID(staticClass, "OnBid", "(Ljava/lang/String;DJ)V");
            j4n_OnAsk7 = __env.GetMethodID(staticClass, "OnAsk", "(Ljava/lang/String;DJ)V");
            // The three ints marketDataType, position and operation come before the double price
            // and the long volume, so the order I, I, I, D, J must match the C# parameter list
            // exactly.
            j4n_OnDepthData8 = __env.GetMethodID(staticClass, "OnDepthData", "(Ljava/lang/String;IIIDJ)V");
            // Unlike OnTrade, OnBid and OnAsk, the trailing volume here is an int (I), not a long
            // (J).
            j4n_OnStatus9 = __env.GetMethodID(staticClass, "OnStatus", "(Ljava/lang/String;DIIII)V");
            j4n_OnExecution10 = __env.GetMethodID(staticClass, "OnExecution", "(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V");
            // Z marks the boolean isBusy, which sits between orderId and price.
            j4n_OnNewOrder11 = __env.GetMethodID(staticClass, "OnNewOrder", "(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V");
            j4n_OnOrderCancelled12 = __env.GetMethodID(staticClass, "OnOrderCancelled", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
            j4n_OnOrderUpdated13 = __env.GetMethodID(staticClass, "OnOrderUpdated", "(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V");
            // Descriptor with a single String. Like every lookup here, it succeeds only if the
            // Java class declares a method with exactly this name and signature.
            j4n_OnOrderBookReset14 = __env.GetMethodID(staticClass, "OnOrderBookReset", "(Ljava/lang/String;)V");
        }
        
        /// <summary>
        /// Forwards to the Java object's OnWarning. Every forwarding method follows the same steps:
        /// take the environment from the base object, open a local frame, convert the arguments and
        /// call the cached method id.
        /// </summary>
        public void OnWarning(string message, bool showPopup)
        {
            // Env comes from the java.lang.Object base that the constructor initialised.
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            // The LocalFrame is a JNI local reference frame. Disposing it at the end of the using
            // block releases the local references made while converting arguments, here the Java
            // copy of message. Across this class the capacity is 10 plus 2 per parameter, so two
            // parameters give 10 + 2*2 = 14.
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 14)){
                // Strings go through ParStrongC2JString, which builds a Java string inside the
                // frame, while primitives such as showPopup go through ParPrimC2J. The Java method
                // returns void, so nothing is read back.
                @__env.CallVoidMethod(this, j4n_OnWarning0, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, message), net.sf.jni4net.utils.Convertor.ParPrimC2J(showPopup));
            }
        }
        
        /// <summary>
        /// Seven parameters, so its frame capacity is 10 + 2*7 = 24, the largest in the class.
        /// </summary>
        public void AddInstrument(string symbol, string exchange, string type, double pips, double multiplier, string @alias, string aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            // Room for the five Java strings created for symbol, exchange, type, alias and aux.
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 24)){
                // Arguments are passed in descriptor order: five Strings become Java strings, and
                // the two doubles go in as primitives between type and alias.
                @__env.CallVoidMethod(this, j4n_AddInstrument1, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, symbol), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, exchange), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, type), net.sf.jni4net.utils.Convertor.ParPrimC2J(pips), net.sf.jni4net.utils.Convertor.ParPrimC2J(multiplier), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, @alias), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, aux));
            }
        }
        
        /// <summary>
        /// Same pattern with two Strings; capacity is 10 + 2*2 = 14.
        /// </summary>
        public void DelInstrument(string symbol, string message)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 14)){
                @__env.CallVoidMethod(this, j4n_DelInstrument2, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, symbol), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, message));
            }
        }
        
        /// <summary>
        /// Four String arguments, each converted inside a frame of 10 + 2*4 = 18.
        /// </summary>
        public void InstrumentNotFound(string symbol, string exchange, string type, string msg)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 18)){
                @__env.CallVoidMethod(this, j4n_InstrumentNotFound3, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, symbol), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, exchange), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, type), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, msg));
            }
        }
        
        /// <summary>
        /// Three parameters give a frame of 16. size is sent as a Java long to match the J in its
        /// descriptor.
        /// </summary>
        public void OnTrade(string @alias, double price, long size)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 16)){
                // price and size go through ParPrimC2J, so only alias produces a local reference
                // in the frame.
                @__env.CallVoidMethod(this, j4n_OnTrade4, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, @alias), net.sf.jni4net.utils.Convertor.ParPrimC2J(price), net.sf.jni4net.utils.Convertor.ParPrimC2J(size));
            }
        }
        
        /// <summary>
        /// Only primitives are passed, so no Java strings are created inside its frame of 14,
        /// though the capacity still follows the per-parameter rule.
        /// </summary>
        public void OnConnectionStatus(int tradingStatus, int dataStatus)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 14)){
                @__env.CallVoidMethod(this, j4n_OnConnectionStatus5, net.sf.jni4net.utils.Convertor.ParPrimC2J(tradingStatus), net.sf.jni4net.utils.Convertor.ParPrimC2J(dataStatus));
            }
        }
        
        /// <summary>
        /// OnTrade, OnBid and OnAsk share the same descriptor, so only the cached id each one
        /// passes decides which Java method runs. Swapping those ids would still compile and would
        /// route each call to the wrong Java method.
        /// </summary>
        public void OnBid(string @alias, double price, long volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 16)){
                @__env.CallVoidMethod(this, j4n_OnBid6, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, @alias), net.sf.jni4net.utils.Convertor.ParPrimC2J(price), net.sf.jni4net.utils.Convertor.ParPrimC2J(volume));
            }
        }
        
        /// <summary>
        /// Same shape as OnBid, forwarding through j4n_OnAsk7.
        /// </summary>
        public void OnAsk(string @alias, double price, long volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 16)){
                @__env.CallVoidMethod(this, j4n_OnAsk7, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, @alias), net.sf.jni4net.utils.Convertor.ParPrimC2J(price), net.sf.jni4net.utils.Convertor.ParPrimC2J(volume));
            }
        }
        
        /// <summary>
        /// Six parameters give a capacity of 22; only alias needs a Java string.
        /// </summary>
        public void OnDepthData(string @alias, int marketDataType, int position, int operation, double price, long volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 22)){
                @__env.CallVoidMethod(this, j4n_OnDepthData8, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, @alias), net.sf.jni4net.utils.Convertor.ParPrimC2J(marketDataType), net.sf.jni4net.utils.Convertor.ParPrimC2J(position), net.sf.jni4net.utils.Convertor.ParPrimC2J(operation), net.sf.jni4net.utils.Convertor.ParPrimC2J(price), net.sf.jni4net.utils.Convertor.ParPrimC2J(volume));
            }
        }
        
        /// <summary>
        /// Also six parameters and a frame of 22. The int volume goes through ParPrimC2J as a Java
        /// int.
        /// </summary>
        public void OnStatus(string @alias, double pnl, int position, int workingBuy, int workingSell, int volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 22)){
                @__env.CallVoidMethod(this, j4n_OnStatus9, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, @alias), net.sf.jni4net.utils.Convertor.ParPrimC2J(pnl), net.sf.jni4net.utils.Convertor.ParPrimC2J(position), net.sf.jni4net.utils.Convertor.ParPrimC2J(workingBuy), net.sf.jni4net.utils.Convertor.ParPrimC2J(workingSell), net.sf.jni4net.utils.Convertor.ParPrimC2J(volume));
            }
        }
        
        /// <summary>
        /// Five parameters, capacity 20; alias, orderId and aux become Java strings.
        /// </summary>
        public void OnExecution(string @alias, string orderId, double price, int size, string aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 20)){
                @__env.CallVoidMethod(this, j4n_OnExecution10, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, @alias), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, orderId), net.sf.jni4net.utils.Convertor.ParPrimC2J(price), net.sf.jni4net.utils.Convertor.ParPrimC2J(size), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, aux));
            }
        }
        
        /// <summary>
        /// isBusy is converted with the same ParPrimC2J used for the other primitives; the frame is
        /// 22 for six parameters.
        /// </summary>
        public void OnNewOrder(string @alias, string orderId, bool isBusy, double price, int size, string aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 22)){
                @__env.CallVoidMethod(this, j4n_OnNewOrder11, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, @alias), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, orderId), net.sf.jni4net.utils.Convertor.ParPrimC2J(isBusy), net.sf.jni4net.utils.Convertor.ParPrimC2J(price), net.sf.jni4net.utils.Convertor.ParPrimC2J(size), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, aux));
            }
        }
        
        /// <summary>
        /// Three String parameters, capacity 16.
        /// </summary>
        public void OnOrderCancelled(string @alias, string orderId, string aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 16)){
                @__env.CallVoidMethod(this, j4n_OnOrderCancelled12, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, @alias), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, orderId), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, aux));
            }
        }
        
        /// <summary>
        /// Has the same descriptor as OnExecution, so only the cached id decides which Java method
        /// receives the call.
        /// </summary>
        public void OnOrderUpdated(string @alias, string orderId, double price, int size, string aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 20)){
                @__env.CallVoidMethod(this, j4n_OnOrderUpdated13, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, @alias), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, orderId), net.sf.jni4net.utils.Convertor.ParPrimC2J(price), net.sf.jni4net.utils.Convertor.ParPrimC2J(size), net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, aux));
            }
        }
        
        /// <summary>
        /// Single parameter, giving the smallest frame in the class: 10 + 2*1 = 12.
        /// </summary>
        public void OnOrderBookReset(string @alias)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 12)){
                @__env.CallVoidMethod(this, j4n_OnOrderBookReset14, net.sf.jni4net.utils.Convertor.ParStrongC2JString(@__env, @alias));
            }
        }
        
        /// <summary>
        /// Builds the native-method table for the opposite direction. Each entry binds a Java
        /// method name and descriptor to the private static C# method named in its third argument.
        /// The list is returned to the caller, not registered here.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__Init(global::net.sf.jni4net.jni.JNIEnv __env, java.lang.Class __class)
        {
            // The static targets are looked up on this type, so the entry-point names below must
            // match methods declared in this class.
            global::System.Type __type = typeof(__IDallaNixService);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // Entry shape: Java name, C# entry point, descriptor. The descriptor must equal the
            // one used in InitJNI and agree with the C# parameters: each Java String arrives as a
            // JniLocalHandle, and primitives arrive as their C# types.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnWarning", "OnWarning0", "(Ljava/lang/String;Z)V"));
            // Same descriptor as the AddInstrument lookup in InitJNI, so the Java declaration,
            // both tables and the parameter list of AddInstrument1 must change together.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "AddInstrument", "AddInstrument1", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DDLjava/lang/String;Ljava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "DelInstrument", "DelInstrument2", "(Ljava/lang/String;Ljava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "InstrumentNotFound", "InstrumentNotFound3", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnTrade", "OnTrade4", "(Ljava/lang/String;DJ)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnConnectionStatus", "OnConnectionStatus5", "(II)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnBid", "OnBid6", "(Ljava/lang/String;DJ)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnAsk", "OnAsk7", "(Ljava/lang/String;DJ)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnDepthData", "OnDepthData8", "(Ljava/lang/String;IIIDJ)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnStatus", "OnStatus9", "(Ljava/lang/String;DIIII)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnExecution", "OnExecution10", "(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnNewOrder", "OnNewOrder11", "(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnOrderCancelled", "OnOrderCancelled12", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnOrderUpdated", "OnOrderUpdated13", "(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OnOrderBookReset", "OnOrderBookReset14", "(Ljava/lang/String;)V"));
            // Fifteen entries, one for each method id cached in InitJNI.
            return __methods;
        }
        
        /// <summary>
        /// Called from Java with the raw environment pointer and a handle to the Java object whose
        /// method was invoked. The remaining parameters mirror the descriptor, with strings as
        /// handles and the boolean as a bool.
        /// </summary>
        private static void OnWarning0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle message, bool showPopup)
        {
            // The pointer is wrapped before anything else, because converting handles and passing
            // exceptions back both need the environment.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                // FullJ2C resolves the Java handle back to the .NET object implementing
                // IDallaNixService. The call is then dispatched to that object's own
                // implementation rather than to this proxy.
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                // The message handle is turned into a .NET string with StrongJ2CString before the
                // call; showPopup is already a bool and passes unchanged.
                @__real.OnWarning(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, message), showPopup);
            }
             catch (global::System.Exception __ex) {
                // Any .NET exception is handed to the JVM through ThrowExisting instead of
                // unwinding out of this method into the native caller. Every entry point below
                // ends the same way.
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Seven values arrive in descriptor order. The five string handles are converted to .NET
        /// strings, while pips and multiplier pass through as doubles.
        /// </summary>
        private static void AddInstrument1(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle symbol, global::net.sf.jni4net.utils.JniLocalHandle exchange, global::net.sf.jni4net.utils.JniLocalHandle type, double pips, double multiplier, global::net.sf.jni4net.utils.JniLocalHandle @alias, global::net.sf.jni4net.utils.JniLocalHandle aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.AddInstrument(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, symbol), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, exchange), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, type), pips, multiplier, net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, aux));
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Converts both string handles and forwards to the implementation's DelInstrument.
        /// </summary>
        private static void DelInstrument2(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle symbol, global::net.sf.jni4net.utils.JniLocalHandle message)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.DelInstrument(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, symbol), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, message));
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Each of the four string handles is converted with StrongJ2CString before
        /// InstrumentNotFound runs on the resolved object.
        /// </summary>
        private static void InstrumentNotFound3(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle symbol, global::net.sf.jni4net.utils.JniLocalHandle exchange, global::net.sf.jni4net.utils.JniLocalHandle type, global::net.sf.jni4net.utils.JniLocalHandle msg)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.InstrumentNotFound(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, symbol), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, exchange), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, type), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, msg));
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// size arrives as a C# long because the descriptor declares J.
        /// </summary>
        private static void OnTrade4(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, double price, long size)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.OnTrade(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), price, size);
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Both arguments are already ints, so nothing is converted before forwarding.
        /// </summary>
        private static void OnConnectionStatus5(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, int tradingStatus, int dataStatus)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.OnConnectionStatus(tradingStatus, dataStatus);
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Has the same parameters as OnTrade4. Which .NET method runs depends only on which entry
        /// __Init bound to the Java name OnBid.
        /// </summary>
        private static void OnBid6(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, double price, long volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.OnBid(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), price, volume);
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Bound in __Init to the Java name OnAsk, and forwards to the implementation's OnAsk.
        /// </summary>
        private static void OnAsk7(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, double price, long volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.OnAsk(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), price, volume);
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Only alias needs converting; the three ints, price and volume pass straight through in
        /// descriptor order.
        /// </summary>
        private static void OnDepthData8(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, int marketDataType, int position, int operation, double price, long volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.OnDepthData(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), marketDataType, position, operation, price, volume);
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        private static void OnStatus9(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, double pnl, int position, int workingBuy, int workingSell, int volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.OnStatus(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), pnl, position, workingBuy, workingSell, volume);
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Converts alias, orderId and aux; price and size keep their primitive values.
        /// </summary>
        private static void OnExecution10(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, global::net.sf.jni4net.utils.JniLocalHandle orderId, double price, int size, global::net.sf.jni4net.utils.JniLocalHandle aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.OnExecution(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, orderId), price, size, net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, aux));
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// isBusy arrives as a C# bool from the Z in the descriptor and passes through unchanged.
        /// </summary>
        private static void OnNewOrder11(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, global::net.sf.jni4net.utils.JniLocalHandle orderId, bool isBusy, double price, int size, global::net.sf.jni4net.utils.JniLocalHandle aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.OnNewOrder(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, orderId), isBusy, price, size, net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, aux));
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// All three arguments are string handles, converted before OnOrderCancelled is called.
        /// </summary>
        private static void OnOrderCancelled12(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, global::net.sf.jni4net.utils.JniLocalHandle orderId, global::net.sf.jni4net.utils.JniLocalHandle aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.OnOrderCancelled(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, orderId), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, aux));
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Same parameter list as OnExecution10 but forwards to OnOrderUpdated, so the two are kept
        /// apart only by their entries in __Init.
        /// </summary>
        private static void OnOrderUpdated13(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, global::net.sf.jni4net.utils.JniLocalHandle orderId, double price, int size, global::net.sf.jni4net.utils.JniLocalHandle aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                @__real.OnOrderUpdated(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, orderId), price, size, net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, aux));
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Last entry point, index 14, taking only the alias handle.
        /// </summary>
        private static void OnOrderBookReset14(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @alias)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try {
                global::DallaNix.Nt.Adapter.IDallaNixService @__real = net.sf.jni4net.utils.Convertor.FullJ2C<global::DallaNix.Nt.Adapter.IDallaNixService>(@__env, __obj);
                // The resolved object's OnOrderBookReset receives the converted alias.
                @__real.OnOrderBookReset(net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias));
            }
             catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
    }
}
