using ReaderExpoCore.Source.Interface;

namespace ReaderExpoCore.Source.Reader
{
    /// <summary>
    /// A request from the core to the program's interface.
    /// </summary>
    public class InterfaceEventArgs
    {
        /// <summary>
        /// Creates the request aTask with its data aData.
        /// </summary>
        public InterfaceEventArgs(TaskType aTask, object aData)
        {
            Task = aTask;
            Data = aData;
        }

        /// <summary>
        /// What to do.
        /// </summary>
        public TaskType Task { get; private set; }

        /// <summary>
        /// HANDLE_EVENT: an MMM.Readers.FullPage.EventCode; HANDLE_READER_STATE: a ReaderState;
        /// UPDATE_PROGRESS_BAR: a float from 0 to 100.
        /// </summary>
        public object Data { get; private set; }
    }
}
