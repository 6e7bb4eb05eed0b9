using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Interface;
using ReaderExpoCore.Source.Utils;
using SdkReader = MMM.Readers.FullPage.Reader;
using SdkState = MMM.Readers.FullPage.ReaderState;

namespace ReaderExpoCore.Source.Reader
{
    /// <summary>
    /// A queued change to the reader settings; it receives the current settings and may replace them.
    /// </summary>
    public delegate void SettingsChangeRequest(ref ReaderSettings aSettings);

    /// <summary>
    /// Handler for settings written to the reader by CommitSettingChanges.
    /// </summary>
    public delegate void SettingsCommittedHandler(ReaderSettings aSettings);

    /// <summary>
    /// Drives the reader: passes its callbacks, in order, to the UI thread, routes the data to the
    /// active scheme's panels, reports events and states to the program, saves the images of each
    /// read and queues settings changes.
    /// </summary>
    public class ReaderManager
    {
        #region Private Members
        /// <summary>
        /// The core that owns the form, callbacks and managers.
        /// </summary>
        private readonly CoreManager prCore;

        /// <summary>
        /// Settings changes waiting for CommitSettingChanges.
        /// </summary>
        private readonly Queue<SettingsChangeRequest> prRequests = new Queue<SettingsChangeRequest>();

        /// <summary>
        /// Copies of the images of the read in progress, with their data types.
        /// </summary>
        private readonly List<KeyValuePair<DataType, Bitmap>> prReadImages = new List<KeyValuePair<DataType, Bitmap>>();

        /// <summary>
        /// Files written for the last read in SaveLast mode.
        /// </summary>
        private List<string> prLastSavedFiles = new List<string>();

        /// <summary>
        /// Set when the reader is shut down; callbacks still queued are then dropped.
        /// </summary>
        private volatile bool prStopped;

        /// <summary>
        /// Which images are saved.
        /// </summary>
        private SaveImages prSaveImages = SaveImages.SaveOff;

        /// <summary>
        /// Full path of the folder the images are saved in.
        /// </summary>
        private string prSaveImageLocation;

        /// <summary>
        /// Progress of the read in progress, 0 to 100.
        /// </summary>
        private float prProgress;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates the manager for the given core.
        /// </summary>
        internal ReaderManager(CoreManager aCore)
        {
            prCore = aCore;
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised after CommitSettingChanges has written the settings to the reader.
        /// </summary>
        public event SettingsCommittedHandler OnSettingsCommitted;
        #endregion

        #region Public Methods
        /// <summary>
        /// Requests a reader state (enabled, disabled, suspended or asleep); the resulting state is
        /// reported through the interface callback.
        /// </summary>
        public void ChangeReaderState(ReaderState aState)
        {
            SdkState vState;

            switch (aState)
            {
                case ReaderState.Enabled: vState = SdkState.ReaderStateEnabled; break;
                case ReaderState.Disabled: vState = SdkState.ReaderStateDisabled; break;
                case ReaderState.Suspended: vState = SdkState.ReaderStateSuspended; break;
                case ReaderState.Asleep: vState = SdkState.ReaderStateAsleep; break;
                default: return;
            }

            ReportFailure(SdkReader.SetState(vState), "Changing the reader state");
        }

        /// <summary>
        /// Resets the reader.
        /// </summary>
        public void ResetReader()
        {
            ReportFailure(SdkReader.ResetReader(), "Resetting the reader");
        }

        /// <summary>
        /// Saves the reader's current settings.
        /// </summary>
        public void SaveReaderSettings()
        {
            ReportFailure(SdkReader.SaveSettings(), "Saving the reader settings");
        }

        /// <summary>
        /// Turns the reader's log on or off.
        /// </summary>
        public void SetLoggingEnabled(bool aEnabled)
        {
            SdkReader.EnableLogging(aEnabled);
        }

        /// <summary>
        /// Chooses which images are saved: none, the last read's, or every read's.
        /// </summary>
        public void EnableSaveImages(SaveImages aSaveImages)
        {
            prSaveImages = aSaveImages;
        }

        /// <summary>
        /// Sets the folder the images are saved in; a relative path is taken from the current
        /// directory.
        /// </summary>
        public void SetSaveImageLocation(string aPath)
        {
            if (string.IsNullOrEmpty(aPath))
            {
                prSaveImageLocation = null;
                return;
            }

            prSaveImageLocation = Path.GetFullPath(aPath.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// Queues a settings change for the next CommitSettingChanges.
        /// </summary>
        public void EnqueueSettingsChangeRequest(SettingsChangeRequest aRequest)
        {
            lock (prRequests)
            {
                prRequests.Enqueue(aRequest);
            }
        }

        /// <summary>
        /// Applies the queued changes, in order, to the reader's current settings, writes them
        /// to the reader and raises OnSettingsCommitted. Throws when the reader refuses.
        /// </summary>
        public void CommitSettingChanges()
        {
            List<SettingsChangeRequest> vRequests;
            ReaderSettings vSettings;

            lock (prRequests)
            {
                vRequests = new List<SettingsChangeRequest>(prRequests);
                prRequests.Clear();
            }

            ThrowOnFailure(SdkReader.GetSettings(out vSettings), "Reading the reader settings");

            foreach (SettingsChangeRequest vRequest in vRequests)
            {
                vRequest(ref vSettings);
            }

            ThrowOnFailure(SdkReader.UpdateSettings(vSettings), "Writing the reader settings");

            if (OnSettingsCommitted != null)
            {
                OnSettingsCommitted(vSettings);
            }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Starts the reader with this manager's callbacks and applies the saved logging and
        /// image-saving settings.
        /// </summary>
        internal void Start()
        {
            object vLogging = prCore.GetConfigCallback(ConfigSetting.EnableLogging);
            object vSaveImages = prCore.GetConfigCallback(ConfigSetting.SaveImages);
            object vLocation = prCore.GetConfigCallback(ConfigSetting.SaveImagesLocation);

            ReportFailure(SdkReader.Initialise(OnReaderData, OnReaderEvent, OnReaderError, OnReaderState), "Starting the reader");

            if (vLogging is bool)
            {
                SetLoggingEnabled((bool)vLogging);
            }

            if (vSaveImages is SaveImages)
            {
                EnableSaveImages((SaveImages)vSaveImages);
            }

            if (vLocation is string)
            {
                SetSaveImageLocation((string)vLocation);
            }
        }

        /// <summary>
        /// Shuts the reader down; callbacks still queued are dropped.
        /// </summary>
        internal void Stop()
        {
            prStopped = true;
            SdkReader.Shutdown();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Runs an action on the UI thread after the ones posted before it.
        /// </summary>
        private void Post(Action aAction)
        {
            if (prStopped)
            {
                return;
            }

            try
            {
                prCore.MainForm.BeginInvoke(new MethodInvoker(delegate
                {
                    if (!prStopped)
                    {
                        aAction();
                    }
                }));
            }
            catch (InvalidOperationException)
            {
                // The form has no handle any more: the program is closing.
            }
        }

        /// <summary>
        /// Reader data callback (worker thread).
        /// </summary>
        private void OnReaderData(DataType aDataType, object aData)
        {
            Post(delegate { HandleData(aDataType, aData); });
        }

        /// <summary>
        /// Reader event callback (worker thread).
        /// </summary>
        private void OnReaderEvent(EventCode aEventCode)
        {
            Post(delegate { HandleEvent(aEventCode); });
        }

        /// <summary>
        /// Reader error callback (worker thread); the error code goes with the error as its extra data.
        /// </summary>
        private void OnReaderError(MMM.Readers.ErrorCode aErrorCode, string aErrorMessage)
        {
            Post(delegate { ErrorManager.Instance.RaiseError(DebugLevel.Error, aErrorMessage, aErrorCode); });
        }

        /// <summary>
        /// Reader state callback (worker thread).
        /// </summary>
        private void OnReaderState(SdkState aState)
        {
            Post(delegate { prCore.InterfaceCallback(new InterfaceEventArgs(TaskType.HANDLE_READER_STATE, ToCoreState(aState))); });
        }

        /// <summary>
        /// Passes one data item to the active panels whose features take its type.
        /// </summary>
        private void HandleData(DataType aDataType, object aData)
        {
            ReaderData vData = new ReaderData(aDataType, aData);
            Bitmap vImage = aData as Bitmap;

            if (vImage != null && (prSaveImages == SaveImages.SaveLast || prSaveImages == SaveImages.SaveAll))
            {
                prReadImages.Add(new KeyValuePair<DataType, Bitmap>(aDataType, (Bitmap)vImage.Clone()));
            }

            ForEachActivePanel(delegate (FloatingPanel.FloatingPanel aPanel)
            {
                if (prCore.FeatureManager.IsDataRelevant(aPanel.FeatureIDs, aDataType))
                {
                    aPanel.ProcessData(vData);
                    aPanel.CheckDataComplete();
                }
            });

            prProgress += (100f - prProgress) / 4f;
            UpdateProgress(prProgress);
        }

        /// <summary>
        /// Passes a reader event to the active panels and to the program.
        /// </summary>
        private void HandleEvent(EventCode aEventCode)
        {
            switch (aEventCode)
            {
                case EventCode.DocumentOnWindow:
                    ForEachActivePanel(delegate (FloatingPanel.FloatingPanel aPanel) { aPanel.OnDocFound(); });
                    break;

                case EventCode.StartOfDocumentData:
                    DisposeReadImages();
                    ForEachActivePanel(delegate (FloatingPanel.FloatingPanel aPanel)
                    {
                        aPanel.ClearContent();
                        aPanel.OnStartOfDocumentData();
                    });
                    prProgress = 0f;
                    UpdateProgress(prProgress);
                    break;

                case EventCode.StartOfPluginsDecode:
                    ForEachActivePanel(delegate (FloatingPanel.FloatingPanel aPanel) { aPanel.OnStartOfPlugins(); });
                    break;

                case EventCode.EndOfDocumentData:
                    ForEachActivePanel(delegate (FloatingPanel.FloatingPanel aPanel)
                    {
                        aPanel.OnEndOfDocumentData();
                        aPanel.OnUHFComplete();
                        aPanel.CheckDataComplete();
                    });
                    prProgress = 100f;
                    UpdateProgress(prProgress);
                    SaveReadImages();
                    break;

                case EventCode.SettingsInitialised:
                    // The reader has (re)loaded its settings: the shown scheme's features are applied again.
                    if (prCore.SchemeManager.HasActiveScheme())
                    {
                        prCore.SchemeManager.ApplyFeatures();
                    }
                    break;
            }

            prCore.InterfaceCallback(new InterfaceEventArgs(TaskType.HANDLE_EVENT, aEventCode));
        }

        /// <summary>
        /// Calls an action on each panel shown by the active scheme; a panel that throws is
        /// reported and the others still run.
        /// </summary>
        private void ForEachActivePanel(Action<FloatingPanel.FloatingPanel> aAction)
        {
            foreach (FloatingPanel.FloatingPanel vPanel in prCore.SchemeManager.GetActivePanels())
            {
                try
                {
                    aAction(vPanel);
                }
                catch (Exception vException)
                {
                    ErrorManager.Instance.RaiseError(DebugLevel.Error, vPanel.Title + ": " + vException.Message, null);
                }
            }
        }

        /// <summary>
        /// Sends the progress (a boxed float, 0 to 100) to the program.
        /// </summary>
        private void UpdateProgress(float aProgress)
        {
            prCore.InterfaceCallback(new InterfaceEventArgs(TaskType.UPDATE_PROGRESS_BAR, aProgress));
        }

        /// <summary>
        /// Saves the images of the finished read, named by data type, as PNG or JPEG; SaveAll
        /// prefixes the read's number, SaveLast replaces the previous read's files.
        /// </summary>
        private void SaveReadImages()
        {
            if (prReadImages.Count == 0 || (prSaveImages != SaveImages.SaveLast && prSaveImages != SaveImages.SaveAll))
            {
                DisposeReadImages();
                return;
            }

            try
            {
                bool vJpeg = prCore.GetConfigCallback(ConfigSetting.SaveImagesEncoding) is ImageEncoding
                    && (ImageEncoding)prCore.GetConfigCallback(ConfigSetting.SaveImagesEncoding) == ImageEncoding.JPEG;
                string vFolder = prSaveImageLocation ?? Directory.GetCurrentDirectory();
                string vPrefix = "";
                List<string> vWritten = new List<string>();

                Directory.CreateDirectory(vFolder);

                if (prSaveImages == SaveImages.SaveAll)
                {
                    object vIndex = prCore.GetConfigCallback(ConfigSetting.LastSaveImagesIndex);
                    int vNumber = vIndex is int ? (int)vIndex : 0;

                    vPrefix = vNumber + "_";
                    prCore.SetConfigCallback(ConfigSetting.LastSaveImagesIndex, vNumber + 1);
                }

                foreach (KeyValuePair<DataType, Bitmap> vImage in prReadImages)
                {
                    string vName = vPrefix + vImage.Key;
                    string vPath = Path.Combine(vFolder, vName + (vJpeg ? ".jpg" : ".png"));

                    for (int i = 2; vWritten.Contains(vPath); i++)
                    {
                        vPath = Path.Combine(vFolder, vName + "_" + i + (vJpeg ? ".jpg" : ".png"));
                    }

                    vImage.Value.Save(vPath, vJpeg ? ImageFormat.Jpeg : ImageFormat.Png);
                    vWritten.Add(vPath);
                }

                if (prSaveImages == SaveImages.SaveLast)
                {
                    foreach (string vOld in prLastSavedFiles)
                    {
                        if (!vWritten.Contains(vOld) && File.Exists(vOld))
                        {
                            File.Delete(vOld);
                        }
                    }

                    prLastSavedFiles = vWritten;
                }
            }
            catch (Exception vException)
            {
                ErrorManager.Instance.RaiseError(DebugLevel.Error, "Saving the images failed: " + vException.Message, null);
            }
            finally
            {
                DisposeReadImages();
            }
        }

        /// <summary>
        /// Drops the image copies of the current read.
        /// </summary>
        private void DisposeReadImages()
        {
            foreach (KeyValuePair<DataType, Bitmap> vImage in prReadImages)
            {
                vImage.Value.Dispose();
            }

            prReadImages.Clear();
        }

        /// <summary>
        /// Maps the reader's state to the core's.
        /// </summary>
        private static ReaderState ToCoreState(SdkState aState)
        {
            switch (aState)
            {
                case SdkState.ReaderStateInitialising: return ReaderState.Initializing;
                case SdkState.ReaderStateEnabled: return ReaderState.Enabled;
                case SdkState.ReaderStateDisabled: return ReaderState.Disabled;
                case SdkState.ReaderStateSuspended: return ReaderState.Suspended;
                case SdkState.ReaderStateAsleep: return ReaderState.Asleep;
                case SdkState.ReaderStateBusy: return ReaderState.BusyReading;
                default: return ReaderState.Error;
            }
        }

        /// <summary>
        /// Raises an error (without extra data) when a reader call did not succeed.
        /// </summary>
        private static void ReportFailure(MMM.Readers.ErrorCode aResult, string aAction)
        {
            if (aResult != MMM.Readers.ErrorCode.Success)
            {
                ErrorManager.Instance.RaiseError(DebugLevel.Error, aAction + " failed: " + aResult, null);
            }
        }

        /// <summary>
        /// Throws when a reader call did not succeed.
        /// </summary>
        private static void ThrowOnFailure(MMM.Readers.ErrorCode aResult, string aAction)
        {
            if (aResult != MMM.Readers.ErrorCode.Success)
            {
                throw new InvalidOperationException(aAction + " failed: " + aResult);
            }
        }
        #endregion
    }
}
