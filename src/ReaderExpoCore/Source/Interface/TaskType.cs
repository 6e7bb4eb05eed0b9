namespace ReaderExpoCore.Source.Interface
{
    /// <summary>
    /// The requests the core sends to the program's interface.
    /// </summary>
    public enum TaskType
    {
        /// <summary>Show a reader event.</summary>
        HANDLE_EVENT,
        /// <summary>Show a new reader state.</summary>
        HANDLE_READER_STATE,
        /// <summary>Set the progress bar.</summary>
        UPDATE_PROGRESS_BAR
    }
}
