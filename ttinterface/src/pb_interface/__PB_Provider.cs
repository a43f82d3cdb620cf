/*
 * Bridges the PB_Provider interface between the CLR and a JVM through jni4net, in both directions.
 * The instance methods, such as send_order, forward a C# call to the Java object this proxy wraps.
 * They do so through method IDs that InitJNI caches in static fields from the Java class. The
 * private static methods ending in a digit are native entry points that __Init lists for
 * registration; each turns JNI handles into CLR values and calls the CLR PB_Provider behind the
 * Java object. InitJNI has to run before any instance call, because until then staticClass is null
 * and the MethodId fields hold their default values.
 */
using System;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;


namespace pb_interface
{
	/// <summary>
	/// Both attributes tie this proxy to the PB_Provider interface and to its companion type
	/// PB_Provider_.
	/// </summary>
	[JavaProxy(typeof(global::pb_interface.PB_Provider), typeof(global::pb_interface.PB_Provider_))]
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::pb_interface.PB_Provider), typeof(global::pb_interface.PB_Provider_))]
	internal sealed class __PB_Provider : global::java.lang.Object, global::pb_interface.PB_Provider
	{
		/// <summary>
		/// Java class that every method ID is looked up on; only InitJNI assigns it.
		/// </summary>
		internal static global::java.lang.Class staticClass;

		/// <summary>
		/// Builds the native-method table. Each entry binds a Java method name and JNI descriptor
		/// to the static C# method named third, so Java subscribe(String) lands in subscribe0. The
		/// descriptors must match those static methods' parameters after the env and object
		/// arguments, and must match the strings in InitJNI. The __env and __class parameters are
		/// not read here.
		/// </summary>
		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(net.sf.jni4net.jni.JNIEnv __env, java.lang.Class __class)
		{
			var __type = typeof(global::pb_interface.__PB_Provider);
			var __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "subscribe", "subscribe0", "(Ljava/lang/String;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "unsubscribe", "unsubscribe1", "(Ljava/lang/String;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "close_positions", "close_positions2", "(Ljava/lang/String;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "send_order", "send_order3", "(Ljava/lang/String;ZLjava/lang/String;I)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "cancel_order", "cancel_order4", "(Ljava/lang/String;Ljava/lang/String;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "cancel_all", "cancel_all5", "(Ljava/lang/String;)V"));
			return __methods;
		}


		/// <summary>
		/// Wraps a Java object for the given environment; outside this class it can be built only
		/// through ContructionHelper.CreateProxy.
		/// </summary>
		private __PB_Provider(global::net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}



		/// <summary>
		/// Stores the class and resolves one method ID per interface method, using the same names
		/// and descriptors as __Init. GetMethodID does not find a method whose descriptor differs
		/// from the Java one.
		/// </summary>
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			global::pb_interface.__PB_Provider.staticClass = @__class;
			global::pb_interface.__PB_Provider.j4n_subscribe0 = @__env.GetMethodID(global::pb_interface.__PB_Provider.staticClass, "subscribe", "(Ljava/lang/String;)V");
			global::pb_interface.__PB_Provider.j4n_unsubscribe1 = @__env.GetMethodID(global::pb_interface.__PB_Provider.staticClass, "unsubscribe", "(Ljava/lang/String;)V");
			global::pb_interface.__PB_Provider.j4n_close_positions2 = @__env.GetMethodID(global::pb_interface.__PB_Provider.staticClass, "close_positions", "(Ljava/lang/String;)V");
			global::pb_interface.__PB_Provider.j4n_send_order3 = @__env.GetMethodID(global::pb_interface.__PB_Provider.staticClass, "send_order", "(Ljava/lang/String;ZLjava/lang/String;I)V");
			global::pb_interface.__PB_Provider.j4n_cancel_order4 = @__env.GetMethodID(global::pb_interface.__PB_Provider.staticClass, "cancel_order", "(Ljava/lang/String;Ljava/lang/String;)V");
			global::pb_interface.__PB_Provider.j4n_cancel_all5 = @__env.GetMethodID(global::pb_interface.__PB_Provider.staticClass, "cancel_all", "(Ljava/lang/String;)V");
		}

		/// <summary>
		/// Implements IConstructionHelper so that a wrapper can be created without access to the
		/// private constructor.
		/// </summary>
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new global::pb_interface.__PB_Provider(@__env);
			}
		}

		/// <summary>
		/// Filled in by InitJNI; the digit suffix matches the native entry point for the same Java
		/// method.
		/// </summary>
		internal static global::net.sf.jni4net.jni.MethodId j4n_subscribe0;
		internal static global::net.sf.jni4net.jni.MethodId j4n_unsubscribe1;
		internal static global::net.sf.jni4net.jni.MethodId j4n_close_positions2;
		internal static global::net.sf.jni4net.jni.MethodId j4n_send_order3;
		internal static global::net.sf.jni4net.jni.MethodId j4n_cancel_order4;
		internal static global::net.sf.jni4net.jni.MethodId j4n_cancel_all5;

		/// <summary>
		/// Calls Java subscribe on the wrapped object. The LocalFrame reserves room for the local
		/// references made during the call, and disposing it at the end of the using block frees
		/// them, so repeated calls do not pile up local references.
		/// </summary>
		public void subscribe(global::java.lang.String par0)
		{
			JNIEnv @__jenv = this.Env;
			// Frame capacity follows 10 plus 2 per parameter: 12 for the one String here, 14 for
			// cancel_order's two and 18 for send_order's four.
			LocalFrame @__frame = new LocalFrame(@__jenv, 12);
			{
				using (@__frame)
				{
					// ParStrongCp2J turns the CLR-side java.lang.String proxy into a JNI argument
					// for CallVoidMethod.
					@__jenv.CallVoidMethod(this, global::pb_interface.__PB_Provider.j4n_subscribe0, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0));
				}
			}
		}

		public void unsubscribe(global::java.lang.String par0)
		{
			JNIEnv @__jenv = this.Env;
			LocalFrame @__frame = new LocalFrame(@__jenv, 12);
			{
				using (@__frame)
				{
					@__jenv.CallVoidMethod(this, global::pb_interface.__PB_Provider.j4n_unsubscribe1, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0));
				}
			}
		}

		public void close_positions(global::java.lang.String par0)
		{
			JNIEnv @__jenv = this.Env;
			LocalFrame @__frame = new LocalFrame(@__jenv, 12);
			{
				using (@__frame)
				{
					@__jenv.CallVoidMethod(this, global::pb_interface.__PB_Provider.j4n_close_positions2, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0));
				}
			}
		}

		/// <summary>
		/// The bool and int go through ParPrimC2J as primitives and the two strings through
		/// ParStrongCp2J. The argument order must follow the descriptor behind j4n_send_order3.
		/// </summary>
		public void send_order(global::java.lang.String par0, bool par1, global::java.lang.String par2, int par3)
		{
			JNIEnv @__jenv = this.Env;
			LocalFrame @__frame = new LocalFrame(@__jenv, 18);
			{
				using (@__frame)
				{
					@__jenv.CallVoidMethod(this, global::pb_interface.__PB_Provider.j4n_send_order3, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par1), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3));
				}
			}
		}

		/// <summary>
		/// Two string parameters give a frame of 14 under the same 10 plus 2 per parameter rule.
		/// </summary>
		public void cancel_order(global::java.lang.String par0, global::java.lang.String par1)
		{
			JNIEnv @__jenv = this.Env;
			LocalFrame @__frame = new LocalFrame(@__jenv, 14);
			{
				using (@__frame)
				{
					@__jenv.CallVoidMethod(this, global::pb_interface.__PB_Provider.j4n_cancel_order4, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par1));
				}
			}
		}

		public void cancel_all(global::java.lang.String par0)
		{
			JNIEnv @__jenv = this.Env;
			LocalFrame @__frame = new LocalFrame(@__jenv, 12);
			{
				using (@__frame)
				{
					@__jenv.CallVoidMethod(this, global::pb_interface.__PB_Provider.j4n_cancel_all5, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0));
				}
			}
		}

        /// <summary>
        /// Native entry for Java subscribe. It wraps the raw env pointer, resolves __obj to the CLR
        /// PB_Provider behind it with FullJ2C, converts the string handle with StrongJ2CpString and
        /// calls the real implementation.
        /// </summary>
        private static void subscribe0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::pb_interface.PB_Provider @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Provider>(@__env, @__obj);
                @__real.subscribe(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par0)));
            }
            catch (global::System.Exception __ex)
            {
                // Any CLR exception is handed to the env with ThrowExisting, so the Java caller
                // sees a thrown exception instead of the CLR exception leaving the native
                // callback.
                @__env.ThrowExisting(__ex); 
            }
        }

        private static void unsubscribe1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::pb_interface.PB_Provider @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Provider>(@__env, @__obj);
                @__real.unsubscribe(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par0)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex); 
            }
        }

        private static void close_positions2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::pb_interface.PB_Provider @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Provider>(@__env, @__obj);
                @__real.close_positions(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par0)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex); 
            }
        }

        /// <summary>
        /// The bool and int arrive as primitives and pass through unchanged; only the two string
        /// handles need StrongJ2CpString before dispatch.
        /// </summary>
        private static void send_order3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, bool par1, global::net.sf.jni4net.utils.JniLocalHandle par2, int par3)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::pb_interface.PB_Provider @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Provider>(@__env, @__obj);
                @__real.send_order(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par0)), (par1), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par2)), (par3));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex); 
            }
        }

        /// <summary>
        /// Same pattern as subscribe0, with both string handles converted in argument order before
        /// calling cancel_order.
        /// </summary>
        private static void cancel_order4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, global::net.sf.jni4net.utils.JniLocalHandle par1)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::pb_interface.PB_Provider @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Provider>(@__env, @__obj);
                @__real.cancel_order(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par0)), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par1)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex); 
            }
        }

        /// <summary>
        /// Native entry for Java cancel_all, following the same wrap, resolve, convert and dispatch
        /// steps as subscribe0.
        /// </summary>
        private static void cancel_all5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::pb_interface.PB_Provider @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::pb_interface.PB_Provider>(@__env, @__obj);
                @__real.cancel_all(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par0)));
            }
            catch (global::System.Exception __ex)
            {
                // As in the other entry points, the exception is handed to the JVM rather than
                // rethrown in the CLR.
                @__env.ThrowExisting(__ex); 
            }
        }

	}
}
