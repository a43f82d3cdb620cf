using System;
using java.lang;
using Math = System.Math;
namespace DallaNix.Nt.Adapter
{
    public class IDallaNixService_
        
    {
        /// <summary>
        /// Exposes the Java class handle so .NET callers can pass it across the jni4net boundary.
        /// </summary>
        public static global::java.lang.Class _class 
        {
            get
            {
                // Returns the handle held by __IDallaNixService rather than resolving it here.
                return global::DallaNix.Nt.Adapter.__IDallaNixService.staticClass;
            }
        }

        public IDallaNixService_()
        {
        }
    }
}
