// Stand-in for the java.lang classes of the jni4net bridge: there is no JVM here, so a Java
// object is a .NET object kept in this process.
namespace java.lang
{
    using net.sf.jni4net.jni;

    public class Object : IJvmProxy
    {
        /// <summary>The Java class of an object that the host made through a constructor native.</summary>
        internal Class JavaClass;

        /// <summary>The .NET object that Convertor.InitProxy bound to this Java object.</summary>
        internal object Bound;

        public Object(JNIEnv env)
        {
        }

        protected JNIEnv Env
        {
            get { return JNIEnv.ThreadEnv; }
        }
    }

    public sealed class Class : Object
    {
        internal readonly System.Collections.Generic.List<JNINativeMethod> Natives = new System.Collections.Generic.List<JNINativeMethod>();

        internal Class(string name) : base(null)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public sealed class String : Object
    {
        private readonly string _value;

        private String(string value) : base(null)
        {
            _value = value;
        }

        public static implicit operator String(string value)
        {
            return value == null ? null : new String(value);
        }

        public static explicit operator string(String value)
        {
            return value == null ? null : value._value;
        }

        public override string ToString()
        {
            return _value;
        }
    }
}
