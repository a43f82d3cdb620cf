/*
 * Bridges the PB_Listener callback interface between .NET and a Java VM in both directions using
 * jni4net. When a Java object implements the interface, __PB_Listener acts as its .NET proxy. Each
 * interface method packs its arguments into JNI values and invokes the Java method through a
 * method ID that InitJNI caches. For calls going the other way, __Init builds a table of native
 * methods. Their private static handlers turn the incoming Java object back into the .NET
 * PB_Listener implementation and forward the call. InitJNI has to fill the static fields before
 * any proxy method runs, because every proxy call passes one of those IDs.
 */
namespace pb_interface
{
    using System;
    using net.sf.jni4net.attributes;
    
    
    /// <summary>
    /// The two attributes tie the PB_Listener interface and its PB_Listener_ companion type to this
    /// class. The class serves both as the Java proxy and as the CLR wrapper for them.
    /// </summary>
    [JavaProxyAttribute(typeof(global::pb_interface.PB_Listener), typeof(global::pb_interface.PB_Listener_))]
    [ClrWrapperAttribute(typeof(global::pb_interface.PB_Listener), typeof(global::pb_interface.PB_Listener_))]
    internal sealed class __PB_Listener : java.lang.Object, global::pb_interface.PB_Listener {
        
        /// <summary>
        /// Java class handle that InitJNI stores. The `new` keyword hides the staticClass inherited
        /// from java.lang.Object, so this type keeps its own.
        /// </summary>
        internal static new global::java.lang.Class staticClass;

        /// <summary>
        /// Thirteen cached method IDs start here, one per interface method, and they stay unset
        /// until InitJNI runs. The number at the end of each field name matches the suffix of the
        /// native handler for the same method, from 0 for add_instrument to 12 for on_quote.
        /// </summary>
        internal static global::net.sf.jni4net.jni.MethodId j4n_add_instrument0;

        internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_submitted1;

        internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_updated2;

        internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_rejected3;

        internal static global::net.sf.jni4net.jni.MethodId j4n_instrument_not_found4;

        internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_canceled5;

        internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_filled6;

        internal static global::net.sf.jni4net.jni.MethodId j4n_on_execution7;

        internal static global::net.sf.jni4net.jni.MethodId j4n_on_trade8;

        internal static global::net.sf.jni4net.jni.MethodId j4n_on_status9;

        internal static global::net.sf.jni4net.jni.MethodId j4n_order_book_reset10;

        internal static global::net.sf.jni4net.jni.MethodId j4n_on_depth_data11;

        internal static global::net.sf.jni4net.jni.MethodId j4n_on_quote12;

        /// <summary>
        /// The constructor is private, so only ContructionHelper.CreateProxy creates instances; the
        /// environment is passed on to the java.lang.Object base.
        /// </summary>
        private __PB_Listener(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env) {
        }
        
        /// <summary>
        /// Looks up each Java method by name and JNI signature on the given class and caches the
        /// resulting IDs. Each signature must match the Java declaration exactly, including
        /// parameter order. For example, "(Ljava/lang/String;DDI)V" means a String, two doubles and
        /// an int, returning void, which matches add_instrument. If a C# parameter list changes
        /// without a matching change to its signature here, the lookup fails.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class) {
            // This is stored first because every GetMethodID call below resolves against
            // staticClass.
            staticClass = @__class;
            j4n_add_instrument0 = @__env.GetMethodID(staticClass, "add_instrument", "(Ljava/lang/String;DDI)V");
            j4n_on_order_submitted1 = @__env.GetMethodID(staticClass, "on_order_submitted", "(Ljava/lang/String;Ljava/lang/String;ZDI)V");
            j4n_on_order_updated2 = @__env.GetMethodID(staticClass, "on_order_updated", "(Ljava/lang/String;Ljava/lang/String;DI)V");
            j4n_on_order_rejected3 = @__env.GetMethodID(staticClass, "on_order_rejected", "(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V");
            j4n_instrument_not_found4 = @__env.GetMethodID(staticClass, "instrument_not_found", "(Ljava/lang/String;Ljava/lang/String;)V");
            j4n_on_order_canceled5 = @__env.GetMethodID(staticClass, "on_order_canceled", "(Ljava/lang/String;Ljava/lang/String;)V");
            j4n_on_order_filled6 = @__env.GetMethodID(staticClass, "on_order_filled", "(Ljava/lang/String;Ljava/lang/String;)V");
            j4n_on_execution7 = @__env.GetMethodID(staticClass, "on_execution", "(Ljava/lang/String;Ljava/lang/String;DI)V");
            j4n_on_trade8 = @__env.GetMethodID(staticClass, "on_trade", "(Ljava/lang/String;DII)V");
            j4n_on_status9 = @__env.GetMethodID(staticClass, "on_status", "(Ljava/lang/String;DIIII)V");
            j4n_order_book_reset10 = @__env.GetMethodID(staticClass, "order_book_reset", "(Ljava/lang/String;)V");
            j4n_on_depth_data11 = @__env.GetMethodID(staticClass, "on_depth_data", "(Ljava/lang/String;IIDII)V");
            // In this signature, Z is the Java boolean for par1 and J is the Java long for par3.
            j4n_on_quote12 = @__env.GetMethodID(staticClass, "on_quote", "(Ljava/lang/String;ZDJ)V");
        }
        
        /// <summary>
        /// Proxy call into Java. The string goes through ParStrongCp2J, which creates a Java
        /// string. The doubles and the int are wrapped unchanged by ParPrimC2J.
        /// </summary>
        public void add_instrument(global::java.lang.String @par0, double @par1, double @par2, int @par3) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            // Disposing the local frame at the end of the using block releases the JNI local
            // references created during the call. Across all the proxies, the frame capacity is 10
            // plus 2 per parameter: four parameters give 10 + 2 × 4 = 18.
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 18)) {
                // JNI reads the Value array by position, so its order must follow the signature
                // cached in j4n_add_instrument0.
                @__env.CallVoidMethod(this, j4n_add_instrument0, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par1), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3)});
            }
        }
        
        /// <summary>
        /// Takes five parameters in the order of "(Ljava/lang/String;Ljava/lang/String;ZDI)V": two
        /// strings, a bool, a double and an int. The frame is therefore 10 + 2 × 5 = 20.
        /// </summary>
        public void on_order_submitted(global::java.lang.String @par0, global::java.lang.String @par1, bool @par2, double @par3, int @par4) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 20)) {
                @__env.CallVoidMethod(this, j4n_on_order_submitted1, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par4)});
            }
        }
        
        /// <summary>
        /// Converts two strings, a double and an int the same way as add_instrument, matching
        /// "(Ljava/lang/String;Ljava/lang/String;DI)V".
        /// </summary>
        public void on_order_updated(global::java.lang.String @par0, global::java.lang.String @par1, double @par2, int @par3) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 18)) {
                @__env.CallVoidMethod(this, j4n_on_order_updated2, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3)});
            }
        }
        
        /// <summary>
        /// This is the only proxy whose last argument is a string placed after the primitives. That
        /// third string is converted with ParStrongCp2J like the first two, and six parameters give
        /// a frame of 10 + 2 × 6 = 22.
        /// </summary>
        public void on_order_rejected(global::java.lang.String @par0, global::java.lang.String @par1, bool @par2, double @par3, int @par4, global::java.lang.String @par5) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 22)) {
                @__env.CallVoidMethod(this, j4n_on_order_rejected3, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par4), 
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par5)});
            }
        }
        
        /// <summary>
        /// Takes only two string arguments, so the frame is 10 + 2 × 2 = 14. instrument_not_found,
        /// on_order_canceled and on_order_filled share this exact signature and differ only in the
        /// method ID they pass.
        /// </summary>
        public void instrument_not_found(global::java.lang.String @par0, global::java.lang.String @par1) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 14)) {
                @__env.CallVoidMethod(this, j4n_instrument_not_found4, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1)});
            }
        }
        
        /// <summary>
        /// Identical to instrument_not_found except that it uses j4n_on_order_canceled5. Because
        /// the three signatures match, a swapped ID would still make a valid call, only to a
        /// different Java method.
        /// </summary>
        public void on_order_canceled(global::java.lang.String @par0, global::java.lang.String @par1) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 14)) {
                @__env.CallVoidMethod(this, j4n_on_order_canceled5, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1)});
            }
        }
        
        /// <summary>
        /// Uses j4n_on_order_filled6 with the same two-string conversion as instrument_not_found.
        /// </summary>
        public void on_order_filled(global::java.lang.String @par0, global::java.lang.String @par1) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 14)) {
                @__env.CallVoidMethod(this, j4n_on_order_filled6, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1)});
            }
        }
        
        /// <summary>
        /// Forwards two strings, a double and an int to the Java on_execution, matching
        /// "(Ljava/lang/String;Ljava/lang/String;DI)V".
        /// </summary>
        public void on_execution(global::java.lang.String @par0, global::java.lang.String @par1, double @par2, int @par3) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 18)) {
                @__env.CallVoidMethod(this, j4n_on_execution7, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par1), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3)});
            }
        }
        
        /// <summary>
        /// Passes one string followed by a double and two ints, matching
        /// "(Ljava/lang/String;DII)V". Only the string needs a Java object; the three primitives
        /// are passed by value.
        /// </summary>
        public void on_trade(global::java.lang.String @par0, double @par1, int @par2, int @par3) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 18)) {
                @__env.CallVoidMethod(this, j4n_on_trade8, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par1), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3)});
            }
        }
        
        /// <summary>
        /// Takes six parameters: a string, a double and four ints. This is the most primitives of
        /// any proxy, and its frame is 22 like the other six-parameter calls.
        /// </summary>
        public void on_status(global::java.lang.String @par0, double @par1, int @par2, int @par3, int @par4, int @par5) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 22)) {
                @__env.CallVoidMethod(this, j4n_on_status9, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par1), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par4), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par5)});
            }
        }
        
        /// <summary>
        /// Takes a single string parameter, so it has the smallest frame: 10 + 2 × 1 = 12.
        /// </summary>
        public void order_book_reset(global::java.lang.String @par0) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 12)) {
                @__env.CallVoidMethod(this, j4n_order_book_reset10, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0)});
            }
        }
        
        /// <summary>
        /// The array must keep the double in fourth position to line up with the D in
        /// "(Ljava/lang/String;IIDII)V". The ints sit on either side of it.
        /// </summary>
        public void on_depth_data(global::java.lang.String @par0, int @par1, int @par2, double @par3, int @par4, int @par5) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 22)) {
                @__env.CallVoidMethod(this, j4n_on_depth_data11, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par1), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par4), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par5)});
            }
        }
        
        /// <summary>
        /// par1 maps to Z and the long par3 maps to J in the signature; both go through ParPrimC2J.
        /// </summary>
        public void on_quote(global::java.lang.String @par0, bool @par1, double @par2, long @par3) {
            global::net.sf.jni4net.jni.JNIEnv @__env = this.@Env;
            using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 18)) {
                @__env.CallVoidMethod(this, j4n_on_quote12, new global::net.sf.jni4net.jni.Value[] {
                        global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(@par0), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par1), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par2), 
                        global::net.sf.jni4net.utils.Convertor.ParPrimC2J(@par3)});
            }
        }
        
        /// <summary>
        /// Builds the list of Java native methods bound to this type. Each entry pairs a Java
        /// method name and signature with the name of a private static handler below. The handler
        /// is found by that name string, so renaming a handler, or changing its parameters without
        /// updating its entry, breaks the binding. The list has thirteen entries, in the same order
        /// as the method IDs.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class) {
            // This is the type whose private static methods the entries name.
            global::System.Type @__type = typeof(__PB_Listener);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // These signatures repeat the ones in InitJNI, so a change to a Java method has to be
            // made in both places.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "add_instrument", "add_instrument0", "(Ljava/lang/String;DDI)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "on_order_submitted", "on_order_submitted1", "(Ljava/lang/String;Ljava/lang/String;ZDI)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "on_order_updated", "on_order_updated2", "(Ljava/lang/String;Ljava/lang/String;DI)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "on_order_rejected", "on_order_rejected3", "(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "instrument_not_found", "instrument_not_found4", "(Ljava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "on_order_canceled", "on_order_canceled5", "(Ljava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "on_order_filled", "on_order_filled6", "(Ljava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "on_execution", "on_execution7", "(Ljava/lang/String;Ljava/lang/String;DI)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "on_trade", "on_trade8", "(Ljava/lang/String;DII)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "on_status", "on_status9", "(Ljava/lang/String;DIIII)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "order_book_reset", "order_book_reset10", "(Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "on_depth_data", "on_depth_data11", "(Ljava/lang/String;IIDII)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "on_quote", "on_quote12", "(Ljava/lang/String;ZDJ)V"));
            return @__methods;
        }
        
        /// <summary>
        /// Native handler that runs when Java calls add_instrument on a bound object. It wraps the
        /// raw environment pointer and uses FullJ2C to convert the Java object handle into the .NET
        /// PB_Listener implementation. It converts the string handle with StrongJ2CpString, passes
        /// the primitives unchanged, and calls the real method.
        /// </summary>
        private static void add_instrument0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, double @par1, double @par2, int @par3) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.add_instrument(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1, @par2, @par3);
            }
            catch (global::System.Exception __ex) {
                // ThrowExisting hands any .NET exception back to Java, so the Java caller sees an
                // exception instead of the failure escaping the native call. Every handler below
                // ends the same way.
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for on_order_submitted, following the same steps as add_instrument0. Both string
        /// handles are converted, and the bool, double and int arrive as JNI primitives that
        /// already match the C# types.
        /// </summary>
        private static void on_order_submitted1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, bool @par2, double @par3, int @par4) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.on_order_submitted(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), @par2, @par3, @par4);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for on_order_updated: it converts two string handles and passes the double and
        /// int through.
        /// </summary>
        private static void on_order_updated2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, double @par2, int @par3) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.on_order_updated(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), @par2, @par3);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for on_order_rejected. Its last argument is a third string handle, converted
        /// like the first two.
        /// </summary>
        private static void on_order_rejected3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, bool @par2, double @par3, int @par4, global::net.sf.jni4net.utils.JniLocalHandle @par5) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.on_order_rejected(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), @par2, @par3, @par4, global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par5));
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for instrument_not_found, taking two string handles. The handlers for
        /// on_order_canceled and on_order_filled have the same form.
        /// </summary>
        private static void instrument_not_found4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.instrument_not_found(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1));
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for on_order_canceled; it differs from instrument_not_found4 only in which
        /// interface method it calls.
        /// </summary>
        private static void on_order_canceled5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.on_order_canceled(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1));
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for on_order_filled, in the same two-string form.
        /// </summary>
        private static void on_order_filled6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.on_order_filled(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1));
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for on_execution: it converts two strings and passes the double and int
        /// unchanged.
        /// </summary>
        private static void on_execution7(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, double @par2, int @par3) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.on_execution(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), @par2, @par3);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for on_trade: it converts one string handle and passes a double and two ints.
        /// </summary>
        private static void on_trade8(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, double @par1, int @par2, int @par3) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.on_trade(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1, @par2, @par3);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for on_status: it takes one string handle, a double and four ints.
        /// </summary>
        private static void on_status9(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, double @par1, int @par2, int @par3, int @par4, int @par5) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.on_status(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1, @par2, @par3, @par4, @par5);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for order_book_reset, taking a single string handle.
        /// </summary>
        private static void order_book_reset10(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.order_book_reset(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0));
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for on_depth_data. The primitives keep the signature's order of int, int,
        /// double, int, int.
        /// </summary>
        private static void on_depth_data11(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, int @par1, int @par2, double @par3, int @par4, int @par5) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.on_depth_data(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1, @par2, @par3, @par4, @par5);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Handler for on_quote: the bool arrives as the Z argument and the long as the J argument.
        /// </summary>
        private static void on_quote12(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, bool @par1, double @par2, long @par3) {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try {
                global::pb_interface.PB_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Listener>(@__env, @__obj);
                @__real.on_quote(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1, @par2, @par3);
            }
            catch (global::System.Exception __ex) {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Implements jni4net's IConstructionHelper and is the only code here that reaches the
        /// private constructor. Each CreateProxy call wraps the given environment in a new
        /// __PB_Listener.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env) {
                return new __PB_Listener(@__env);
            }
        }
    }
}
