namespace ReaderExpoCore.Source.FloatingDialogue
{
    /// <summary>
    /// Makes FloatingWindow.Capability.kTextual available to files that import only this
    /// namespace (the Capability enum itself lives in ReaderExpoCore.Source.FloatingWindow).
    /// </summary>
    public static class FloatingWindow
    {
        /// <summary>
        /// The capabilities dialogues use.
        /// </summary>
        public static class Capability
        {
            /// <summary>
            /// See ReaderExpoCore.Source.FloatingWindow.Capability.kTextual.
            /// </summary>
            public const global::ReaderExpoCore.Source.FloatingWindow.Capability kTextual =
                global::ReaderExpoCore.Source.FloatingWindow.Capability.kTextual;
        }
    }
}
