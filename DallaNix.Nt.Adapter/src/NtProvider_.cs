/*
 * Registers native methods on a Java class so that Java code can call into a CLR NtProvider object
 * over JNI. Java calls its natives and jni4net routes them to the private static methods listed by
 * @__Init. Each method wraps the thread's JNI environment, resolves the Java object to its bound
 * NtProvider, converts the arguments and forwards the call. Commands such as orders and
 * subscriptions go through the Ninja_Provider interface, and market and order updates go through
 * IDallaNixService. __ctorNtProvider0 must run first to bind each Java object to a new NtProvider,
 * and InitJNI stores the Java class that NtProvider_._class later returns.
 */
using System;
using net.sf.jni4net;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;
using DallaNix.Nt.Adapter;

namespace DallaNix.Nt.Adapter
{
    /// <summary>
    /// Public holder for the Java class bound to NtProvider; the attributes on __NtProvider pair it
    /// with the CLR type.
    /// </summary>
    public class NtProvider_
    {
        /// <summary>
        /// Returns whatever InitJNI stored, so it is null until registration has run for this
        /// class.
        /// </summary>
        public static global::java.lang.Class _class
        {
            get
            {
                return __NtProvider.staticClass;
            }
        }
    }
    
    /// <summary>
    /// These two attributes tie the CLR type NtProvider to NtProvider_ so the bridge can find this
    /// proxy when it converts between the two sides.
    /// </summary>
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::DallaNix.Nt.Adapter.NtProvider), typeof(global::DallaNix.Nt.Adapter.NtProvider_))]
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::DallaNix.Nt.Adapter.NtProvider), typeof(global::DallaNix.Nt.Adapter.NtProvider_))]
    internal sealed class __NtProvider : global::java.lang.Object
    {
        
        /// <summary>
        /// Written only by InitJNI and read through NtProvider_._class; it is static, so one Java
        /// class is shared by all instances.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        
        /// <summary>
        /// Private, so the only way to build this proxy in the code shown is
        /// ContructionHelper.CreateProxy.
        /// </summary>
        private __NtProvider(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }
        
        /// <summary>
        /// Stores the Java class handle passed in at registration time. Until this runs,
        /// NtProvider_._class yields null.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            global::DallaNix.Nt.Adapter.__NtProvider.staticClass = @__class;
        }
        
        /// <summary>
        /// Builds the table of native bindings, one JNINativeMethod per Java native. Each Create
        /// call pairs a Java method name with the name of a private static method here and a JNI
        /// descriptor. The descriptor must match that method's parameters after the env and object
        /// handles, or registration or the call will fail. For example, OnDepthData's
        /// "(Ljava/lang/String;IIIDJ)V" reads as String, int, int, int, double, long returning
        /// void, which lines up with alias, marketDataType, position, operation, price and volume
        /// in OnDepthData16.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__Init(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
        {
            // The C# names given to Create are looked up as static methods on this type, so
            // renaming one of them breaks its binding.
            System.Type @__type = typeof(__NtProvider);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // "()V" means no arguments and no result, matching Dispose0, which takes only the env
            // and object handles.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "Dispose", "Dispose0", "()V"));
            // Three String arguments, each arriving as a JniLocalHandle that subscribe1 converts
            // before forwarding.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "subscribe", "subscribe1", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "unsubscribe", "unsubscribe2", "(Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "shut_down", "shut_down3", "()V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "send_order", "send_order4", "(Ljava/lang/String;ZLjava/lang/String;I)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "cancel_order", "cancel_order5", "(Ljava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "cancel_all", "cancel_all6", "(Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "close_positions", "close_positions7", "(Ljava/lang/String;)V"));
            // First of the update callbacks; a String plus a boolean, matching message and
            // showPopup.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnWarning", "OnWarning8", "(Ljava/lang/String;Z)V"));
            // D is Java double, so pips and multiplier arrive as C# double between the three
            // leading strings and the two trailing ones.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "AddInstrument", "AddInstrument9", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DDLjava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "DelInstrument", "DelInstrument10", "(Ljava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "InstrumentNotFound", "InstrumentNotFound11", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"));
            // J is Java long, which maps to C# long for size in OnTrade12.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnTrade", "OnTrade12", "(Ljava/lang/String;DJ)V"));
            // Two ints and no object arguments, so OnConnectionStatus13 needs no string
            // conversion.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnConnectionStatus", "OnConnectionStatus13", "(II)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnBid", "OnBid14", "(Ljava/lang/String;DJ)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnAsk", "OnAsk15", "(Ljava/lang/String;DJ)V"));
            // Strings and numbers in this order must match OnDepthData16 exactly; reordering the
            // int parameters there without changing this descriptor would swap their values
            // silently.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnDepthData", "OnDepthData16", "(Ljava/lang/String;IIIDJ)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnStatus", "OnStatus17", "(Ljava/lang/String;DIIII)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnExecution", "OnExecution18", "(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnNewOrder", "OnNewOrder19", "(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnOrderCancelled", "OnOrderCancelled20", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnOrderUpdated", "OnOrderUpdated21", "(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V"));
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "OnOrderBookReset", "OnOrderBookReset22", "(Ljava/lang/String;)V"));
            // The constructor binding takes an IClrProxy, the listener and a String. The IClrProxy
            // arrives in __ctorNtProvider0 as @__obj, after the class handle, because this entry
            // receives the class handle as its first argument.
            @__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "__ctorNtProvider0", "__ctorNtProvider0", "(Lnet/sf/jni4net/inj/IClrProxy;Lninja_interface/Ninja_Listener;Ljava/lang/String;)V"));
            // All 24 bindings, covering eight commands, fifteen callbacks and one constructor, are
            // handed back together for registration.
            return @__methods;
        }
        
        /// <summary>
        /// Disposes the NtProvider bound to the Java object by calling it through IDisposable.
        /// </summary>
        private static void Dispose0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            // A JNI environment pointer is valid only on the thread it was passed to, so each call
            // wraps the one it receives instead of caching it.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // Maps the Java object handle back to the NtProvider instance that
                // __ctorNtProvider0 bound to it.
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::System.IDisposable)@__real).Dispose();
            }
            catch (global::System.Exception __ex)
            {
                // Any CLR exception is handed to the JNI environment here rather than left to
                // unwind out of a call entered from Java; the same pattern closes every method
                // below.
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Forwards a subscription request with three strings to Ninja_Provider.subscribe, in the
        /// same argument order Java passed them.
        /// </summary>
        private static void subscribe1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, global::net.sf.jni4net.utils.JniLocalHandle @par2)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // Requests from Java (subscribe, unsubscribe, shut_down, orders, positions) are
                // cast to Ninja_Provider and convert strings with StrongJ2CpString. The update
                // callbacks further down are cast to IDallaNixService and use StrongJ2CString
                // instead. Keep each group on its own converter and interface.
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::ninja_interface.Ninja_Provider)@__real).subscribe(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par2));
            }
            catch (global::System.Exception __ex)
            {
                // If a conversion or subscribe itself throws, nothing has been done on the CLR
                // side beyond the point of failure, and the Java caller gets the exception.
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Takes a single String argument and forwards it to Ninja_Provider.unsubscribe.
        /// </summary>
        private static void unsubscribe2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::ninja_interface.Ninja_Provider)@__real).unsubscribe(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// No arguments beyond the object handle; calls shut_down through Ninja_Provider, which is
        /// a separate path from Dispose0 and its IDisposable call.
        /// </summary>
        private static void shut_down3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::ninja_interface.Ninja_Provider)@__real).shut_down();
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        private static void send_order4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, bool @par1, global::net.sf.jni4net.utils.JniLocalHandle @par2, int @par3)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::ninja_interface.Ninja_Provider)@__real).send_order(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1, global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par2), @par3);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Converts both String handles and forwards them, in order, to cancel_order.
        /// </summary>
        private static void cancel_order5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::ninja_interface.Ninja_Provider)@__real).cancel_order(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// One String argument forwarded to cancel_all on the Ninja_Provider interface.
        /// </summary>
        private static void cancel_all6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::ninja_interface.Ninja_Provider)@__real).cancel_all(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// One String argument forwarded to close_positions; like the other commands, it returns
        /// nothing to Java.
        /// </summary>
        private static void close_positions7(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::ninja_interface.Ninja_Provider)@__real).close_positions(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// The callbacks from here to OnOrderBookReset22 are dispatched through IDallaNixService
        /// rather than Ninja_Provider. Changing the cast target changes which implementation is
        /// invoked.
        /// </summary>
        private static void OnWarning8(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @message, bool @showPopup)
        {
            // Passes the converted message and the showPopup flag straight to OnWarning.
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnWarning(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @message), @showPopup);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        private static void AddInstrument9(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @symbol, global::net.sf.jni4net.utils.JniLocalHandle @exchange, global::net.sf.jni4net.utils.JniLocalHandle @type, double @pips, double @multiplier, global::net.sf.jni4net.utils.JniLocalHandle @alias, global::net.sf.jni4net.utils.JniLocalHandle @aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).AddInstrument(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @symbol), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @exchange), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @type), @pips, @multiplier, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @aux));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Converts symbol and message and forwards both to DelInstrument.
        /// </summary>
        private static void DelInstrument10(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @symbol, global::net.sf.jni4net.utils.JniLocalHandle @message)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).DelInstrument(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @symbol), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @message));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Forwards four converted strings: symbol, exchange, type and msg.
        /// </summary>
        private static void InstrumentNotFound11(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @symbol, global::net.sf.jni4net.utils.JniLocalHandle @exchange, global::net.sf.jni4net.utils.JniLocalHandle @type, global::net.sf.jni4net.utils.JniLocalHandle @msg)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).InstrumentNotFound(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @symbol), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @exchange), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @type), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @msg));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Only alias needs conversion; price (double) and size (long) are forwarded as received.
        /// </summary>
        private static void OnTrade12(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, double @price, long @size)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnTrade(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), @price, @size);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Both statuses arrive as Java ints and reach OnConnectionStatus unchanged.
        /// </summary>
        private static void OnConnectionStatus13(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, int @tradingStatus, int @dataStatus)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnConnectionStatus(@tradingStatus, @dataStatus);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Forwards a bid with the alias converted, and price and volume as received.
        /// </summary>
        private static void OnBid14(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, double @price, long @volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnBid(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), @price, @volume);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        private static void OnAsk15(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, double @price, long @volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnAsk(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), @price, @volume);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// The three int values and price and volume are forwarded in descriptor order; only alias
        /// is converted.
        /// </summary>
        private static void OnDepthData16(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, int @marketDataType, int @position, int @operation, double @price, long @volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnDepthData(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), @marketDataType, @position, @operation, @price, @volume);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Forwards pnl as a double and four ints; their order follows the descriptor
        /// "(Ljava/lang/String;DIIII)V".
        /// </summary>
        private static void OnStatus17(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, double @pnl, int @position, int @workingBuy, int @workingSell, int @volume)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnStatus(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), @pnl, @position, @workingBuy, @workingSell, @volume);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Converts alias, orderId and aux; price and size pass through, with size as an int, not
        /// the long used by the trade and quote callbacks.
        /// </summary>
        private static void OnExecution18(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, global::net.sf.jni4net.utils.JniLocalHandle @orderId, double @price, int @size, global::net.sf.jni4net.utils.JniLocalHandle @aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnExecution(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @orderId), @price, @size, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @aux));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Carries the isBusy flag between orderId and price, matching the Z in the descriptor
        /// "(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V".
        /// </summary>
        private static void OnNewOrder19(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, global::net.sf.jni4net.utils.JniLocalHandle @orderId, bool @isBusy, double @price, int @size, global::net.sf.jni4net.utils.JniLocalHandle @aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnNewOrder(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @orderId), @isBusy, @price, @size, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @aux));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// All three arguments are strings, so each is converted before OnOrderCancelled is called.
        /// </summary>
        private static void OnOrderCancelled20(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, global::net.sf.jni4net.utils.JniLocalHandle @orderId, global::net.sf.jni4net.utils.JniLocalHandle @aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnOrderCancelled(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @orderId), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @aux));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Same parameter layout as OnExecution18, but routed to OnOrderUpdated.
        /// </summary>
        private static void OnOrderUpdated21(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, global::net.sf.jni4net.utils.JniLocalHandle @orderId, double @price, int @size, global::net.sf.jni4net.utils.JniLocalHandle @aux)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnOrderUpdated(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @orderId), @price, @size, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @aux));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Takes only the alias, converts it and forwards it to OnOrderBookReset.
        /// </summary>
        private static void OnOrderBookReset22(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @alias)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::DallaNix.Nt.Adapter.NtProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Nt.Adapter.NtProvider>(@__env, @__obj);
                ((global::DallaNix.Nt.Adapter.IDallaNixService)@__real).OnOrderBookReset(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @alias));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Runs when Java constructs its object. It creates the CLR NtProvider and binds it to the
        /// Java object so that later calls can resolve it with StrongJp2C.
        /// </summary>
        private static void __ctorNtProvider0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @listener, global::net.sf.jni4net.utils.JniLocalHandle @synchronizationObjectName)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                // The listener is converted with FullJ2C into a Ninja_Listener, and the name with
                // StrongJ2CString, before the NtProvider constructor runs.
                global::DallaNix.Nt.Adapter.NtProvider @__real = new global::DallaNix.Nt.Adapter.NtProvider(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(@__env, @listener), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @synchronizationObjectName));
                // Binding happens only after construction succeeds; if the constructor throws,
                // this line is skipped and the Java object stays unbound.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @__real);
            }
            catch (global::System.Exception __ex)
            {
                // A failed construction is reported back to Java through the environment, like the
                // other calls.
                @__env.ThrowExisting(__ex);
            }
        }
        
        /// <summary>
        /// Lets the bridge create the Java-side proxy for this type without calling the private
        /// constructor directly.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            
            /// <summary>
            /// Called with the current JNI environment to produce a fresh proxy object.
            /// </summary>
            public  global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                // Each call returns a new instance; nothing here caches or reuses proxies.
                return new __NtProvider(@__env);
            }
        }
    }
}
