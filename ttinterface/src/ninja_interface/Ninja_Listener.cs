/*
 * Binds the CLR interface Ninja_Listener to the Java interface of the same name through jni4net.
 * Each attribute holds the JNI descriptor of the Java method, and it must match the C# parameters
 * in both order and type. add_listener receives the Ninja_Provider, whose calls run in the other
 * direction.
 */
namespace ninja_interface
{
	/// <summary>
	/// Java wrapper for Java interface <c>ninja_interface.Ninja_Listener</c>, the members that
	/// __Ninja_Listener forwards.
	/// </summary>
	[global::net.sf.jni4net.attributes.JavaInterfaceAttribute()]
	public interface Ninja_Listener
	{
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DDLjava/lang/String;Ljava/lang/String;)V")]
		void add_instrument(global::java.lang.String par0, global::java.lang.String par1, global::java.lang.String par2, double par3, double par4, global::java.lang.String par5, global::java.lang.String par6);

		/// <summary>
		/// on_order_updated has the same descriptor as on_execution, so the two are told apart only
		/// by name.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V")]
		void on_order_updated(global::java.lang.String par0, global::java.lang.String par1, double par2, int par3, global::java.lang.String par4);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V")]
		void instrument_not_found(global::java.lang.String par0, global::java.lang.String par1, global::java.lang.String par2, global::java.lang.String par3);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Lninja_interface/Ninja_Provider;)V")]
		void add_listener(global::ninja_interface.Ninja_Provider par0);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;DILjava/lang/String;)V")]
		void on_execution(global::java.lang.String par0, global::java.lang.String par1, double par2, int par3, global::java.lang.String par4);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DIII)V")]
		void on_trade(global::java.lang.String par0, double par1, int par2, int par3, int par4);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Z)V")]
		void on_warn(global::java.lang.String par0, bool par1);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DIIII)V")]
		void on_status(global::java.lang.String par0, double par1, int par2, int par3, int par4, int par5);

		/// <summary>
		/// ()V means no arguments and no result.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"()V")]
		void fini();

		/// <summary>
		/// Together with fini and add_listener, this is one of three methods here that take no
		/// leading String.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(II)V")]
		void on_connection_status(int par0, int par1);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;)V")]
		void remove_instrument(global::java.lang.String par0, global::java.lang.String par1);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)V")]
		void order_book_reset(global::java.lang.String par0);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V")]
		void on_order_cancelled(global::java.lang.String par0, global::java.lang.String par1, global::java.lang.String par2);

		/// <summary>
		/// J is the Java long that par6 maps to, so a C# int here would not match the descriptor.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;ILjava/lang/String;IIDJI)V")]
		void on_depth_data(global::java.lang.String par0, int par1, global::java.lang.String par2, int par3, int par4, double par5, long par6, int par7);

		/// <summary>
		/// on_data also ends with a long (J), which carries its par3.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;IDJ)V")]
		void on_data(global::java.lang.String par0, int par1, double par2, long par3);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V")]
		void on_new_order(global::java.lang.String par0, global::java.lang.String par1, bool par2, double par3, int par4, global::java.lang.String par5);
	}
}
