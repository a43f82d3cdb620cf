// Stand-in for net.sf.jni4net.attributes: the markers that the generated proxies carry.
namespace net.sf.jni4net.attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaProxyAttribute : Attribute
    {
        /// <summary>
        /// staticType is dropped here; jni4net's attribute keeps it as StaticType.
        /// </summary>
        public JavaProxyAttribute(Type type, Type staticType)
        {
            Type = type;
        }

        public Type Type { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ClrWrapperAttribute : Attribute
    {
        public ClrWrapperAttribute(Type type, Type staticType)
        {
            Type = type;
        }

        public Type Type { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class JavaInterfaceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class JavaMethodAttribute : Attribute
    {
        public JavaMethodAttribute(string signature)
        {
        }
    }
}
