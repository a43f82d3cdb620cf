namespace cqg_interface
{
	/// <summary>
	/// Java wrapper for Java interface <c>cqg_interface.CQG_Provider</c>: the call that CqgProvider
	/// offers beyond TT_Provider.
	/// </summary>
	[global::net.sf.jni4net.attributes.JavaInterfaceAttribute()]
	public interface CQG_Provider
	{
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;ZLjava/lang/String;I)V")]
		void send_order(global::java.lang.String par0, bool par1, global::java.lang.String par2, int par3);
	}
}
