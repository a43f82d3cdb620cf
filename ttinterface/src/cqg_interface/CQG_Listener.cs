namespace cqg_interface
{
	/// <summary>
	/// Java wrapper for Java interface <c>cqg_interface.CQG_Listener</c>, the calls that
	/// CqgProvider makes on its listener.
	/// </summary>
	[global::net.sf.jni4net.attributes.JavaInterfaceAttribute()]
	public interface CQG_Listener
	{
		/// <summary>
		/// The provider object crosses as cqg_interface/CQG_Provider, the interface that declares
		/// send_order.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Lcqg_interface/CQG_Provider;)V")]
		void add_listener(global::cqg_interface.CQG_Provider par0);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Z)V")]
		void on_warn(global::java.lang.String par0, bool par1);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)V")]
		void on_aux(global::java.lang.String par0);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;DD)V")]
		void add_instrument(global::java.lang.String par0, global::java.lang.String par1, double par2, double par3);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;)V")]
		void instrument_not_found(global::java.lang.String par0, global::java.lang.String par1);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)I")]
		int select_account(global::java.lang.String par0);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Z[I[I)V")]
		void on_depth_incr(global::java.lang.String par0, bool par1, int[] par2, int[] par3);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DIIII)V")]
		void on_status(global::java.lang.String par0, double par1, int par2, int par3, int par4, int par5);

		/// <summary>
		/// on_execution has the same descriptor as on_order_updated, so only the method name tells
		/// the two Java calls apart.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;DI)V")]
		void on_execution(global::java.lang.String par0, global::java.lang.String par1, double par2, int par3);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;ZDI)V")]
		void on_order_submitted(global::java.lang.String par0, global::java.lang.String par1, bool par2, double par3, int par4);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;DI)V")]
		void on_order_updated(global::java.lang.String par0, global::java.lang.String par1, double par2, int par3);

		/// <summary>
		/// This descriptor is on_order_submitted's with one String added at the end.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;ZDILjava/lang/String;)V")]
		void on_order_rejected(global::java.lang.String par0, global::java.lang.String par1, bool par2, double par3, int par4, global::java.lang.String par5);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;)V")]
		void on_order_canceled(global::java.lang.String par0, global::java.lang.String par1);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;)V")]
		void on_order_filled(global::java.lang.String par0, global::java.lang.String par1);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DIII)V")]
		void on_trade(global::java.lang.String par0, double par1, int par2, int par3, int par4);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DIDI)V")]
		void on_snapshot(global::java.lang.String par0, double par1, int par2, double par3, int par4);
	}
}
