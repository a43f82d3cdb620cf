/*
 * Lets Java code create and drive a .NET CqgProvider through the jni4net bridge. __Init gives the
 * runtime a list that maps each Java native method name and JNI signature to a static C# handler
 * here. Every handler follows the same path: it wraps the raw environment pointer, looks up the
 * CLR object bound to the Java proxy, and converts Java strings to CLR strings. It then calls the
 * real method, mostly through the TT_Provider interface, and hands any exception back to Java. The
 * constructor handler has to run first, because it binds the new CqgProvider to its Java object
 * and every later lookup depends on that binding.
 */
namespace DallaNix.Cqg.Adapter
{
	/// <summary>
	/// Holder for the Java class object of the proxy; the getter reads __CqgProvider.staticClass,
	/// so it returns null until InitJNI has assigned that field.
	/// </summary>
	public class CqgProvider_
	{
		public static global::java.lang.Class _class
		{
			get
			{
				return global::DallaNix.Cqg.Adapter.__CqgProvider.staticClass;
			}
		}
	}
	/// <summary>
	/// These attributes pair the CLR type CqgProvider with this proxy class and with CqgProvider_,
	/// so jni4net can associate the three types.
	/// </summary>
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::DallaNix.Cqg.Adapter.CqgProvider), typeof(global::DallaNix.Cqg.Adapter.CqgProvider_))]
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::DallaNix.Cqg.Adapter.CqgProvider), typeof(global::DallaNix.Cqg.Adapter.CqgProvider_))]
	internal sealed class __CqgProvider : global::java.lang.Object
	{
		/// <summary>
		/// Set only by InitJNI and read through CqgProvider_._class.
		/// </summary>
		internal static global::java.lang.Class staticClass;
		/// <summary>
		/// Private, so new wrappers come only from ContructionHelper.CreateProxy below.
		/// </summary>
		private __CqgProvider(global::net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}
		
		/// <summary>
		/// Stores the Java class handed in with the environment, so the Java class of the proxy can
		/// later be reached from CLR code.
		/// </summary>
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::DallaNix.Cqg.Adapter.__CqgProvider.staticClass = @__class;
		}
		
		/// <summary>
		/// Each entry pairs a Java method name with a C# handler name and a JNI descriptor. For
		/// example, "(Ljava/lang/String;ZDDI)V" reads as String, boolean, double, double, int,
		/// returning void, which matches the parameters of send_order6. The two send_order entries
		/// share a Java name and differ only in descriptor, so the numeric suffixes keep their C#
		/// handlers distinct; a descriptor that disagrees with its handler's parameters would break
		/// the native binding.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			global::System.Type @__type = typeof(global::DallaNix.Cqg.Adapter.__CqgProvider);
			global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> @__newVar0 = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "fini", "fini0", "()V"));
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "subscribe", "subscribe1", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"));
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "unsubscribe", "unsubscribe2", "(Ljava/lang/String;)V"));
			// The only entry with a non-void result: a String is returned to Java.
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "format_price", "format_price3", "(Ljava/lang/String;D)Ljava/lang/String;"));
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "drag_and_drop", "drag_and_drop4", "(I)V"));
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "shut_down", "shut_down5", "()V"));
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "send_order", "send_order6", "(Ljava/lang/String;ZDDI)V"));
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "close_positions", "close_positions7", "(Ljava/lang/String;)V"));
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "cancel_order", "cancel_order8", "(Ljava/lang/String;Ljava/lang/String;)V"));
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "cancel_all", "cancel_all9", "(Ljava/lang/String;)V"));
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "Dispose", "Dispose10", "()V"));
			// A second send_order overload, in which the price arrives as a String instead of two
			// doubles.
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "send_order", "send_order11", "(Ljava/lang/String;ZLjava/lang/String;I)V"));
			// Constructor entry; its descriptor carries the proxy interface and the CQG_Listener
			// that the handler passes to the new CqgProvider.
			@__newVar0.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(@__type, "__ctorCqgProvider0", "__ctorCqgProvider0", "(Lnet/sf/jni4net/inj/IClrProxy;Lcqg_interface/CQG_Listener;)V"));
			return @__newVar0;
		}
		
		/// <summary>
		/// Forwards fini to the bound CqgProvider through TT_Provider; the other handlers below
		/// repeat this wrap, look up, call and catch pattern.
		/// </summary>
		private static void fini0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				// StrongJp2C finds the CLR instance that InitProxy attached to this Java object in
				// the constructor handler.
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				((global::tt_interface.TT_Provider)(@__real)).fini();
			}
			catch (global::System.Exception ex)
			{
				// ThrowExisting hands the CLR exception to the Java side instead of letting it
				// unwind through the native JNI frame.
				@__env.ThrowExisting(ex);
			}
		}
		
		/// <summary>
		/// The three Java strings are converted in order par0, par1, par2 and passed positionally
		/// to subscribe.
		/// </summary>
		private static void subscribe1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, global::net.sf.jni4net.utils.JniLocalHandle @par2)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				((global::tt_interface.TT_Provider)(@__real)).subscribe(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par2));
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
		}
		
		/// <summary>
		/// Converts the single Java string argument and forwards it to unsubscribe.
		/// </summary>
		private static void unsubscribe2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				((global::tt_interface.TT_Provider)(@__real)).unsubscribe(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0));
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
		}
		
		private static global::net.sf.jni4net.utils.JniHandle format_price3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, double @par1)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			// Starts as the default handle, so if the call throws, this default is returned while
			// the Java exception is pending and the caller gets the exception, not a value.
			global::net.sf.jni4net.utils.JniHandle @__moduleRetVal = default(global::net.sf.jni4net.utils.JniHandle);
			try
			{
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				// The CLR string from format_price is turned back into a Java string handle; the
				// double par1 is passed through unchanged.
				@__moduleRetVal = (global::net.sf.jni4net.utils.JniHandle)global::net.sf.jni4net.utils.Convertor.StrongCp2J(((global::tt_interface.TT_Provider)(@__real)).format_price(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1));
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
			return @__moduleRetVal;
		}
		
		/// <summary>
		/// The int crosses JNI as a primitive, so no conversion is needed.
		/// </summary>
		private static void drag_and_drop4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, int @par0)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				((global::tt_interface.TT_Provider)(@__real)).drag_and_drop(@par0);
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
		}
		
		/// <summary>
		/// Forwards shut_down with no arguments; any exception reaches Java as in the other
		/// handlers.
		/// </summary>
		private static void shut_down5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				((global::tt_interface.TT_Provider)(@__real)).shut_down();
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
		}
		
		/// <summary>
		/// The boolean, the two doubles and the int are primitives passed straight through; only
		/// the leading string needs conversion.
		/// </summary>
		private static void send_order6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, bool @par1, double @par2, double @par3, int @par4)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				((global::tt_interface.TT_Provider)(@__real)).send_order(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1, @par2, @par3, @par4);
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
		}
		
		/// <summary>
		/// Converts the one string argument and forwards it to close_positions.
		/// </summary>
		private static void close_positions7(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				((global::tt_interface.TT_Provider)(@__real)).close_positions(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0));
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
		}
		
		/// <summary>
		/// Both strings are converted and passed in the same order to cancel_order.
		/// </summary>
		private static void cancel_order8(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				((global::tt_interface.TT_Provider)(@__real)).cancel_order(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1));
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
		}
		
		/// <summary>
		/// Converts the one string argument and forwards it to cancel_all.
		/// </summary>
		private static void cancel_all9(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				((global::tt_interface.TT_Provider)(@__real)).cancel_all(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0));
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
		}
		
		/// <summary>
		/// Disposal is reached through IDisposable, not TT_Provider, matching the Java Dispose
		/// entry registered above.
		/// </summary>
		private static void Dispose10(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				((global::System.IDisposable)(@__real)).Dispose();
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
		}
		
		private static void send_order11(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @alias, bool @isbuy, global::net.sf.jni4net.utils.JniLocalHandle @price, int @qty)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				global::DallaNix.Cqg.Adapter.CqgProvider @__real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::DallaNix.Cqg.Adapter.CqgProvider>(@__env, @__obj);
				// Unlike the other handlers, this calls CqgProvider's own send_order overload
				// directly, since it takes the price as a string.
				@__real.send_order(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @alias), @isbuy, global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @price), @qty);
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
		}
		
		/// <summary>
		/// Receives the class handle before the object handle. It builds the CLR CqgProvider from
		/// the converted CQG_Listener and then binds it to the Java object.
		/// </summary>
		private static void __ctorCqgProvider0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @listener)
		{
			global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
			try
			{
				// FullJ2C converts the Java listener handle into a CQG_Listener for the
				// constructor.
				CqgProvider @__real = new global::DallaNix.Cqg.Adapter.CqgProvider(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::cqg_interface.CQG_Listener>(@__env, @listener));
				// Without this binding, StrongJp2C in every other handler would have no CLR
				// instance to find for this Java object.
				global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, @__real);
			}
			catch (global::System.Exception ex)
			{
				@__env.ThrowExisting(ex);
			}
		}
		
		/// <summary>
		/// Factory the runtime can call to wrap a Java object in a __CqgProvider; it is the only
		/// path to the private constructor.
		/// </summary>
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new global::DallaNix.Cqg.Adapter.__CqgProvider(@__env);
			}
		}
	}
}
