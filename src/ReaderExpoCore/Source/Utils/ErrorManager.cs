using System;
using System.Windows.Forms;

namespace ReaderExpoCore.Source.Utils
{
    /// <summary>
    /// Single place errors are reported to. Handlers of ErrorEvent run on the UI thread once a
    /// synchronising control has been set.
    /// </summary>
    public class ErrorManager
    {
        private static readonly ErrorManager prInstance = new ErrorManager();
        private Control prSyncControl;

        private ErrorManager()
        {
        }

        /// <summary>
        /// The one error manager.
        /// </summary>
        public static ErrorManager Instance
        {
            get { return prInstance; }
        }

        /// <summary>
        /// Raised for every reported error.
        /// </summary>
        public event ErrorEventHandler ErrorEvent;

        /// <summary>
        /// Sets the control whose thread ErrorEvent is raised on (normally the main form).
        /// </summary>
        public void SetSynchronisingControl(Control aControl)
        {
            prSyncControl = aControl;
        }

        /// <summary>
        /// Reports an error. From another thread the event is posted to the synchronising
        /// control's thread and this returns at once; without a usable control it is raised here.
        /// </summary>
        public void RaiseError(DebugLevel aLevel, string aMessage, object aExtraData)
        {
            ErrorEventArgs lArgs = new ErrorEventArgs(aLevel, aMessage, aExtraData);
            Control lControl = prSyncControl;

            if (lControl != null && lControl.IsHandleCreated && !lControl.IsDisposed && lControl.InvokeRequired)
            {
                try
                {
                    lControl.BeginInvoke(new Action<ErrorEventArgs>(Raise), lArgs);
                }
                catch (InvalidOperationException)
                {
                    // The window is closing; nobody is left to show the error.
                }
                return;
            }
            Raise(lArgs);
        }

        private void Raise(ErrorEventArgs aArgs)
        {
            ErrorEventHandler lHandler = ErrorEvent;
            if (lHandler != null)
            {
                lHandler(aArgs);
            }
        }
    }
}
