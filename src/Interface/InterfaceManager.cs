using System;
using System.Windows.Forms;

using ReaderExpoCore.Source.Interface;
using ReaderExpoCore.Source.Reader;

using MMM.Readers.FullPage;
using ReaderState = ReaderExpoCore.Source.Reader.ReaderState;

namespace ReaderExpo.Source.Interface
{
    /// <summary>
    /// This class acts as a manager for all GUI updations on the main form
    /// </summary>
    public class InterfaceManager
    {
        #region Private Members
        /// <summary>
        /// Holds a reference to the parent form
        /// </summary>
        private ReaderExpoForm prExpoForm;

        /// <summary>
        /// Contains the interface manager for the status strip
        /// </summary>
        private StatusStripManager prStatusStripMgr;

        /// <summary>
        /// Holds a reference to the menu strip manager
        /// </summary>
        private MenuStripManager prMenuStripMgr;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aExpoForm">parent form reference</param>
        public InterfaceManager(ReaderExpoForm aExpoForm)
        {
            prExpoForm = aExpoForm;

            // Both strip managers are built from the form's own controls, so the form must already
            // have its status strip and menu when this runs.
            prStatusStripMgr = new StatusStripManager(prExpoForm.StatusStrip);
            prMenuStripMgr   = new MenuStripManager(prExpoForm.ExpoMenu);

            // The saved image encoding setting is applied to the menu once here, when the manager
            // is created.
            prMenuStripMgr.ProcessImageEncoding(Properties.Settings.Default.SaveImagesEncoding);
        }
        #endregion

        #region Interfaces
        /// <summary>
        /// This function is used to get a reference to the StatusStrip manager
        /// </summary>
        public StatusStripManager StatusStripManager
        {
            get
            {
                return(prStatusStripMgr);
            }
        }

        /// <summary>
        /// This function is used to get a reference to the MenuStrip manager
        /// </summary>
        public MenuStripManager MenuStripManager
        {
            get
            {
                return (prMenuStripMgr);
            }
        }

        /// <summary>
        /// This function is used to interact with the status strip from various panels
        /// The interaction is as per the Task passed in the InterfaceEventArgs
        /// </summary>
        /// <param name="aEventArgs">contains the parameters required for UI functions</param>
        /// <returns>Can Return an object with information requested in the aEventArgs</returns>
        public object InterfaceCallback(InterfaceEventArgs aEventArgs)
        {
            //Initialize Return Value to Null
            object returnVal = null;

            //For task specifc response functions
            switch (aEventArgs.Task)
            {
                // Each task checks the payload type first; a payload of the wrong type is ignored
                // rather than cast.
                case TaskType.HANDLE_EVENT:
                    if (aEventArgs.Data is EventCode)
                    {
                        prStatusStripMgr.ProcessReaderEvent((EventCode)aEventArgs.Data);
                    }
                    break;
                case TaskType.HANDLE_READER_STATE:
                    if (aEventArgs.Data is ReaderState)
                    {
                        // A reader state goes to both managers so the status bar and the menu
                        // change together.
                        prStatusStripMgr.ProcessReaderState((ReaderState)aEventArgs.Data);
                        prMenuStripMgr.ProcessReaderState((ReaderState)aEventArgs.Data);
                    }
                    break;
                case TaskType.UPDATE_PROGRESS_BAR:
                    // The payload must be a boxed float; a double or int of the same value fails
                    // this check and the bar stays as it was.
                    if (aEventArgs.Data is float)
                    {
                        //Round off the value
                        prStatusStripMgr.UpdateProgressBar((int)(Math.Round((float)aEventArgs.Data)));
                    }
                    break;
                // Unknown tasks fall through with no effect.
                default:
                    break;
            }

            //Return the response - if any
            return (returnVal);
        }
        #endregion
    }
}
