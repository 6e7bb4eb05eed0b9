using System;

namespace ReaderExpoCore.Source.Utils
{
    /// <summary>
    /// Handler of ErrorManager.ErrorEvent.
    /// </summary>
    public delegate void ErrorEventHandler(ErrorEventArgs aEventArgs);

    /// <summary>
    /// Describes one reported error.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments.
        /// </summary>
        public ErrorEventArgs(DebugLevel aLevel, string aMessage, object aExtraData)
        {
            MessageLevel = aLevel;
            ErrorMessage = aMessage;
            ExtraData = aExtraData;
        }

        /// <summary>
        /// The severity.
        /// </summary>
        public DebugLevel MessageLevel { get; private set; }

        /// <summary>
        /// The message text.
        /// </summary>
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Extra data, e.g. the reader's MMM.Readers.ErrorCode; may be null.
        /// </summary>
        public object ExtraData { get; private set; }
    }
}
