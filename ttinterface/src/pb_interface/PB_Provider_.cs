/*
 * Exposes the Java class handle that __PB_Provider keeps, through a static property.
 */
namespace pb_interface
{
    
    
    public class PB_Provider_ {
        
        public static global::java.lang.Class _class {
            get {
                return global::pb_interface.__PB_Provider.staticClass;
            }
        }
    }
}
