namespace tt_interface {
using System;
using System.Collections.Generic;
using global::net.sf.jni4net.attributes;

/// <summary>Instances can be used by java, or be wrapped for java&gt;dotnet access.</summary>
/// <remarks>
///<para>C# equivalent of tt_interface.TT_Listener</para>
///</remarks>
[net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::tt_interface.TT_Listener), typeof(global::tt_interface.TT_Listener_))]
[net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::tt_interface.TT_Listener), typeof(global::tt_interface.TT_Listener_))]
internal sealed class __TT_Listener : global::java.lang.Object, global::tt_interface.TT_Listener {
    
    /// <summary>
    /// Java class handle for TT_Listener; InitJNI assigns it and passes it to every GetMethodID
    /// lookup. The `new` modifier hides the inherited java.lang.Object field of the same name, so
    /// this type keeps its own class reference.
    /// </summary>
    internal new static global::java.lang.Class staticClass;

    /// <summary>
    /// Private, so instances come only from ContructionHelper.CreateProxy; the env goes to the
    /// java.lang.Object base, whose Env property the public methods read back on each call.
    /// </summary>
    private __TT_Listener(global::net.sf.jni4net.jni.JNIEnv __env) : 
            base(__env) {
    }
    
    /// <summary>
    /// Resolves one MethodId per Java method by name and JNI descriptor and stores it in the j4n_
    /// field whose numeric suffix matches the method number. Nothing in this class calls it. Each
    /// descriptor must match the Java declaration exactly, parameter by parameter, or that lookup
    /// fails.
    /// </summary>
    private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv __env, java.lang.Class __class) {
        // Assigned first because each GetMethodID call below passes staticClass as the class to
        // search.
        staticClass = __class;
        // Descriptor example: three Ljava/lang/String; entries, then DD for the two doubles, and V
        // for a void return. This matches the five parameters of add_instrument in order.
        j4n_add_instrument0 = @__env.GetMethodID(@staticClass, "add_instrument", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DD)V");
        j4n_on_order_submitted1 = @__env.GetMethodID(@staticClass, "on_order_submitted", "(Ljava/lang/String;Ljava/lang/String;ZIIDLjava/lang/String;Ljava/lang/String;)V");
        // Same shape as on_order_submitted except that the third argument is an int (I) instead of
        // a boolean (Z), so the two descriptors differ only at that position.
        j4n_on_order_updated2 = @__env.GetMethodID(@staticClass, "on_order_updated", "(Ljava/lang/String;Ljava/lang/String;IIIDLjava/lang/String;Ljava/lang/String;)V");
        j4n_on_order_rejected3 = @__env.GetMethodID(@staticClass, "on_order_rejected", "(Ljava/lang/String;Ljava/lang/String;ZDI)V");
        j4n_instrument_not_found4 = @__env.GetMethodID(@staticClass, "instrument_not_found", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
        j4n_on_order_filled5 = @__env.GetMethodID(@staticClass, "on_order_filled", "(Ljava/lang/String;Ljava/lang/String;III)V");
        // The only descriptor here that names an application type: Ltt_interface/TT_Provider; uses
        // slashes for the package path. On the .NET side it pairs with a full object conversion
        // rather than a string or primitive one.
        j4n_add_listener6 = @__env.GetMethodID(@staticClass, "add_listener", "(Ltt_interface/TT_Provider;)V");
        j4n_on_execution7 = @__env.GetMethodID(@staticClass, "on_execution", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IDZ)V");
        j4n_on_depth8 = @__env.GetMethodID(@staticClass, "on_depth", "(Ljava/lang/String;Ljava/lang/String;)V");
        j4n_on_depth_incr9 = @__env.GetMethodID(@staticClass, "on_depth_incr", "(Ljava/lang/String;Z[I[I)V");
        j4n_on_snapshot10 = @__env.GetMethodID(@staticClass, "on_snapshot", "(Ljava/lang/String;DIDI)V");
        j4n_on_trade11 = @__env.GetMethodID(@staticClass, "on_trade", "(Ljava/lang/String;DIII)V");
        j4n_on_aux12 = @__env.GetMethodID(@staticClass, "on_aux", "(Ljava/lang/String;)V");
        j4n_on_warn13 = @__env.GetMethodID(@staticClass, "on_warn", "(Ljava/lang/String;Z)V");
        j4n_on_status14 = @__env.GetMethodID(@staticClass, "on_status", "(Ljava/lang/String;DIIII)V");
        j4n_on_order_held15 = @__env.GetMethodID(@staticClass, "on_order_held", "(Ljava/lang/String;Ljava/lang/String;ZIDI)V");
        // ()V takes no arguments and returns nothing, so fini's call below passes only the target
        // object and the MethodId.
        j4n_fini16 = @__env.GetMethodID(@staticClass, "fini", "()V");
        j4n_on_order_deleted17 = @__env.GetMethodID(@staticClass, "on_order_deleted", "(Ljava/lang/String;Ljava/lang/String;III)V");
    }
    
    /// <summary>
    /// <para>method no: 0</para>
    /// <para>java signature: public void add_instrument(java.lang.String, java.lang.String, java.lang.String, double, double)</para>
    /// </summary>
    public void add_instrument(java.lang.String par0, java.lang.String par1, java.lang.String par2, double par3, double par4) {
        // Reads the env from the base object on every call rather than caching it in this method.
        // The same env is then used for the frame, the argument conversions and the call.
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Pushes a JNI local frame that disposal pops, so references created while converting
        // arguments are released when the call returns. In every method here the capacity is 10
        // plus twice the parameter count. For example, add_instrument has 5 parameters, so 10 +
        // 2·5 = 20.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 20)) {
            // ParStrongCp2J turns each java.lang.String proxy into a JNI argument, and ParPrimC2J
            // wraps the two doubles. CallVoidMethod then invokes the Java add_instrument on this
            // object using the MethodId InitJNI stored.
            __env.CallVoidMethod(this, j4n_add_instrument0, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par1), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par4));
        }
    }
    /// <summary>
    /// Filled only by InitJNI and read by add_instrument above; it stays unassigned until InitJNI
    /// has run.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_add_instrument0;
    
    /// <summary>
    /// <para>method no: 1</para>
    /// <para>java signature: public void on_order_submitted(java.lang.String, java.lang.String, boolean, int, int, double, java.lang.String, java.lang.String)</para>
    /// </summary>
    public void on_order_submitted(java.lang.String par0, java.lang.String par1, bool par2, int par3, int par4, double par5, java.lang.String par6, java.lang.String par7) {
        // Same outbound pattern as add_instrument. The env comes from the base object before the
        // frame is opened.
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Eight parameters, so the capacity is 10 + 2·8 = 26, the largest frame in this class.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 26)) {
            // The bool par2 goes through ParPrimC2J like the ints and the double. The four strings
            // at positions 0, 1, 6 and 7 use ParStrongCp2J, matching the descriptor order ZIID
            // between the string pairs.
            __env.CallVoidMethod(this, j4n_on_order_submitted1, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par4), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par5), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par6), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par7));
        }
    }
    /// <summary>
    /// Read by on_order_submitted and assigned in InitJNI from the on_order_submitted descriptor.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_submitted1;
    
    /// <summary>
    /// <para>method no: 2</para>
    /// <para>java signature: public void on_order_updated(java.lang.String, java.lang.String, int, int, int, double, java.lang.String, java.lang.String)</para>
    /// </summary>
    public void on_order_updated(java.lang.String par0, java.lang.String par1, int par2, int par3, int par4, double par5, java.lang.String par6, java.lang.String par7) {
        // Same outbound pattern as on_order_submitted, with the same argument count.
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Eight parameters give 10 + 2·8 = 26, the same capacity as on_order_submitted.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 26)) {
            __env.CallVoidMethod(this, j4n_on_order_updated2, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par4), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par5), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par6), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par7));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_order_updated.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_updated2;
    
    /// <summary>
    /// <para>method no: 3</para>
    /// <para>java signature: public void on_order_rejected(java.lang.String, java.lang.String, boolean, double, int)</para>
    /// </summary>
    public void on_order_rejected(java.lang.String par0, java.lang.String par1, bool par2, double par3, int par4) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Five parameters give 10 + 2·5 = 20.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 20)) {
            // Arguments go in the descriptor order String, String, boolean, double, int; par3 is
            // the double and par4 the int.
            __env.CallVoidMethod(this, j4n_on_order_rejected3, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par4));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_order_rejected.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_rejected3;
    
    /// <summary>
    /// <para>method no: 4</para>
    /// <para>java signature: public void instrument_not_found(java.lang.String, java.lang.String, java.lang.String, java.lang.String)</para>
    /// </summary>
    public void instrument_not_found(java.lang.String par0, java.lang.String par1, java.lang.String par2, java.lang.String par3) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Four string parameters give 10 + 2·4 = 18.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 18)) {
            // All four arguments are strings, so each goes through ParStrongCp2J and no primitive
            // conversion is involved.
            __env.CallVoidMethod(this, j4n_instrument_not_found4, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par1), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par2), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par3));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by instrument_not_found.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_instrument_not_found4;
    
    /// <summary>
    /// <para>method no: 5</para>
    /// <para>java signature: public void on_order_filled(java.lang.String, java.lang.String, int, int, int)</para>
    /// </summary>
    public void on_order_filled(java.lang.String par0, java.lang.String par1, int par2, int par3, int par4) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Five parameters give a capacity of 20.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 20)) {
            // Two strings, then three ints converted by ParPrimC2J, matching the descriptor's III
            // tail.
            __env.CallVoidMethod(this, j4n_on_order_filled5, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par4));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_order_filled.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_filled5;
    
    /// <summary>
    /// <para>method no: 6</para>
    /// <para>java signature: public void add_listener(tt_interface.TT_Provider)</para>
    /// </summary>
    public void add_listener(global::tt_interface.TT_Provider par0) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // One parameter gives 10 + 2·1 = 12.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 12)) {
            // The TT_Provider argument goes through ParFullC2J, which takes the env, rather than
            // the string or primitive converters. This is the object conversion that pairs with
            // the Ltt_interface/TT_Provider; descriptor.
            __env.CallVoidMethod(this, j4n_add_listener6, global::net.sf.jni4net.utils.Convertor.ParFullC2J<global::tt_interface.TT_Provider>(@__env, par0));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by add_listener.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_add_listener6;
    
    /// <summary>
    /// <para>method no: 7</para>
    /// <para>java signature: public void on_execution(java.lang.String, java.lang.String, java.lang.String, int, double, boolean)</para>
    /// </summary>
    public void on_execution(java.lang.String par0, java.lang.String par1, java.lang.String par2, int par3, double par4, bool par5) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Six parameters give a capacity of 22.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 22)) {
            // Three strings, then an int, a double and a bool, in the descriptor order IDZ.
            __env.CallVoidMethod(this, j4n_on_execution7, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par1), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par4), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par5));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_execution.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_execution7;
    
    /// <summary>
    /// <para>method no: 8</para>
    /// <para>java signature: public void on_depth(java.lang.String, java.lang.String)</para>
    /// </summary>
    public void on_depth(java.lang.String par0, java.lang.String par1) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Two parameters give a capacity of 14.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 14)) {
            // Both arguments are strings converted with ParStrongCp2J.
            __env.CallVoidMethod(this, j4n_on_depth8, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par1));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_depth.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_depth8;
    
    /// <summary>
    /// <para>method no: 9</para>
    /// <para>java signature: public void on_depth_incr(java.lang.String, boolean, int[], int[])</para>
    /// </summary>
    public void on_depth_incr(java.lang.String par0, bool par1, int[] par2, int[] par3) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Four parameters (String, bool and two arrays) give 10 + 2·4 = 18.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 18)) {
            // The int[] arguments use ParArrayPrimC2J, which, unlike ParPrimC2J, takes the env,
            // since a Java array reference has to be produced for each one.
            __env.CallVoidMethod(this, j4n_on_depth_incr9, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par1), global::net.sf.jni4net.utils.Convertor.ParArrayPrimC2J(@__env, par2), global::net.sf.jni4net.utils.Convertor.ParArrayPrimC2J(@__env, par3));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_depth_incr.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_depth_incr9;
    
    /// <summary>
    /// <para>method no: 10</para>
    /// <para>java signature: public void on_snapshot(java.lang.String, double, int, double, int)</para>
    /// </summary>
    public void on_snapshot(java.lang.String par0, double par1, int par2, double par3, int par4) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Five parameters give a capacity of 20.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 20)) {
            // The argument order is String, double, int, double, int, as in the descriptor DIDI.
            // Swapping par1 and par2 here would not match it.
            __env.CallVoidMethod(this, j4n_on_snapshot10, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par4));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_snapshot.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_snapshot10;
    
    /// <summary>
    /// <para>method no: 11</para>
    /// <para>java signature: public void on_trade(java.lang.String, double, int, int, int)</para>
    /// </summary>
    public void on_trade(java.lang.String par0, double par1, int par2, int par3, int par4) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Five parameters give a capacity of 20.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 20)) {
            // One string, then a double and three ints, as in the descriptor DIII.
            __env.CallVoidMethod(this, j4n_on_trade11, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par4));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_trade.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_trade11;
    
    /// <summary>
    /// <para>method no: 12</para>
    /// <para>java signature: public void on_aux(java.lang.String)</para>
    /// </summary>
    public void on_aux(java.lang.String par0) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // One parameter gives a capacity of 12.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 12)) {
            // The single string argument goes through ParStrongCp2J.
            __env.CallVoidMethod(this, j4n_on_aux12, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_aux.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_aux12;
    
    /// <summary>
    /// <para>method no: 13</para>
    /// <para>java signature: public void on_warn(java.lang.String, boolean)</para>
    /// </summary>
    public void on_warn(java.lang.String par0, bool par1) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Two parameters give a capacity of 14.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 14)) {
            // A string and a bool, in the descriptor order String then Z.
            __env.CallVoidMethod(this, j4n_on_warn13, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par1));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_warn.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_warn13;
    
    /// <summary>
    /// <para>method no: 14</para>
    /// <para>java signature: public void on_status(java.lang.String, double, int, int, int, int)</para>
    /// </summary>
    public void on_status(java.lang.String par0, double par1, int par2, int par3, int par4, int par5) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Six parameters give a capacity of 22.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 22)) {
            // One string, then a double and four ints, in the descriptor order DIIII.
            __env.CallVoidMethod(this, j4n_on_status14, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par4), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par5));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_status.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_status14;
    
    /// <summary>
    /// <para>method no: 15</para>
    /// <para>java signature: public void on_order_held(java.lang.String, java.lang.String, boolean, int, double, int)</para>
    /// </summary>
    public void on_order_held(java.lang.String par0, java.lang.String par1, bool par2, int par3, double par4, int par5) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Six parameters give a capacity of 22.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 22)) {
            // The arguments follow the descriptor order: two strings, then boolean, int, double,
            // int (ZIDI).
            __env.CallVoidMethod(this, j4n_on_order_held15, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par4), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par5));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_order_held.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_held15;
    
    /// <summary>
    /// <para>method no: 16</para>
    /// <para>java signature: public void fini()</para>
    /// </summary>
    public void fini() {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // No parameters, so the capacity is the base 10.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 10)) {
            // Only the target object and the MethodId are passed, because the descriptor is ()V.
            __env.CallVoidMethod(this, j4n_fini16);
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by fini.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_fini16;
    
    /// <summary>
    /// <para>method no: 17</para>
    /// <para>java signature: public void on_order_deleted(java.lang.String, java.lang.String, int, int, int)</para>
    /// </summary>
    public void on_order_deleted(java.lang.String par0, java.lang.String par1, int par2, int par3, int par4) {
        global::net.sf.jni4net.jni.JNIEnv __env = base.Env;
        // Five parameters give a capacity of 20.
        using (new global::net.sf.jni4net.jni.LocalFrame(@__env, 20)) {
            // Two strings and three ints, the same shape as on_order_filled.
            __env.CallVoidMethod(this, j4n_on_order_deleted17, global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par0), global::net.sf.jni4net.utils.Convertor.ParStrongCp2J(par1), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par2), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par3), global::net.sf.jni4net.utils.Convertor.ParPrimC2J(par4));
        }
    }
    /// <summary>
    /// Assigned in InitJNI and used only by on_order_deleted.
    /// </summary>
    internal static global::net.sf.jni4net.jni.MethodId j4n_on_order_deleted17;
    
    /// <summary>
    /// Builds the table that binds Java's native TT_Listener methods to the private static handlers
    /// below, in method-number order 0 to 17. Each entry gives the Java name, the .NET handler name
    /// (the Java name plus its number) and a descriptor. The descriptor must equal the one InitJNI
    /// uses and match the handler's parameter list after the env and object arguments. Nothing in
    /// this class calls it.
    /// </summary>
    private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv __env, java.lang.Class __class) {
        // Create is given this type and each handler's name as a string, so renaming a private
        // handler without updating its string here breaks that binding.
        System.Type thisType = typeof(__TT_Listener);
        System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> myMethods = new System.Collections.Generic.List<net.sf.jni4net.jni.JNINativeMethod>();
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "add_instrument", "add_instrument0", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;DD)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_order_submitted", "on_order_submitted1", "(Ljava/lang/String;Ljava/lang/String;ZIIDLjava/lang/String;Ljava/lang/String;)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_order_updated", "on_order_updated2", "(Ljava/lang/String;Ljava/lang/String;IIIDLjava/lang/String;Ljava/lang/String;)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_order_rejected", "on_order_rejected3", "(Ljava/lang/String;Ljava/lang/String;ZDI)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "instrument_not_found", "instrument_not_found4", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_order_filled", "on_order_filled5", "(Ljava/lang/String;Ljava/lang/String;III)V"));
        // The handler add_listener6 receives the TT_Provider as a raw handle and converts it with
        // FullJ2C, matching this object descriptor.
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "add_listener", "add_listener6", "(Ltt_interface/TT_Provider;)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_execution", "on_execution7", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IDZ)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_depth", "on_depth8", "(Ljava/lang/String;Ljava/lang/String;)V"));
        // The handler on_depth_incr9 receives both arrays as handles and converts them with
        // ArrayPrimJ2Cint.
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_depth_incr", "on_depth_incr9", "(Ljava/lang/String;Z[I[I)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_snapshot", "on_snapshot10", "(Ljava/lang/String;DIDI)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_trade", "on_trade11", "(Ljava/lang/String;DIII)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_aux", "on_aux12", "(Ljava/lang/String;)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_warn", "on_warn13", "(Ljava/lang/String;Z)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_status", "on_status14", "(Ljava/lang/String;DIIII)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_order_held", "on_order_held15", "(Ljava/lang/String;Ljava/lang/String;ZIDI)V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "fini", "fini16", "()V"));
        myMethods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(thisType, "on_order_deleted", "on_order_deleted17", "(Ljava/lang/String;Ljava/lang/String;III)V"));
        // Returns 18 entries, one per interface method, with no duplicates.
        return myMethods;
    }
    
    /// <summary>
    /// Gives the bridge runtime a way to build a __TT_Listener around an env, since the constructor
    /// is private; the `new` modifier hides an inherited member of the same name.
    /// </summary>
    internal sealed new class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper {
        
        #region IConstructionHelper Members

        /// <summary>
        /// Returns a fresh proxy on each call; nothing here caches or reuses instances.
        /// </summary>
        public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env) {
            return new __TT_Listener(@__env);
        }
        #endregion
    }

    /// <summary>
    /// Native entry point for Java add_instrument. __envp is the raw JNI env pointer, __obj is the
    /// Java receiver, strings arrive as JniLocalHandle values and the doubles arrive by value, in
    /// the order of the __Init descriptor.
    /// </summary>
    private static void add_instrument0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, global::net.sf.jni4net.utils.JniLocalHandle @par2, double @par3, double @par4) {
        // Wraps the raw pointer so the converters below can use it; this happens outside the try,
        // unlike the conversions.
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            // Resolves the Java receiver to the .NET TT_Listener it stands for; the call below
            // then goes through the interface.
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            // Each string handle is converted with StrongJ2CpString into the java.lang.String type
            // the interface takes. par3 and par4 are already doubles and pass through unchanged.
            @this.@add_instrument(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par2), @par3, @par4);
        } catch (System.Exception __ex){
            // Catches every exception so none unwinds through the native callback frame.
            // ThrowExisting hands it to the JVM, so the Java caller sees a Java exception after
            // this method returns.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_order_submitted. The bool, the ints and the double arrive as plain
    /// values, and only the four string handles need StrongJ2CpString.
    /// </summary>
    private static void on_order_submitted1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, bool @par2, int @par3, int @par4, double @par5, global::net.sf.jni4net.utils.JniLocalHandle @par6, global::net.sf.jni4net.utils.JniLocalHandle @par7) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            // The strings are converted at positions 0, 1, 6 and 7; par2 to par5 pass through in
            // the order bool, int, int, double.
            @this.@on_order_submitted(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), @par2, @par3, @par4, @par5, global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par6), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par7));
        } catch (System.Exception __ex){
            // Any exception from the conversion or the interface call ends up here.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_order_updated. Its third parameter is an int where
    /// on_order_submitted1 has a bool.
    /// </summary>
    private static void on_order_updated2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, int @par2, int @par3, int @par4, double @par5, global::net.sf.jni4net.utils.JniLocalHandle @par6, global::net.sf.jni4net.utils.JniLocalHandle @par7) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_order_updated(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), @par2, @par3, @par4, @par5, global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par6), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par7));
        } catch (System.Exception __ex){
            // Any exception from the conversion or the interface call is passed to the JVM.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_order_rejected: two string handles, then a bool, a double and an
    /// int passed by value.
    /// </summary>
    private static void on_order_rejected3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, bool @par2, double @par3, int @par4) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_order_rejected(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), @par2, @par3, @par4);
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of instrument_not_found; all four parameters are string handles.
    /// </summary>
    private static void instrument_not_found4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, global::net.sf.jni4net.utils.JniLocalHandle @par2, global::net.sf.jni4net.utils.JniLocalHandle @par3) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@instrument_not_found(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par2), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par3));
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_order_filled: two string handles and three ints.
    /// </summary>
    private static void on_order_filled5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, int @par2, int @par3, int @par4) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_order_filled(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), @par2, @par3, @par4);
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of add_listener. par0 is a handle to a TT_Provider object, not a string.
    /// </summary>
    private static void add_listener6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            // Converts the provider with FullJ2C, the same conversion used for the receiver,
            // instead of StrongJ2CpString.
            @this.@add_listener(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Provider>(@__env, @par0));
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_execution: three string handles, then an int, a double and a bool
    /// by value.
    /// </summary>
    private static void on_execution7(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, global::net.sf.jni4net.utils.JniLocalHandle @par2, int @par3, double @par4, bool @par5) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_execution(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par2), @par3, @par4, @par5);
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_depth with two string handles.
    /// </summary>
    private static void on_depth8(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_depth(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1));
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_depth_incr. The bool comes by value, and the two int[] arguments
    /// arrive as JniLocalHandle values.
    /// </summary>
    private static void on_depth_incr9(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, bool @par1, global::net.sf.jni4net.utils.JniLocalHandle @par2, global::net.sf.jni4net.utils.JniLocalHandle @par3) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            // ArrayPrimJ2Cint turns each array handle into a .NET int[] before the interface call.
            @this.@on_depth_incr(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1, global::net.sf.jni4net.utils.Convertor.ArrayPrimJ2Cint(@__env, @par2), global::net.sf.jni4net.utils.Convertor.ArrayPrimJ2Cint(@__env, @par3));
        } catch (System.Exception __ex){
            // An exception from either array conversion is also caught and passed to the JVM.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_snapshot. Only par0 is a handle; the doubles and ints pass
    /// through.
    /// </summary>
    private static void on_snapshot10(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, double @par1, int @par2, double @par3, int @par4) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_snapshot(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1, @par2, @par3, @par4);
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_trade: one string handle, a double and three ints.
    /// </summary>
    private static void on_trade11(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, double @par1, int @par2, int @par3, int @par4) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_trade(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1, @par2, @par3, @par4);
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_aux with a single string handle.
    /// </summary>
    private static void on_aux12(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_aux(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0));
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_warn: a string handle and a bool.
    /// </summary>
    private static void on_warn13(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, bool @par1) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_warn(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1);
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_status: one string handle, a double and four ints.
    /// </summary>
    private static void on_status14(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, double @par1, int @par2, int @par3, int @par4, int @par5) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_status(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), @par1, @par2, @par3, @par4, @par5);
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_order_held: two string handles, then bool, int, double, int by
    /// value.
    /// </summary>
    private static void on_order_held15(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, bool @par2, int @par3, double @par4, int @par5) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_order_held(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), @par2, @par3, @par4, @par5);
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of fini. It has only the env and the receiver, so the only conversion is
    /// resolving the receiver.
    /// </summary>
    private static void fini16(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@fini();
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
    
    /// <summary>
    /// Inbound counterpart of on_order_deleted: two string handles and three ints, the same shape
    /// as on_order_filled5.
    /// </summary>
    private static void on_order_deleted17(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @par0, global::net.sf.jni4net.utils.JniLocalHandle @par1, int @par2, int @par3, int @par4) {
        global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
        try {
            global::tt_interface.TT_Listener @this = global::net.sf.jni4net.utils.Convertor.FullJ2C<global::tt_interface.TT_Listener>(@__env, @__obj);
            @this.@on_order_deleted(global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par0), global::net.sf.jni4net.utils.Convertor.StrongJ2CpString(@__env, @par1), @par2, @par3, @par4);
        } catch (System.Exception __ex){
            // Any exception is passed to the JVM instead of leaving the callback.
            @__env.ThrowExisting(__ex) ;
        }
    }
}
}
