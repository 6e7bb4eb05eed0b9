namespace ReaderExpoCore.Source.Reader
{
    /// <summary>
    /// The reader's state as the program sees it (requested through ReaderManager and reported
    /// back to the interface). The State* names are the menu's names for the same states.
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
        BusyReading,
        /// <summary>Same as Enabled.</summary>
        StateEnabled = Enabled,
        /// <summary>Same as Disabled.</summary>
        StateDisabled = Disabled,
        /// <summary>Same as Suspended.</summary>
        StateDisabledSuspend = Suspended,
        /// <summary>Same as Asleep.</summary>
        StateSleep = Asleep
    }
}
