/*
 * Exposes the Java class cached by __S5_Listener; it is null before InitJNI runs.
 */
using net.sf.jni4net.attributes;

namespace s5_interface
{
	public class S5_Listener_
	{
		public static java.lang.Class _class
		{
			get
			{
				return global::s5_interface.__S5_Listener.staticClass;
			}
		}

		public S5_Listener_()
		{
		}
	}
}
