namespace tt_interface
{
	#region Component Designer generated code
	/// <summary>
	/// Java wrapper for Java interface <c>tt_interface.TT_Provider</c>.
	/// <para>C# proxy for Java object <see cref="global::tt_interface.TT_Provider"/></para>
	/// <para>Java interface declared in <i>DorriTor.j4n_stubs_1595383124.jar</i></para>
	/// </summary>
	/// <java-declaration>public interface TT_Provider</java-declaration>
	[global::net.sf.jni4net.attributes.JavaInterfaceAttribute()]
	public interface TT_Provider
	{
		/// <summary>
		/// <para>From Java method <c>subscribe</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void subscribe(java.lang.String par0, java.lang.String par1, java.lang.String par2);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V")]
		void subscribe(global::java.lang.String par0, global::java.lang.String par1, global::java.lang.String par2);
		
		/// <summary>
		/// <para>From Java method <c>unsubscribe</c> with signature <c>(Ljava/lang/String;)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void unsubscribe(java.lang.String par0);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)V")]
		void unsubscribe(global::java.lang.String par0);
		
		/// <summary>
		/// <para>From Java method <c>format_price</c> with signature <c>(Ljava/lang/String;D)Ljava/lang/String;</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>java.lang.String format_price(java.lang.String par0, double par1);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;D)Ljava/lang/String;")]
		global::java.lang.String format_price(global::java.lang.String par0, double par1);
		
		/// <summary>
		/// <para>From Java method <c>drag_and_drop</c> with signature <c>(I)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void drag_and_drop(int par0);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(I)V")]
		void drag_and_drop(int par0);
		
		/// <summary>
		/// <para>From Java method <c>fini</c> with signature <c>()V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void fini();</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"()V")]
		void fini();
		
		/// <summary>
		/// <para>From Java method <c>close_positions</c> with signature <c>(Ljava/lang/String;)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void close_positions(java.lang.String par0);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)V")]
		void close_positions(global::java.lang.String par0);
		
		/// <summary>
		/// <para>From Java method <c>shut_down</c> with signature <c>()V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void shut_down();</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"()V")]
		void shut_down();
		
		/// <summary>
		/// <para>From Java method <c>send_order</c> with signature <c>(Ljava/lang/String;ZDDI)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void send_order(java.lang.String par0, bool par1, double par2, double par3, int par4);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;ZDDI)V")]
		void send_order(global::java.lang.String par0, bool par1, double par2, double par3, int par4);
		
		/// <summary>
		/// <para>From Java method <c>cancel_order</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void cancel_order(java.lang.String par0, java.lang.String par1);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;)V")]
		void cancel_order(global::java.lang.String par0, global::java.lang.String par1);
		
		/// <summary>
		/// <para>From Java method <c>cancel_all</c> with signature <c>(Ljava/lang/String;)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void cancel_all(java.lang.String par0);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)V")]
		void cancel_all(global::java.lang.String par0);
	}
	#endregion
}
