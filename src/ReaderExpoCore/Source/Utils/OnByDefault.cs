using System;

namespace ReaderExpoCore.Source.Utils
{
    /// <summary>
    /// Whether a feature parameter is switched on when a scheme does not say otherwise.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class OnByDefault : Attribute
    {
        /// <summary>
        /// Creates the attribute with the default state aValue.
        /// </summary>
        public OnByDefault(bool aValue)
        {
            Value = aValue;
        }

        /// <summary>
        /// True if the parameter is on by default.
        /// </summary>
        public bool Value { get; private set; }
    }
}
