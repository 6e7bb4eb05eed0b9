using System;

namespace ReaderExpoCore.Source.Utils
{
    /// <summary>
    /// Names the class instantiated for an enum member (typeof(object) for none).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class InstanceData : Attribute
    {
        /// <summary>
        /// Creates the attribute for the class aInstanceType.
        /// </summary>
        public InstanceData(Type aInstanceType)
        {
            InstanceType = aInstanceType;
        }

        /// <summary>
        /// The class to instantiate.
        /// </summary>
        public Type InstanceType { get; private set; }
    }
}
