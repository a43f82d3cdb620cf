namespace cqg_interface
{
	/// <summary>
	/// Holds the Java class of CQG_Listener for CQG_Listener_; it is set when the bridge registers
	/// this assembly.
	/// </summary>
	[global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::cqg_interface.CQG_Listener), typeof(global::cqg_interface.CQG_Listener_))]
	[global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::cqg_interface.CQG_Listener), typeof(global::cqg_interface.CQG_Listener_))]
	internal sealed class __CQG_Listener : global::java.lang.Object
	{
		internal static global::java.lang.Class staticClass;

		private __CQG_Listener(global::net.sf.jni4net.jni.JNIEnv @__env) : base(@__env)
		{
		}

		private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
		{
			staticClass = @__class;
		}
	}
}
