using net.sf.jni4net.attributes;

namespace ninja_interface
{
	/// <summary>
	/// Static companion used by jni4net to reach the Java class backing Ninja_Listener.
	/// </summary>
	public class Ninja_Listener_
	{
		public static java.lang.Class _class
		{
			get
			{
				// Returns null until the __Ninja_Listener class has been initialised.
				return global::ninja_interface.__Ninja_Listener.staticClass;
			}
		}

		public Ninja_Listener_()
		{
		}
	}
}
