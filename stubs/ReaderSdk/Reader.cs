// Stand-in for the reader SDK: the full-page reader device. It keeps its state and settings in memory and reads the
// documents a user prepares as folders of files in the watched documents folder (see DocumentFiles.cs).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Xml.Serialization;

namespace MMM.Readers.FullPage
{
    /// <summary>Receives a data item of a document read.</summary>
    public delegate void DataDelegate(DataType aDataType, object aData);
    /// <summary>Receives a reader event.</summary>
    public delegate void EventDelegate(EventCode aEventCode);
    /// <summary>Receives a reader error.</summary>
    public delegate void ErrorDelegate(MMM.Readers.ErrorCode aErrorCode, string aErrorMessage);
    /// <summary>Receives the reader's new state.</summary>
    public delegate void StateDelegate(ReaderState aReaderState);

    /// <summary>
    /// The reader device. Callbacks are raised from its worker thread, which runs the requests (state changes, reset,
    /// document reads) one after the other in the order they were made.
    /// </summary>
    public static class Reader
    {
        /// <summary>Resolution at scale factor 100.</summary>
        private const int FullDPI = 300;
        /// <summary>How often the documents folder is looked at (ms).</summary>
        private const int PollInterval = 500;
        /// <summary>How long a new document folder must stay unchanged before it is read.</summary>
        private static readonly TimeSpan SettleTime = TimeSpan.FromSeconds(1);

        /// <summary>
        /// A sub-folder of the documents folder: its last content signature, when that last changed, and whether it was read.
        /// </summary>
        private class DocumentFolder
        {
            public string puSignature;
            public DateTime puChanged;
            public bool puRead;
        }

        private static readonly object prLock = new object();
        // The stored settings are held from the first use, as a device keeps them before it is started.
        private static ReaderSettings prSettings = Copy(StoredSettings() ?? DefaultSettings());
        private static volatile ReaderState prState = ReaderState.ReaderStateDisabled;
        private static int prDocumentCount;
        /// <summary>The document folder that put the reader into its error state; removing it resolves the error.</summary>
        private static string prErrorFolder;
        private static StreamWriter prLog;

        private static DataDelegate prDataCallback;
        private static EventDelegate prEventCallback;
        private static ErrorDelegate prErrorCallback;
        private static StateDelegate prStateCallback;

        private static Thread prWorker;
        private static volatile bool prRunning;
        private static volatile BlockingCollection<Action> prWork;
        private static string prDocumentsPath;
        private static Dictionary<string, DocumentFolder> prFolders;

        /// <summary>Folder of the settings and log files.</summary>
        private static string BaseDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>Full path of the saved settings.</summary>
        private static string SettingsPath
        {
            get { return Path.Combine(BaseDirectory, "ReaderSettings.xml"); }
        }

        #region Device control

        /// <summary>
        /// Starts the device: state Initialising, saved settings loaded, SettingsInitialised and PluginsInitialised, then
        /// state Disabled. Document folders already in the documents folder count as read.
        /// </summary>
        public static MMM.Readers.ErrorCode Initialise(DataDelegate aDataCallback, EventDelegate aEventCallback,
                                                       ErrorDelegate aErrorCallback, StateDelegate aStateCallback)
        {
            lock (prLock)
            {
                Log("Initialise");
                if (prRunning)
                {
                    return MMM.Readers.ErrorCode.ccCommandInvalidState;
                }

                prDataCallback = aDataCallback;
                prEventCallback = aEventCallback;
                prErrorCallback = aErrorCallback;
                prStateCallback = aStateCallback;

                string lFolder = Environment.GetEnvironmentVariable("READEREXPO_DOCUMENTS");
                prDocumentsPath = Path.GetFullPath(Path.Combine(BaseDirectory, string.IsNullOrEmpty(lFolder) ? "Documents" : lFolder));
                prFolders = new Dictionary<string, DocumentFolder>();
                string lFolderError = null;
                try
                {
                    Directory.CreateDirectory(prDocumentsPath);
                    foreach (string lDocument in Directory.GetDirectories(prDocumentsPath))
                    {
                        prFolders[lDocument] = new DocumentFolder() { puRead = true };
                    }
                }
                catch (Exception lException)
                {
                    lFolderError = "Documents folder " + prDocumentsPath + ": " + lException.Message;
                }
                Log("Documents folder " + prDocumentsPath);

                BlockingCollection<Action> lWork = new BlockingCollection<Action>();
                prWork = lWork;
                prRunning = true;
                Enqueue(delegate
                {
                    ChangeState(ReaderState.ReaderStateInitialising);
                    if (lFolderError != null)
                    {
                        RaiseError(MMM.Readers.ErrorCode.ccFileReadError, lFolderError);
                    }
                    LoadSettings(false);
                    ChangeState(ReaderState.ReaderStateDisabled);
                });
                prWorker = new Thread(delegate () { WorkerLoop(lWork); }) { IsBackground = true, Name = "Reader stand-in" };
                prWorker.Start();
                return MMM.Readers.ErrorCode.Success;
            }
        }

        /// <summary>
        /// Stops watching the documents folder, stops the worker and closes the log. Safe to call more than once.
        /// </summary>
        public static void Shutdown()
        {
            Thread lWorker;
            lock (prLock)
            {
                Log("Shutdown");
                lWorker = prWorker;
                prRunning = false;
                prWorker = null;
                prDataCallback = null;
                prEventCallback = null;
                prErrorCallback = null;
                prStateCallback = null;
                prState = ReaderState.ReaderStateDisabled;
            }
            if (lWorker != null && lWorker != Thread.CurrentThread)
            {
                lWorker.Join(5000);
            }
            EnableLogging(false);
        }

        /// <summary>
        /// Requests ReaderStateEnabled, ReaderStateDisabled, ReaderStateSuspended or ReaderStateAsleep; the state
        /// callback reports the change. Documents are read only while Enabled.
        /// </summary>
        public static MMM.Readers.ErrorCode SetState(ReaderState aState)
        {
            Log("SetState " + aState);
            if (aState != ReaderState.ReaderStateEnabled && aState != ReaderState.ReaderStateDisabled &&
                aState != ReaderState.ReaderStateSuspended && aState != ReaderState.ReaderStateAsleep)
            {
                return MMM.Readers.ErrorCode.ccInvalidParameter;
            }
            return Enqueue(delegate { ChangeState(aState); });
        }

        /// <summary>
        /// Resets the device: state Initialising, settings reloaded from the saved file (or the defaults),
        /// SettingsInitialised and PluginsInitialised, then back to the state it had before.
        /// </summary>
        public static MMM.Readers.ErrorCode ResetReader()
        {
            Log("ResetReader");
            return Enqueue(delegate
            {
                ReaderState lPrevious = prState;
                ChangeState(ReaderState.ReaderStateInitialising);
                LoadSettings(true);
                ChangeState(lPrevious);
            });
        }

        /// <summary>
        /// Saves the current settings to ReaderSettings.xml in the program's folder.
        /// </summary>
        public static MMM.Readers.ErrorCode SaveSettings()
        {
            Log("SaveSettings " + SettingsPath);
            try
            {
                ReaderSettings lSettings;
                GetSettings(out lSettings);
                using (StreamWriter lWriter = new StreamWriter(SettingsPath, false))
                {
                    new XmlSerializer(typeof(ReaderSettings)).Serialize(lWriter, lSettings);
                }
                return MMM.Readers.ErrorCode.Success;
            }
            catch (Exception lException)
            {
                Log("SaveSettings failed: " + lException.Message);
                return MMM.Readers.ErrorCode.ccSettingsFileError;
            }
        }

        /// <summary>
        /// Turns the log file ReaderLog.txt in the program's folder on (lines appended) or off.
        /// </summary>
        public static void EnableLogging(bool aEnabled)
        {
            lock (prLock)
            {
                if (aEnabled && prLog == null)
                {
                    try
                    {
                        prLog = new StreamWriter(Path.Combine(BaseDirectory, "ReaderLog.txt"), true) { AutoFlush = true };
                    }
                    catch (IOException)
                    {
                        prLog = null;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        prLog = null;
                    }
                }
                Log("EnableLogging " + aEnabled);
                if (!aEnabled && prLog != null)
                {
                    prLog.Dispose();
                    prLog = null;
                }
            }
        }

        #endregion

        #region Calls that work at any time

        /// <summary>
        /// Returns the reader's current state.
        /// </summary>
        public static ReaderState GetState()
        {
            return prState;
        }

        /// <summary>
        /// Gives a copy of the current settings.
        /// </summary>
        public static MMM.Readers.ErrorCode GetSettings(out ReaderSettings aSettings)
        {
            lock (prLock)
            {
                aSettings = Copy(prSettings);
            }
            return MMM.Readers.ErrorCode.Success;
        }

        /// <summary>
        /// Stores a copy of the given settings. A changed scale factor sets the resolution in proportion (300 dpi at 100).
        /// </summary>
        public static MMM.Readers.ErrorCode UpdateSettings(ReaderSettings aSettings)
        {
            lock (prLock)
            {
                ReaderSettings lSettings = Copy(aSettings);
                int lScale = lSettings.puCameraSettings.scaleFactor;
                if (lScale != prSettings.puCameraSettings.scaleFactor)
                {
                    lSettings.puCameraSettings.xDPI = lScale > 0 ? FullDPI * lScale / 100 : FullDPI;
                    lSettings.puCameraSettings.yDPI = lSettings.puCameraSettings.xDPI;
                }
                prSettings = lSettings;
                Log("UpdateSettings scale " + lSettings.puCameraSettings.scaleFactor + ", send 0x" + lSettings.puDataToSend.send.ToString("X"));
            }
            return MMM.Readers.ErrorCode.Success;
        }

        /// <summary>
        /// Number of documents read since the start or since ClearDocumentCounter.
        /// </summary>
        public static int GetDocumentCount()
        {
            return prDocumentCount;
        }

        /// <summary>
        /// Sets the document counter back to zero.
        /// </summary>
        public static void ClearDocumentCounter()
        {
            Log("ClearDocumentCounter");
            Interlocked.Exchange(ref prDocumentCount, 0);
        }

        /// <summary>
        /// Gives the name of plug-in number aIndex (the data types above e_DataType_Plugin_Base_Value), "" past the last.
        /// </summary>
        public static void GetPluginName(ref string aName, int aIndex)
        {
            List<string> lNames = new List<string>();
            foreach (DataType lType in Enum.GetValues(typeof(DataType)))
            {
                if (lType > DataType.e_DataType_Plugin_Base_Value && !lNames.Contains(lType.ToString()))
                {
                    lNames.Add(lType.ToString());
                }
            }
            aName = (aIndex >= 0 && aIndex < lNames.Count) ? lNames[aIndex] : "";
        }

        #endregion

        #region Settings

        /// <summary>
        /// The settings of a new device.
        /// </summary>
        private static ReaderSettings DefaultSettings()
        {
            ReaderSettings lSettings = Copy(new ReaderSettings());
            lSettings.puCameraSettings.scaleFactor = 100;
            lSettings.puCameraSettings.xDPI = FullDPI;
            lSettings.puCameraSettings.yDPI = FullDPI;
            return lSettings;
        }

        /// <summary>
        /// Copies settings, giving the copy its own data group arrays of at least the lengths the device uses.
        /// </summary>
        private static ReaderSettings Copy(ReaderSettings aSettings)
        {
            aSettings.puDataToSend.rfid.puDGFile = CopyArray(aSettings.puDataToSend.rfid.puDGFile, 17);
            aSettings.puDataToSend.rfid.puValidateDG = CopyArray(aSettings.puDataToSend.rfid.puValidateDG, 17);
            aSettings.puDataToSend.rfid.puDGFileEDL = CopyArray(aSettings.puDataToSend.rfid.puDGFileEDL, 15);
            aSettings.puDataToSend.rfid.puValidateDGEDL = CopyArray(aSettings.puDataToSend.rfid.puValidateDGEDL, 15);
            return aSettings;
        }

        private static int[] CopyArray(int[] aSource, int aLength)
        {
            int[] lCopy = new int[Math.Max(aLength, aSource == null ? 0 : aSource.Length)];
            if (aSource != null)
            {
                Array.Copy(aSource, lCopy, aSource.Length);
            }
            return lCopy;
        }

        /// <summary>
        /// The saved settings; null if there are none or they can't be read.
        /// </summary>
        private static ReaderSettings? StoredSettings()
        {
            if (File.Exists(SettingsPath))
            {
                try
                {
                    using (StreamReader lReader = new StreamReader(SettingsPath))
                    {
                        return (ReaderSettings)new XmlSerializer(typeof(ReaderSettings)).Deserialize(lReader);
                    }
                }
                catch (Exception lException)
                {
                    RaiseError(MMM.Readers.ErrorCode.ccSettingsFileError, "Settings file " + SettingsPath + ": " + lException.Message);
                }
            }
            return null;
        }

        /// <summary>
        /// Loads the saved settings (if there are any; else the defaults when aDefaults), then raises SettingsInitialised
        /// and PluginsInitialised. Runs on the worker.
        /// </summary>
        private static void LoadSettings(bool aDefaults)
        {
            ReaderSettings? lSettings = StoredSettings() ?? (aDefaults ? DefaultSettings() : (ReaderSettings?)null);
            if (lSettings.HasValue)
            {
                lock (prLock)
                {
                    prSettings = Copy(lSettings.Value);
                }
                Log("Settings loaded, scale " + lSettings.Value.puCameraSettings.scaleFactor);
            }
            RaiseEvent(EventCode.SettingsInitialised);
            RaiseEvent(EventCode.PluginsInitialised);
        }

        #endregion

        #region Worker

        /// <summary>
        /// Queues work for the worker thread; fails when the device is not started.
        /// </summary>
        private static MMM.Readers.ErrorCode Enqueue(Action aWork)
        {
            lock (prLock)
            {
                if (!prRunning)
                {
                    return MMM.Readers.ErrorCode.ccCommandInvalidState;
                }
                prWork.Add(aWork);
                return MMM.Readers.ErrorCode.Success;
            }
        }

        /// <summary>
        /// Runs the queued work of one start of the device in order and looks at the documents folder every PollInterval.
        /// </summary>
        private static void WorkerLoop(BlockingCollection<Action> aWork)
        {
            Stopwatch lSincePoll = Stopwatch.StartNew();
            while (prRunning && prWork == aWork)
            {
                Action lAction;
                if (aWork.TryTake(out lAction, 100) && prRunning)
                {
                    lAction();
                }
                if (prRunning && prWork == aWork && lSincePoll.ElapsedMilliseconds >= PollInterval)
                {
                    lSincePoll.Restart();
                    PollDocuments();
                }
            }
        }

        /// <summary>
        /// Finds new, settled, removed document folders: reads the settled ones while Enabled and reports removed ones.
        /// </summary>
        private static void PollDocuments()
        {
            string[] lFolders;
            try
            {
                Directory.CreateDirectory(prDocumentsPath);
                lFolders = Directory.GetDirectories(prDocumentsPath);
            }
            catch (Exception)
            {
                return;
            }
            Array.Sort(lFolders, StringComparer.Ordinal);

            DateTime lNow = DateTime.UtcNow;
            HashSet<string> lPresent = new HashSet<string>(lFolders);
            foreach (string lPath in lFolders)
            {
                DocumentFolder lFolder;
                if (!prFolders.TryGetValue(lPath, out lFolder))
                {
                    prFolders[lPath] = new DocumentFolder() { puSignature = DocumentFiles.Signature(lPath), puChanged = lNow };
                    continue;
                }
                if (lFolder.puRead)
                {
                    continue;
                }
                string lSignature = DocumentFiles.Signature(lPath);
                if (lSignature != lFolder.puSignature)
                {
                    lFolder.puSignature = lSignature;
                    lFolder.puChanged = lNow;
                }
                else if (!string.IsNullOrEmpty(lSignature) && lNow - lFolder.puChanged >= SettleTime &&
                         prState == ReaderState.ReaderStateEnabled && prRunning)
                {
                    lFolder.puRead = true;
                    ReadDocument(lPath);
                }
            }

            foreach (string lPath in new List<string>(prFolders.Keys))
            {
                if (!lPresent.Contains(lPath))
                {
                    bool lWasRead = prFolders[lPath].puRead;
                    prFolders.Remove(lPath);
                    if (lWasRead)
                    {
                        Log("Document removed: " + lPath);
                        RaiseEvent(EventCode.DocumentRemoved);
                    }
                    if (lPath == prErrorFolder)
                    {
                        // Back to the state before the read.
                        prErrorFolder = null;
                        RaiseEvent(EventCode.ReaderErrorResolved);
                        ChangeState(ReaderState.ReaderStateEnabled);
                    }
                }
            }
        }

        /// <summary>
        /// Reads one document folder, raising the document events and its data items in the device's order. A reader
        /// error item stops the read in the error state.
        /// </summary>
        private static void ReadDocument(string aPath)
        {
            Log("Reading document " + aPath);
            List<DocumentFiles.Item> lItems = DocumentFiles.Read(aPath);

            ChangeState(ReaderState.ReaderStateBusy);
            Interlocked.Increment(ref prDocumentCount);
            RaiseEvent(EventCode.DocumentOnWindow);
            RaiseEvent(EventCode.StartOfDocumentData);
            bool lHasPlugins = false;
            foreach (DocumentFiles.Item lItem in lItems)
            {
                if (lItem.puType > DataType.e_DataType_Plugin_Base_Value)
                {
                    lHasPlugins = true;
                }
                else
                {
                    Deliver(lItem);
                    if (lItem.puError == MMM.Readers.ErrorCode.ccReaderError)
                    {
                        prErrorFolder = aPath;
                        ChangeState(ReaderState.ReaderStateError);
                        return;
                    }
                }
            }
            if (lHasPlugins)
            {
                RaiseEvent(EventCode.StartOfPluginsDecode);
                foreach (DocumentFiles.Item lItem in lItems)
                {
                    if (lItem.puType > DataType.e_DataType_Plugin_Base_Value)
                    {
                        Deliver(lItem);
                    }
                }
            }
            RaiseEvent(EventCode.EndOfDocumentData);
            ChangeState(ReaderState.ReaderStateEnabled);
        }

        /// <summary>
        /// Raises one item: its data, or its error.
        /// </summary>
        private static void Deliver(DocumentFiles.Item aItem)
        {
            if (aItem.puError != MMM.Readers.ErrorCode.Success)
            {
                RaiseError(aItem.puError, aItem.puMessage);
                return;
            }
            Log("Data " + aItem.puType + " (" + (int)aItem.puType + "): " + aItem.puData.GetType().Name + " from " + aItem.puMessage);
            DataDelegate lCallback = prDataCallback;
            if (lCallback != null)
            {
                Raise(delegate { lCallback(aItem.puType, aItem.puData); });
            }
        }

        #endregion

        #region Callbacks and log

        /// <summary>
        /// Sets the state and reports it. Runs on the worker.
        /// </summary>
        private static void ChangeState(ReaderState aState)
        {
            prState = aState;
            Log("State " + aState);
            StateDelegate lCallback = prStateCallback;
            if (lCallback != null)
            {
                Raise(delegate { lCallback(aState); });
            }
        }

        private static void RaiseEvent(EventCode aEventCode)
        {
            Log("Event " + aEventCode);
            EventDelegate lCallback = prEventCallback;
            if (lCallback != null)
            {
                Raise(delegate { lCallback(aEventCode); });
            }
        }

        private static void RaiseError(MMM.Readers.ErrorCode aErrorCode, string aMessage)
        {
            Log("Error " + aErrorCode + ": " + aMessage);
            ErrorDelegate lCallback = prErrorCallback;
            if (lCallback != null)
            {
                Raise(delegate { lCallback(aErrorCode, aMessage); });
            }
        }

        /// <summary>
        /// Calls a program callback; an exception it throws is logged and does not stop the device.
        /// </summary>
        private static void Raise(Action aCall)
        {
            try
            {
                aCall();
            }
            catch (Exception lException)
            {
                Log("Callback failed: " + lException);
            }
        }

        /// <summary>
        /// Appends a timestamped line to the log when logging is on.
        /// </summary>
        private static void Log(string aLine)
        {
            lock (prLock)
            {
                if (prLog != null)
                {
                    prLog.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + aLine);
                }
            }
        }

        #endregion
    }
}
