namespace tt_interface
{
	#region Component Designer generated code
	/// <summary>
	/// Java wrapper for Java interface <c>tt_interface.TT_Listener</c>.
	/// <para>C# proxy for Java object <see cref="global::tt_interface.TT_Listener"/></para>
	/// <para>Java interface declared in <i>DorriTor.j4n_stubs_1595383124.jar</i></para>
	/// </summary>
	/// <java-declaration>public interface TT_Listener</java-declaration>
	[global::net.sf.jni4net.attributes.JavaInterfaceAttribute()]
	public interface TT_Listener
	{
		/// <summary>
		/// <para>From Java method <c>add_instrument</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DD)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void add_instrument(java.lang.String par0, java.lang.String par1, java.lang.String par2, double par3, double par4);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DD)V")]
		void add_instrument(global::java.lang.String par0, global::java.lang.String par1, global::java.lang.String par2, double par3, double par4);
		
		/// <summary>
		/// <para>From Java method <c>on_order_submitted</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;ZIIDLjava/lang/String;Ljava/lang/String;)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_order_submitted(java.lang.String par0, java.lang.String par1, bool par2, int par3, int par4, double par5, java.lang.String par6, java.lang.String par7);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;ZIIDLjava/lang/String;Ljava/lang/String;)V")]
		void on_order_submitted(global::java.lang.String par0, global::java.lang.String par1, bool par2, int par3, int par4, double par5, global::java.lang.String par6, global::java.lang.String par7);
		
		/// <summary>
		/// <para>From Java method <c>on_order_updated</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;IIIDLjava/lang/String;Ljava/lang/String;)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_order_updated(java.lang.String par0, java.lang.String par1, int par2, int par3, int par4, double par5, java.lang.String par6, java.lang.String par7);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;IIIDLjava/lang/String;Ljava/lang/String;)V")]
		void on_order_updated(global::java.lang.String par0, global::java.lang.String par1, int par2, int par3, int par4, double par5, global::java.lang.String par6, global::java.lang.String par7);
		
		/// <summary>
		/// <para>From Java method <c>on_order_rejected</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;ZDI)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_order_rejected(java.lang.String par0, java.lang.String par1, bool par2, double par3, int par4);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;ZDI)V")]
		void on_order_rejected(global::java.lang.String par0, global::java.lang.String par1, bool par2, double par3, int par4);
		
		/// <summary>
		/// <para>From Java method <c>instrument_not_found</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void instrument_not_found(java.lang.String par0, java.lang.String par1, java.lang.String par2, java.lang.String par3);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V")]
		void instrument_not_found(global::java.lang.String par0, global::java.lang.String par1, global::java.lang.String par2, global::java.lang.String par3);
		
		/// <summary>
		/// <para>From Java method <c>on_order_filled</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;III)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_order_filled(java.lang.String par0, java.lang.String par1, int par2, int par3, int par4);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;III)V")]
		void on_order_filled(global::java.lang.String par0, global::java.lang.String par1, int par2, int par3, int par4);
		
		/// <summary>
		/// <para>From Java method <c>add_listener</c> with signature <c>(Ltt_interface/TT_Provider;)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void add_listener(tt_interface.TT_Provider par0);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ltt_interface/TT_Provider;)V")]
		void add_listener(global::tt_interface.TT_Provider par0);
		
		/// <summary>
		/// <para>From Java method <c>on_execution</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IDZ)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_execution(java.lang.String par0, java.lang.String par1, java.lang.String par2, int par3, double par4, bool par5);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IDZ)V")]
		void on_execution(global::java.lang.String par0, global::java.lang.String par1, global::java.lang.String par2, int par3, double par4, bool par5);
		
		/// <summary>
		/// <para>From Java method <c>on_depth</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_depth(java.lang.String par0, java.lang.String par1);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;)V")]
		void on_depth(global::java.lang.String par0, global::java.lang.String par1);
		
		/// <summary>
		/// <para>From Java method <c>on_depth_incr</c> with signature <c>(Ljava/lang/String;Z[I[I)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_depth_incr(java.lang.String par0, bool par1, int[] par2, int[] par3);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Z[I[I)V")]
		void on_depth_incr(global::java.lang.String par0, bool par1, int[] par2, int[] par3);
		
		/// <summary>
		/// <para>From Java method <c>on_snapshot</c> with signature <c>(Ljava/lang/String;DIDI)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_snapshot(java.lang.String par0, double par1, int par2, double par3, int par4);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DIDI)V")]
		void on_snapshot(global::java.lang.String par0, double par1, int par2, double par3, int par4);
		
		/// <summary>
		/// <para>From Java method <c>on_trade</c> with signature <c>(Ljava/lang/String;DIII)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_trade(java.lang.String par0, double par1, int par2, int par3, int par4);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DIII)V")]
		void on_trade(global::java.lang.String par0, double par1, int par2, int par3, int par4);
		
		/// <summary>
		/// <para>From Java method <c>on_aux</c> with signature <c>(Ljava/lang/String;)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_aux(java.lang.String par0);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;)V")]
		void on_aux(global::java.lang.String par0);
		
		/// <summary>
		/// <para>From Java method <c>on_warn</c> with signature <c>(Ljava/lang/String;Z)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_warn(java.lang.String par0, bool par1);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Z)V")]
		void on_warn(global::java.lang.String par0, bool par1);
		
		/// <summary>
		/// <para>From Java method <c>on_status</c> with signature <c>(Ljava/lang/String;DIIII)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_status(java.lang.String par0, double par1, int par2, int par3, int par4, int par5);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;DIIII)V")]
		void on_status(global::java.lang.String par0, double par1, int par2, int par3, int par4, int par5);
		
		/// <summary>
		/// <para>From Java method <c>on_order_held</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;ZIDI)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_order_held(java.lang.String par0, java.lang.String par1, bool par2, int par3, double par4, int par5);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;ZIDI)V")]
		void on_order_held(global::java.lang.String par0, global::java.lang.String par1, bool par2, int par3, double par4, int par5);
		
		/// <summary>
		/// <para>From Java method <c>fini</c> with signature <c>()V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void fini();</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"()V")]
		void fini();
		
		/// <summary>
		/// <para>From Java method <c>on_order_deleted</c> with signature <c>(Ljava/lang/String;Ljava/lang/String;III)V</c></para>
		/// <para><i>DorriTor.j4n_stubs_1595383124.jar</i></para>
		/// </summary>
		/// <java-declaration>void on_order_deleted(java.lang.String par0, java.lang.String par1, int par2, int par3, int par4);</java-declaration>
		[global::net.sf.jni4net.attributes.JavaMethodAttribute(@"(Ljava/lang/String;Ljava/lang/String;III)V")]
		void on_order_deleted(global::java.lang.String par0, global::java.lang.String par1, int par2, int par3, int par4);
	}
	#endregion
}
