/*
 * Hands out the Java class handle stored in __CQG_Listener.staticClass, unchanged.
 */
namespace cqg_interface
{
	public class CQG_Listener_
	{
		
		public static global::java.lang.Class _class
		{
			get {
				return global::cqg_interface.__CQG_Listener.staticClass;
			}
		}
	}
}
