/*
 * Binds the CLR interface PB_Listener to its Java counterpart through jni4net, with one JNI
 * descriptor per method, so any change to a C# signature needs the matching descriptor change.
 * Compared with the Ninja and CQG listeners its calls are narrower: add_instrument takes one
 * string and three numbers, and on_trade has one int fewer.
 */
namespace pb_interface
{
	/// <summary>
	/// Java wrapper for Java interface <c>pb_interface.PB_Listener</c>, the members that
	/// __PB_Listener forwards.
	/// </summary>
	[global::net.sf.jni4net.attributes.JavaInterfaceAttribute()]
	public interface PB_Listener
	{
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DDI)V")]
		void add_instrument(global::java.lang.String par0, double par1, double par2, int par3);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;ZDI)V")]
		void on_order_submitted(global::java.lang.String par0, global::java.lang.String par1, bool par2, double par3, int par4);

		/// <summary>
		/// on_order_updated and on_execution share (String, String, double, int) and differ only by
		/// name.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;DI)V")]
		void on_order_updated(global::java.lang.String par0, global::java.lang.String par1, double par2, int par3);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V")]
		void on_order_rejected(global::java.lang.String par0, global::java.lang.String par1, bool par2, double par3, int par4, global::java.lang.String par5);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;)V")]
		void instrument_not_found(global::java.lang.String par0, global::java.lang.String par1);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;)V")]
		void on_order_canceled(global::java.lang.String par0, global::java.lang.String par1);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;)V")]
		void on_order_filled(global::java.lang.String par0, global::java.lang.String par1);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;DI)V")]
		void on_execution(global::java.lang.String par0, global::java.lang.String par1, double par2, int par3);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DII)V")]
		void on_trade(global::java.lang.String par0, double par1, int par2, int par3);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DIIII)V")]
		void on_status(global::java.lang.String par0, double par1, int par2, int par3, int par4, int par5);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)V")]
		void order_book_reset(global::java.lang.String par0);

		/// <summary>
		/// The descriptor is (String, int, int, double, int, int), with the double fourth, so the
		/// argument order must stay as declared.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;IIDII)V")]
		void on_depth_data(global::java.lang.String par0, int par1, int par2, double par3, int par4, int par5);

		/// <summary>
		/// J makes par3 a long, while every other integer parameter here is an int.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;ZDJ)V")]
		void on_quote(global::java.lang.String par0, bool par1, double par2, long par3);
	}
}
