using System;

namespace ReaderExpoCore.Source.Utils
{
    /// <summary>
    /// Names the resource key holding the display name of an enum member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalisedStringRef : Attribute
    {
        /// <summary>
        /// Creates the attribute for the resource key aKey.
        /// </summary>
        public LocalisedStringRef(string aKey)
        {
            Key = aKey;
        }

        /// <summary>
        /// The resource key.
        /// </summary>
        public string Key { get; private set; }
    }
}
