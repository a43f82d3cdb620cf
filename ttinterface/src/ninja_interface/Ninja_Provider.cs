/*
 * Binds seven Java provider methods to CLR calls through jni4net descriptors. subscribe takes
 * three strings and unsubscribe takes one.
 */
namespace ninja_interface
{
	/// <summary>
	/// Java wrapper for Java interface <c>ninja_interface.Ninja_Provider</c>, the calls that the
	/// Java side makes on NtProvider.
	/// </summary>
	[global::net.sf.jni4net.attributes.JavaInterfaceAttribute()]
	public interface Ninja_Provider
	{
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V")]
		void subscribe(global::java.lang.String par0, global::java.lang.String par1, global::java.lang.String par2);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)V")]
		void unsubscribe(global::java.lang.String par0);

		/// <summary>
		/// The descriptor is (String, boolean, String, int), so the third argument crosses as a
		/// string, not a number.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;ZLjava/lang/String;I)V")]
		void send_order(global::java.lang.String par0, bool par1, global::java.lang.String par2, int par3);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;)V")]
		void cancel_order(global::java.lang.String par0, global::java.lang.String par1);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)V")]
		void cancel_all(global::java.lang.String par0);

		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)V")]
		void close_positions(global::java.lang.String par0);

		/// <summary>
		/// ()V means shut_down takes no arguments and returns nothing.
		/// </summary>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"()V")]
		void shut_down();
	}
}
