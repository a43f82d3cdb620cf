/*
 * Bridges the S5_Listener callback interface between the CLR and a JVM through jni4net. The
 * instance methods, such as on_trade, call the matching method on the wrapped Java object through
 * method IDs that InitJNI caches. The private static methods with a digit suffix are native entry
 * points listed by __Init. Each turns JNI handles into CLR values and calls the CLR S5_Listener
 * behind the Java object. InitJNI has to run before any instance call, since staticClass and the
 * MethodId fields hold their defaults until then.
 */
using System;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;


namespace s5_interface
{
	/// <summary>
	/// Pairs this proxy with S5_Listener_, whose _class getter returns staticClass.
	/// </summary>
	[JavaProxy(typeof(global::s5_interface.S5_Listener), typeof(global::s5_interface.S5_Listener_))]
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::s5_interface.S5_Listener), typeof(global::s5_interface.S5_Listener_))]
	internal sealed class __S5_Listener : global::java.lang.Object, global::s5_interface.S5_Listener
	{
		/// <summary>
		/// Read by S5_Listener_._class and assigned only in InitJNI.
		/// </summary>
		internal static global::java.lang.Class staticClass;

		private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(net.sf.jni4net.jni.JNIEnv __env, java.lang.Class __class)
		{
			var __type = typeof(global::s5_interface.__S5_Listener);
			var __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
			// (Ljava/lang/String;DD)V is a String followed by two doubles, which matches par0,
			// par1 and par2 of add_instrument0.
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "add_instrument", "add_instrument0", "(Ljava/lang/String;DD)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "on_depth", "on_depth1", "(Ljava/lang/String;)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "on_trade", "on_trade2", "(Ljava/lang/String;ZDI)V"));
			__methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "on_quote", "on_quote3", "(Ljava/lang/String;ZDI)V"));
			return __methods;
		}


		/// <summary>
		/// Reachable from outside only through ContructionHelper.CreateProxy.
		/// </summary>
		private __S5_Listener(global::net.sf.jni4net.jni.JNIEnv @__env) : 
				base(@__env)
		{
		}



		/// <summary>
		/// Must use the same names and descriptors as __Init, or the two call directions stop
		/// lining up with the same Java methods.
		/// </summary>
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class @__class)
		{
			global::s5_interface.__S5_Listener.staticClass = @__class;
			global::s5_interface.__S5_Listener.j4n_add_instrument0 = @__env.GetMethodID(global::s5_interface.__S5_Listener.staticClass, "add_instrument", "(Ljava/lang/String;DD)V");
			global::s5_interface.__S5_Listener.j4n_on_depth1 = @__env.GetMethodID(global::s5_interface.__S5_Listener.staticClass, "on_depth", "(Ljava/lang/String;)V");
			global::s5_interface.__S5_Listener.j4n_on_trade2 = @__env.GetMethodID(global::s5_interface.__S5_Listener.staticClass, "on_trade", "(Ljava/lang/String;ZDI)V");
			global::s5_interface.__S5_Listener.j4n_on_quote3 = @__env.GetMethodID(global::s5_interface.__S5_Listener.staticClass, "on_quote", "(Ljava/lang/String;ZDI)V");
		}

		/// <summary>
		/// Implements IConstructionHelper so that a wrapper can be created without the private
		/// constructor being visible.
		/// </summary>
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(net.sf.jni4net.jni.JNIEnv @__env)
			{
				return new global::s5_interface.__S5_Listener(@__env);
			}
		}

		/// <summary>
		/// One ID per Java method, set by InitJNI from staticClass.
		/// </summary>
		internal static global::net.sf.jni4net.jni.MethodId j4n_add_instrument0;
		internal static global::net.sf.jni4net.jni.MethodId j4n_on_depth1;
		internal static global::net.sf.jni4net.jni.MethodId j4n_on_trade2;
		internal static global::net.sf.jni4net.jni.MethodId j4n_on_quote3;

		/// <summary>
		/// Three parameters give a frame of 16 under the 10 plus 2 per parameter rule. Both doubles
		/// pass as primitives through ParPrimC2J.
		/// </summary>
		public void add_instrument(global::java.lang.String par0, double par1, double par2)
		{
			JNIEnv @__jenv = this.Env;
			LocalFrame @__frame = new LocalFrame(@__jenv, 16);
			{
				using (@__frame)
				{
					@__jenv.CallVoidMethod(this, global::s5_interface.__S5_Listener.j4n_add_instrument0, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2));
				}
			}
		}

		/// <summary>
		/// One String parameter gives a frame of 12; the frame's disposal frees the local reference
		/// made for the argument.
		/// </summary>
		public void on_depth(global::java.lang.String par0)
		{
			JNIEnv @__jenv = this.Env;
			LocalFrame @__frame = new LocalFrame(@__jenv, 12);
			{
				using (@__frame)
				{
					@__jenv.CallVoidMethod(this, global::s5_interface.__S5_Listener.j4n_on_depth1, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0));
				}
			}
		}

		/// <summary>
		/// on_trade and on_quote share the descriptor (Ljava/lang/String;ZDI)V and differ only in
		/// the method ID they use. Swapping j4n_on_trade2 and j4n_on_quote3 would route trades to
		/// on_quote with no error raised.
		/// </summary>
		public void on_trade(global::java.lang.String par0, bool par1, double par2, int par3)
		{
			JNIEnv @__jenv = this.Env;
			LocalFrame @__frame = new LocalFrame(@__jenv, 18);
			{
				using (@__frame)
				{
					@__jenv.CallVoidMethod(this, global::s5_interface.__S5_Listener.j4n_on_trade2, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3));
				}
			}
		}

		/// <summary>
		/// Same four-parameter shape as on_trade, so the frame is also 18.
		/// </summary>
		public void on_quote(global::java.lang.String par0, bool par1, double par2, int par3)
		{
			JNIEnv @__jenv = this.Env;
			LocalFrame @__frame = new LocalFrame(@__jenv, 18);
			{
				using (@__frame)
				{
					@__jenv.CallVoidMethod(this, global::s5_interface.__S5_Listener.j4n_on_quote3, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3));
				}
			}
		}

        /// <summary>
        /// The doubles arrive as primitives and pass through unchanged; only par0 needs
        /// StrongJ2CpString.
        /// </summary>
        private static void add_instrument0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, double par1, double par2)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::s5_interface.S5_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::s5_interface.S5_Listener>(@__env, @__obj);
                @__real.add_instrument(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par0)), (par1), (par2));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex); 
            }
        }

        /// <summary>
        /// Wraps the env, resolves __obj to the CLR S5_Listener with FullJ2C and passes on the
        /// converted string.
        /// </summary>
        private static void on_depth1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::s5_interface.S5_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::s5_interface.S5_Listener>(@__env, @__obj);
                @__real.on_depth(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par0)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex); 
            }
        }

        /// <summary>
        /// The bool, double and int arrive unconverted; only the string handle is turned into a
        /// java.lang.String.
        /// </summary>
        private static void on_trade2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, bool par1, double par2, int par3)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::s5_interface.S5_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::s5_interface.S5_Listener>(@__env, @__obj);
                @__real.on_trade(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par0)), (par1), (par2), (par3));
            }
            catch (global::System.Exception __ex)
            {
                // The exception goes to the JVM through ThrowExisting instead of escaping the
                // native callback.
                @__env.ThrowExisting(__ex); 
            }
        }

        /// <summary>
        /// Mirrors on_trade2 but dispatches to on_quote; the parameter types are identical.
        /// </summary>
        private static void on_quote3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle par0, bool par1, double par2, int par3)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::s5_interface.S5_Listener @__real = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::s5_interface.S5_Listener>(@__env, @__obj);
                @__real.on_quote(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, (par0)), (par1), (par2), (par3));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex); 
            }
        }

	}
}
