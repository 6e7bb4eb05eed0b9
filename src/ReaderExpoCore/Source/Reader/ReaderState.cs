namespace ReaderExpoCore.Source.Reader
{
    /// <summary>
    /// The reader's state as the program sees it (requested through ReaderManager and reported
    /// back to the interface).
    /// </summary>
    public enum ReaderState
    {
        /// <summary>Starting up or resetting.</summary>
        Initializing,
        /// <summary>Reading documents.</summary>
        Enabled,
        /// <summary>Not reading documents.</summary>
        Disabled,
        /// <summary>Suspended.</summary>
        Suspended,
        /// <summary>Asleep.</summary>
        Asleep,
        /// <summary>In error.</summary>
        Error,
        /// <summary>Reading a document.</summary>
        BusyReading
    }
}
