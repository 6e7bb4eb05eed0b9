namespace ReaderExpoCore.Source.Utils
{
    /// <summary>
    /// Severity of a reported error, in increasing order.
    /// </summary>
    public enum DebugLevel
    {
        /// <summary>Detail for debugging.</summary>
        Debug,
        /// <summary>Information.</summary>
        Info,
        /// <summary>Something unexpected that did not stop the operation.</summary>
        Warning,
        /// <summary>An operation failed.</summary>
        Error,
        /// <summary>The reader or program cannot carry on.</summary>
        Critical
    }
}
