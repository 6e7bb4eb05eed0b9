using System;
using System.Reflection;

namespace ReaderExpoCore.Source.Utils
{
    /// <summary>
    /// Holds one member of an enum together with the enum's type, so IDs of different enums
    /// (panels, features, parameters, dialogues) can be passed around and compared alike.
    /// Two containers are equal when they hold the same enum type and value.
    /// </summary>
    public class EnumContainer
    {
        private readonly Type prEnumType;
        private readonly Enum prValue;

        /// <summary>
        /// Creates a container for aValue, a member of aEnumType.
        /// </summary>
        public EnumContainer(Type aEnumType, Enum aValue)
        {
            if (aEnumType == null || !aEnumType.IsEnum)
            {
                throw new ArgumentException("An enum type is required.", "aEnumType");
            }
            if (aValue == null)
            {
                throw new ArgumentNullException("aValue");
            }
            prEnumType = aEnumType;
            prValue = (Enum)Enum.ToObject(aEnumType, aValue);
        }

        /// <summary>
        /// Creates a container for the member of aEnumType named aName (case is ignored).
        /// Throws ArgumentException if no member has that name.
        /// </summary>
        public EnumContainer(Type aEnumType, string aName)
        {
            if (aEnumType == null || !aEnumType.IsEnum)
            {
                throw new ArgumentException("An enum type is required.", "aEnumType");
            }
            foreach (string lName in Enum.GetNames(aEnumType))
            {
                if (string.Equals(lName, aName, StringComparison.OrdinalIgnoreCase))
                {
                    prEnumType = aEnumType;
                    prValue = (Enum)Enum.Parse(aEnumType, lName);
                    return;
                }
            }
            throw new ArgumentException(string.Format("'{0}' is not a member of {1}.", aName, aEnumType.Name), "aName");
        }

        /// <summary>
        /// The name of the enum member, e.g. "MRZPanel".
        /// </summary>
        public string EnumValue
        {
            get { return Enum.GetName(prEnumType, prValue) ?? prValue.ToString(); }
        }

        /// <summary>
        /// The numeric value of the enum member.
        /// </summary>
        public int IntegerValue
        {
            get { return Convert.ToInt32(prValue); }
        }

        /// <summary>
        /// The member's display name: its LocalisedStringRef key looked up in the resources
        /// (the member name when it has no such attribute).
        /// </summary>
        public string LocalisedName
        {
            get
            {
                LocalisedStringRef lRef = GetAttribute<LocalisedStringRef>();
                return (lRef != null) ? Utilities.GetLocalisedString(lRef.Key) : EnumValue;
            }
        }

        /// <summary>
        /// Returns the attribute of type T on the enum member, or null if it has none.
        /// </summary>
        public T GetAttribute<T>() where T : Attribute
        {
            FieldInfo lField = prEnumType.GetField(EnumValue, BindingFlags.Public | BindingFlags.Static);
            return (lField != null) ? (T)Attribute.GetCustomAttribute(lField, typeof(T)) : null;
        }

        /// <summary>
        /// True when aObject is a container of the same enum type and value.
        /// </summary>
        public override bool Equals(object aObject)
        {
            EnumContainer lOther = aObject as EnumContainer;
            return (lOther != null) && (lOther.prEnumType == prEnumType) && (lOther.IntegerValue == IntegerValue);
        }

        /// <summary>
        /// Hash code matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return prEnumType.GetHashCode() ^ IntegerValue;
        }

        /// <summary>
        /// The member name (EnumValue).
        /// </summary>
        public override string ToString()
        {
            return EnumValue;
        }
    }
}
