/*
 * Binds four Java listener methods to the CLR through jni4net descriptors.
 */
namespace s5_interface
{
	/// <summary>
	/// Java wrapper for Java interface <c>s5_interface.S5_Listener</c>, the members that
	/// __S5_Listener forwards.
	/// </summary>
	[global::net.sf.jni4net.attributes.JavaInterfaceAttribute()]
	public interface S5_Listener
	{
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DD)V")]
		void add_instrument(global::java.lang.String par0, double par1, double par2);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)V")]
		void on_depth(global::java.lang.String par0);

		/// <summary>
		/// on_trade and on_quote share the descriptor (String, boolean, double, int), so only the
		/// method name tells the two Java calls apart.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;ZDI)V")]
		void on_trade(global::java.lang.String par0, bool par1, double par2, int par3);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;ZDI)V")]
		void on_quote(global::java.lang.String par0, bool par1, double par2, int par3);
	}
}
