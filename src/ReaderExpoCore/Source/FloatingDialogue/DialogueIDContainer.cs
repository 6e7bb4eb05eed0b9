using System;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpoCore.Source.FloatingDialogue
{
    /// <summary>
    /// The ID of a dialogue: a member of the program's dialogue ID enum.
    /// </summary>
    public class DialogueIDContainer : EnumContainer
    {
        /// <summary>
        /// Creates the ID for aValue, a member of aEnumType.
        /// </summary>
        public DialogueIDContainer(Type aEnumType, Enum aValue) : base(aEnumType, aValue)
        {
        }
    }
}
