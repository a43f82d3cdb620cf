/*
 * Exposes __TT_Listener.staticClass as the Java class for TT_Listener wrappers.
 */
using net.sf.jni4net.attributes;

namespace tt_interface
{
	public class TT_Listener_
	{
		public static java.lang.Class _class
		{
			get
			{
				return global::tt_interface.__TT_Listener.staticClass;
			}
		}

		public TT_Listener_()
		{
		}
	}
}
