namespace pb_interface
{
    
    
    /// <summary>
    /// Companion type that exposes the Java class for PB_Listener.
    /// </summary>
    public class PB_Listener_ {
        
        public static global::java.lang.Class _class {
            get {
                // Returns whatever __PB_Listener.staticClass holds at the moment of the call, so
                // it is not valid until that class has been initialised.
                return global::pb_interface.__PB_Listener.staticClass;
            }
        }
    }
}
