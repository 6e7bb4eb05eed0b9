/*
 * Drives a WinForms status strip from reader activity. It finds four items by name, shows each
 * reader event and reader state as text and colour, and shows error-level messages for five
 * seconds. It also reloads the user's last scheme when plugins finish initialising or a reader
 * error is resolved. The constructor locates the items and subscribes to ErrorManager, and a timer
 * hides the error label again. On ReaderErrorResolved, a worker thread waits for the reader and
 * then marshals back to the strip's thread to hide and reshow schemes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Utils;
using ReaderExpo.Source;
using ReaderExpoCore;
using ReaderExpoCore.Source;

namespace ReaderExpo.Source.Interface
{
    public class StatusStripManager
    {
        //#############################################################################################################
        // Private Data
        //#############################################################################################################

        private EventCode? lastReaderEvent;

        /// <summary>
        /// The strip passed to the constructor. ExtractItems searches it, and RedisplayActiveScheme
        /// uses it to test for and perform cross-thread invocation.
        /// </summary>
        private StatusStrip prStatusStripControl;
        /// <summary>
        /// Each of the four item fields is set by ExtractItems and stays null unless the strip
        /// holds exactly one item with that name and exactly that type. UpdateProgressBar uses this
        /// one without a null check.
        /// </summary>
        private ToolStripProgressBar prProgressBar;
        private ToolStripStatusLabel prEventLabel;
        /// <summary>
        /// ErrorEvent and HideErrorLabel use this label with no null check, so the strip must
        /// contain an item named ErrorLabel.
        /// </summary>
        private ToolStripStatusLabel prErrorLabel;
        private ToolStripStatusLabel prReaderState;

        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread. It is enabled only while an error
        /// message is showing, and HideErrorLabel disables it after its first tick.
        /// </summary>
        private System.Windows.Forms.Timer prErrorLabelVisibleTimer;

        //#############################################################################################################
        // Public Methods
        //#############################################################################################################

        public StatusStripManager(StatusStrip aStatusStripControl)
        {
            prStatusStripControl = aStatusStripControl;

            // ExtractItems reads prStatusStripControl, so it has to run after the assignment
            // above.
            ExtractItems();

            // From here on, every ErrorManager error reaches ErrorEvent whatever its level;
            // ErrorEvent itself filters to Error and above.
            ErrorManager.Instance.ErrorEvent += ErrorEvent;

            prErrorLabelVisibleTimer = new System.Windows.Forms.Timer();
            prErrorLabelVisibleTimer.Tick += HideErrorLabel;
            // Starts disabled; ErrorEvent sets the five-second interval and enables it when an
            // error is shown.
            prErrorLabelVisibleTimer.Enabled = false;
        }

        public void ProcessReaderEvent(EventCode aEventCode)
        {
            // DocumentStillOnWindow neither changes the label nor is recorded below, so the label
            // keeps the previous event. For example, DocumentOnWindow followed by
            // DocumentStillOnWindow leaves the DocumentOnWindow text showing.
            if (prEventLabel != null && aEventCode != EventCode.DocumentStillOnWindow)
                prEventLabel.Text = String.Format("{0}: {1}", Resources.Application.LastEvent, ReaderEventToString(aEventCode));

            switch (aEventCode)
            {
                case EventCode.StartOfDocumentData:
                   
                    // No Error Has Occured (Reset What Would Be Flagged As An Error)
                    HideErrorLabel(null, null);
                    break;
                case EventCode.PluginsInitialised:
                    // A saved application setting; a null or empty value means no scheme is
                    // restored.
                    string lastUserScheme = Properties.Settings.Default.LastUserScheme;

                    // The saved scheme is restored only when no scheme is active, a name is saved
                    // and the reader is not in its error state; otherwise this event only updates
                    // the label.
                    if (ReaderExpoCore.Source.CoreManager.Instance.SchemeManager.GetActiveScheme() == null 
                        && !String.IsNullOrEmpty(lastUserScheme) 
                        && MMM.Readers.FullPage.Reader.GetState() != MMM.Readers.FullPage.ReaderState.ReaderStateError)
                    {
                        CoreManager.Instance.DialogueManager.DeactivateAllDialogues();

                        // The reader is enabled only if ShowScheme reports success; on failure its
                        // state is left as it is.
                        if (CoreManager.Instance.SchemeManager.ShowScheme(lastUserScheme))
                            CoreManager.Instance.ReaderManager.ChangeReaderState(ReaderExpoCore.Source.Reader.ReaderState.Enabled);
                    }
                    break;
                case EventCode.ReaderErrorResolved:
                    // Runs on a worker thread because the wait loop in it can sleep for up to five
                    // seconds; the method marshals back to the UI thread itself after the wait.
                    Thread redisplayScheme = new Thread(RedisplayActiveScheme);

                    // The thread is not joined, so ProcessReaderEvent returns at once. A new
                    // Thread is a foreground thread, so it can keep the process alive until its
                    // wait ends.
                    redisplayScheme.Start();
                    break;
            }

            if(aEventCode != EventCode.DocumentStillOnWindow)
                lastReaderEvent = aEventCode;
        }
        //#############################################################################################################

        private void RedisplayActiveScheme()
        {
            // The method runs twice. First, on the worker thread, InvokeRequired is true and the
            // wait happens there. Then it is called through Invoke on the strip's thread, where
            // the else branch does the scheme work. Exceptions from either pass end in the catch
            // below.
            try
            {
                // The wait runs on the worker thread, and only the steps after it are invoked on
                // the UI thread, so the UI is not blocked while the reader comes back.
                if (prStatusStripControl.InvokeRequired)
                {
                    // The start time is captured once, so polling stops about five seconds after
                    // this point even if the reader never reports Enabled.
                    DateTime now = DateTime.Now;
                    ReaderState current = Reader.GetState();

                    // This attempts to allow the event to filter through before performing the below steps.
                    // Without this the scheme would not be loaded in a scenario where:
                    // 1. Intermec is unplugged
                    // 2. Colour bar error occurs (in a scheme that indicates this)
                    // 3. Intermec is replugged but scheme does not load
                    while (current != MMM.Readers.FullPage.ReaderState.ReaderStateEnabled && now.AddSeconds(5) > DateTime.Now)
                    {
                        // The state is read before each one-second sleep, so the loop exits one
                        // sleep after the reading that sees Enabled. For example, if the reader
                        // becomes enabled at 2.5 s, the read at 3 s sees it and the loop ends near
                        // 4 s.
                        current = Reader.GetState();
                        Thread.Sleep(1000);
                    }

                    // This re-enters the method on the strip's thread, whether or not the reader
                    // became enabled. Invoke blocks the worker until that call returns.
                    prStatusStripControl.Invoke(new InitCallback(RedisplayActiveScheme));
                }
                else
                {
                    // Dialogues are closed and any active scheme is hidden before the saved one is
                    // shown, so the scheme is reloaded even if it was already showing.
                    CoreManager.Instance.DialogueManager.DeactivateAllDialogues();

                    if (CoreManager.Instance.SchemeManager.GetActiveScheme() != null)
                        CoreManager.Instance.SchemeManager.HideScheme(CoreManager.Instance.SchemeManager.GetActiveScheme().Name);

                    string lastUserScheme = Properties.Settings.Default.LastUserScheme;

                    // ShowScheme is called only for a non-empty saved name, and the reader is
                    // enabled only when ShowScheme succeeds.
                    if (!String.IsNullOrEmpty(lastUserScheme) &&
                        CoreManager.Instance.SchemeManager.ShowScheme(lastUserScheme))
                        CoreManager.Instance.ReaderManager.ChangeReaderState(ReaderExpoCore.Source.Reader.ReaderState.Enabled);
                }
            }
            catch { } // Errors can be frequently thrown due to user intervention, we're not concerned with these and will carry on as normal
        }

        /// <summary>
        /// Sets the reader-state label's colour and text for each listed state. A state not listed
        /// leaves the label unchanged, and nothing happens when the label was not found.
        /// </summary>
        public void ProcessReaderState(ReaderExpoCore.Source.Reader.ReaderState aState)
        {
            if (prReaderState != null)
            {
                switch (aState)
                {
                    case ReaderExpoCore.Source.Reader.ReaderState.Initializing:
                        prReaderState.BackColor = Color.Azure;
                        prReaderState.Text = Resources.Application.Initialising;
                        break;
                    case ReaderExpoCore.Source.Reader.ReaderState.Enabled:
                        prReaderState.BackColor = Color.LightGreen;
                        prReaderState.Text = Resources.Application.Enabled;
                        break;
                    // Disabled, Suspended, Asleep and BusyReading all use Gold and differ only in
                    // their text.
                    case ReaderExpoCore.Source.Reader.ReaderState.Disabled:
                        prReaderState.BackColor = Color.Gold;
                        prReaderState.Text = Resources.Application.Disabled;
                        break;
                    case ReaderExpoCore.Source.Reader.ReaderState.Suspended:
                        prReaderState.BackColor = Color.Gold;
                        prReaderState.Text = Resources.Application.Suspended;
                        break;
                    case ReaderExpoCore.Source.Reader.ReaderState.Asleep:
                        prReaderState.BackColor = Color.Gold;
                        prReaderState.Text = Resources.Application.Asleep;
                        break;
                    case ReaderExpoCore.Source.Reader.ReaderState.Error:
                        prReaderState.BackColor = Color.Tomato;
                        prReaderState.Text = Resources.Application.Error;
                        
                        // Besides showing the state, Error closes every dialogue and hides the
                        // active scheme. After ReaderErrorResolved, RedisplayActiveScheme shows
                        // the saved scheme again.
                        CoreManager.Instance.DialogueManager.DeactivateAllDialogues();

                        if (CoreManager.Instance.SchemeManager.GetActiveScheme() != null)
                            CoreManager.Instance.SchemeManager.HideScheme(CoreManager.Instance.SchemeManager.GetActiveScheme().Name);
                        break;
                    case ReaderExpoCore.Source.Reader.ReaderState.BusyReading:
                        prReaderState.BackColor = Color.Gold;
                        prReaderState.Text = Resources.Application.ReadingData;
                        break;
                }
            }
        }

        /// <summary>
        /// Assigns the value directly; ToolStripProgressBar throws ArgumentOutOfRangeException for
        /// values outside its Minimum to Maximum range.
        /// </summary>
        public void UpdateProgressBar(int aProgress)
        {
            prProgressBar.Value = aProgress;
        }

        //#############################################################################################################
        // Private Methods
        //#############################################################################################################

        private void ExtractItems()
        {
            // Items are looked up by their Name, including nested items; a missing or mismatched
            // item leaves its field null.
            prProgressBar = ExtractToolStripItem<ToolStripProgressBar>("ProgressBar");
            prEventLabel = ExtractToolStripItem<ToolStripStatusLabel>("EventLabel");
            prErrorLabel = ExtractToolStripItem<ToolStripStatusLabel>("ErrorLabel");
            prReaderState = ExtractToolStripItem<ToolStripStatusLabel>("ReaderStateValue");
        }

        /// <summary>
        /// Returns the item only when Find yields exactly one match whose runtime type is exactly
        /// T. Zero matches, duplicates or a subclass of T all give null; for example, two items
        /// named EventLabel yield null.
        /// </summary>
        private T ExtractToolStripItem<T>(string aName) where T : ToolStripItem
        {
            T item = null;

            ToolStripItem[] items = prStatusStripControl.Items.Find(aName, true);

            if (items.Length == 1 && items[0].GetType() == typeof(T))
                item = (T)items[0];

            return item;
        }

        /// <summary>
        /// Maps each listed event to its localised text in Resources.Application. Any other code
        /// falls back to its enum member name through ToString, so the label always gets some text.
        /// </summary>
        private string ReaderEventToString(EventCode aEventCode)
        {
            string retVal = "";

            switch (aEventCode)
            {
                case EventCode.BeginResolvingError:
                    retVal = Resources.Application.BeginResolvingError;
                    break;
                case EventCode.COMPortClosed:
                    retVal = Resources.Application.COMPortClosed;
                    break;
                case EventCode.COMPortOpen:
                    retVal = Resources.Application.COMPortOpen;
                    break;
                case EventCode.DataRead:
                    retVal = Resources.Application.DataRead;
                    break;
                case EventCode.DeviceConnected:
                    retVal = Resources.Application.DeviceConnected;
                    break;
                case EventCode.DeviceDisconnected:
                    retVal = Resources.Application.DeviceDisconnected;
                    break;
                case EventCode.DocumentOnWindow:
                    retVal = Resources.Application.DocumentOnWindow;
                    break;
                case EventCode.DocumentRemoved:
                    retVal = Resources.Application.DocumentRemoved;
                    break;
                case EventCode.EndOfDocumentData:
                    retVal = Resources.Application.EndOfDocumentData;
                    break;
                case EventCode.EndOfSwipeData:
                    retVal = Resources.Application.EndOfSwipeData;
                    break;
                case EventCode.PluginsInitialised:
                    retVal = Resources.Application.PluginsInitialised;
                    break;
                case EventCode.ReaderErrorResolved:
                    retVal = Resources.Application.ReaderErrorResolved;
                    break;
                case EventCode.ReadingData:
                    retVal = Resources.Application.ReadingData;
                    break;
                case EventCode.ReadyForSmartcard:
                    retVal = Resources.Application.ReadyForSmartcard;
                    break;
                case EventCode.RFChipOpenFailed:
                    retVal = Resources.Application.RFChipOpenFailed;
                    break;
                case EventCode.RFChipOpenTimedOut:
                    retVal = Resources.Application.RFChipOpenTimedOut;
                    break;
                case EventCode.RFChipOpenedSuccessfully:
                    retVal = Resources.Application.RFChipOpenedSuccessfully;
                    break;
                case EventCode.RFChipRemovalSuccess:
                    retVal = Resources.Application.RFChipRemovalSuccess;
                    break;
                case EventCode.RFChipRemovalTimedOut:
                    retVal = Resources.Application.RFChipRemovalTimedOut;
                    break;
                case EventCode.SettingsInitialised:
                    retVal = Resources.Application.SettingsInitialised;
                    break;
                case EventCode.StartOfDocumentData:
                    retVal = Resources.Application.StartOfDocumentData;
                    break;
                case EventCode.StartOfPluginsDecode:
                    retVal = Resources.Application.StartOfPluginsDecode;
                    break;
                case EventCode.StartOfSwipeData:
                    retVal = Resources.Application.StartOfSwipeData;
                    break;
                case EventCode.SwipeReaderConnected:
                    retVal = Resources.Application.SwipeReaderConnected;
                    break;
                case EventCode.SwipeReaderDisconnected:
                    retVal = Resources.Application.SwipeReaderDisconnected;
                    break;
                default:
                    retVal = aEventCode.ToString();
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Handles every ErrorManager event but acts only at DebugLevel.Error or above; lower
        /// levels leave the label as it is.
        /// </summary>
        private void ErrorEvent(ReaderExpoCore.Source.Utils.ErrorEventArgs errorEventArgs)
        {
            if (errorEventArgs.MessageLevel >= DebugLevel.Error)
            {
                prErrorLabel.Visible = true;
                prErrorLabel.Text = String.Format("Last Error: {0}", errorEventArgs.ErrorMessage);
                // Disabling before re-enabling restarts the countdown, so a newer error stays
                // visible for a full five seconds rather than the rest of the older one's time.
                prErrorLabelVisibleTimer.Enabled = false;
                prErrorLabelVisibleTimer.Interval = 5000;
                prErrorLabelVisibleTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Serves both as the timer's Tick handler and as a direct call with null arguments on
        /// StartOfDocumentData, and ignores its arguments. Disabling the timer makes each hide
        /// happen once per shown error.
        /// </summary>
        private void HideErrorLabel(Object aSender, EventArgs aEventArgs)
        {
            prErrorLabel.Visible = false;
            prErrorLabelVisibleTimer.Enabled = false;
        }
    }
}
