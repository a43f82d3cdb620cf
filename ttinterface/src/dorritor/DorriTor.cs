/*
 * Wraps a Java class through jni4net so .NET code can call its static factory methods and its
 * no-argument constructor. InitJNI must run before anything else: it stores the Java class and
 * resolves a method ID for each call, and every call below reads those static fields. Each call
 * takes the current thread's JNI environment and opens a local frame of ten references, so Java
 * local references are released when the block exits. It then invokes the Java method and converts
 * any returned object into its .NET proxy type.
 */
using System;

namespace dorritor
{
	[global::net.sf.jni4net.attributes.JavaClassAttribute()]
	public class DorriTor : global::java.lang.Object
	{
		/// <summary>
		/// Null until InitJNI assigns it, so every call below needs InitJNI to have run first.
		/// </summary>
		internal static global::java.lang.Class staticClass;
		
		[global::net.sf.jni4net.attributes.JavaMethodAttribute("()V")]
		public DorriTor() : base(((global::net.sf.jni4net.jni.JNIEnv)(null)))
		{
			// The base gets a null env, so no Java object is attached yet. NewObject then runs the
			// Java constructor and is given this, so the new Java instance is tied to this proxy.
			global::net.sf.jni4net.jni.JNIEnv __env = global::net.sf.jni4net.jni.JNIEnv.ThreadEnv;
			using (new global::net.sf.jni4net.jni.LocalFrame(__env, 10)) {
				__env.NewObject(global::dorritor.DorriTor.staticClass, global::dorritor.DorriTor.j4n__ctorDorriTor4, this);
			}
		}
		
		/// <summary>
		/// Used by ContructionHelper to wrap an existing Java object without running the Java
		/// constructor.
		/// </summary>
		protected DorriTor(global::net.sf.jni4net.jni.JNIEnv __env) : 
				base(__env)
		{
		}
		
		/// <summary>
		/// new hides the base class's _class, so this returns DorriTor's own Java class.
		/// </summary>
		public static new global::java.lang.Class _class
		{
			get {
				return global::dorritor.DorriTor.staticClass;
			}
		}
		
		/// <summary>
		/// Each ID is looked up once in InitJNI, by the name and JNI signature that match the
		/// attribute on its method.
		/// </summary>
		internal static global::net.sf.jni4net.jni.MethodId j4n_create_tt0;
		
		internal static global::net.sf.jni4net.jni.MethodId j4n_create_replay1;
		
		internal static global::net.sf.jni4net.jni.MethodId j4n_create_ninja2;
		
		internal static global::net.sf.jni4net.jni.MethodId j4n_create_cqg3;
		
		internal static global::net.sf.jni4net.jni.MethodId j4n__ctorDorriTor4;
		
		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv __env, global::java.lang.Class __class)
		{
			global::dorritor.DorriTor.staticClass = __class;
			global::dorritor.DorriTor.j4n_create_tt0 = __env.GetStaticMethodID(global::dorritor.DorriTor.staticClass, "create_tt", "()Ltt_interface/TT_Listener;");
			global::dorritor.DorriTor.j4n_create_replay1 = __env.GetStaticMethodID(global::dorritor.DorriTor.staticClass, "create_replay", "()V");
			global::dorritor.DorriTor.j4n_create_ninja2 = __env.GetStaticMethodID(global::dorritor.DorriTor.staticClass, "create_ninja", "()Lninja_interface/Ninja_Listener;");
			global::dorritor.DorriTor.j4n_create_cqg3 = __env.GetStaticMethodID(global::dorritor.DorriTor.staticClass, "create_cqg", "()Lcqg_interface/CQG_Listener;");
			global::dorritor.DorriTor.j4n__ctorDorriTor4 = __env.GetMethodID(global::dorritor.DorriTor.staticClass, "<init>", "()V");
		}
		
		[global::net.sf.jni4net.attributes.JavaMethodAttribute("()Ltt_interface/TT_Listener;")]
		public static global::tt_interface.TT_Listener create_tt()
		{
			global::net.sf.jni4net.jni.JNIEnv __env = global::net.sf.jni4net.jni.JNIEnv.ThreadEnv;
			using (new global::net.sf.jni4net.jni.LocalFrame(__env, 10)) {
				// FullJ2C turns the raw Java reference into a TT_Listener proxy while still inside
				// the frame, before that local reference is released.
				return global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(__env, __env.CallStaticObjectMethodPtr(global::dorritor.DorriTor.staticClass, global::dorritor.DorriTor.j4n_create_tt0));
			}
		}
		
		[global::net.sf.jni4net.attributes.JavaMethodAttribute("()V")]
		public static void create_replay()
		{
			global::net.sf.jni4net.jni.JNIEnv __env = global::net.sf.jni4net.jni.JNIEnv.ThreadEnv;
			using (new global::net.sf.jni4net.jni.LocalFrame(__env, 10)) {
				__env.CallStaticVoidMethod(global::dorritor.DorriTor.staticClass, global::dorritor.DorriTor.j4n_create_replay1);
			}
		}
		
		[global::net.sf.jni4net.attributes.JavaMethodAttribute("()Lninja_interface/Ninja_Listener;")]
		public static global::ninja_interface.Ninja_Listener create_ninja()
		{
			global::net.sf.jni4net.jni.JNIEnv __env = global::net.sf.jni4net.jni.JNIEnv.ThreadEnv;
			using (new global::net.sf.jni4net.jni.LocalFrame(__env, 10)) {
				// Same pattern as create_tt, with Ninja_Listener as the target proxy type.
				return global::net.sf.jni4net.utils.Convertor.FullJ2C<global::ninja_interface.Ninja_Listener>(__env, __env.CallStaticObjectMethodPtr(global::dorritor.DorriTor.staticClass, global::dorritor.DorriTor.j4n_create_ninja2));
			}
		}
		
		[global::net.sf.jni4net.attributes.JavaMethodAttribute("()Lcqg_interface/CQG_Listener;")]
		public static global::cqg_interface.CQG_Listener create_cqg()
		{
			global::net.sf.jni4net.jni.JNIEnv __env = global::net.sf.jni4net.jni.JNIEnv.ThreadEnv;
			using (new global::net.sf.jni4net.jni.LocalFrame(__env, 10)) {
				return global::net.sf.jni4net.utils.Convertor.FullJ2C<global::cqg_interface.CQG_Listener>(__env, __env.CallStaticObjectMethodPtr(global::dorritor.DorriTor.staticClass, global::dorritor.DorriTor.j4n_create_cqg3));
			}
		}
		
		/// <summary>
		/// Lets jni4net build a DorriTor proxy for a Java object it receives.
		/// </summary>
		internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
		{
			
			public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv __env)
			{
				// Takes the protected constructor, so building the proxy never creates a new Java
				// object.
				return new global::dorritor.DorriTor(__env);
			}
		}
	}
}
