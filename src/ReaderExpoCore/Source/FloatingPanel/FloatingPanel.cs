using System;
using System.Collections.Generic;
using System.Diagnostics;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpoCore.Source.FloatingPanel
{
    /// <summary>
    /// A floating window showing reader data. The core calls its hooks on the UI thread as a
    /// document is read; data reaches it when one of its features finds the data type relevant.
    /// A data timer runs from the start of a document's data until IsAllDataReceived reports true
    /// (checked by CheckDataComplete); the header shows the time it took.
    /// </summary>
    public class FloatingPanel : global::ReaderExpoCore.Source.FloatingWindow.FloatingWindow
    {
        private readonly EnumContainer prPanelIdContainer;
        private readonly List<EnumContainer> prFeatureIds;
        private readonly Stopwatch prStopWatch = new Stopwatch();
        private bool prDataTimerRunning;
        private bool prShowTimeOnHeader = true;
        private string prSubCaption = string.Empty;

        /// <summary>
        /// Creates a panel without ID or features.
        /// </summary>
        public FloatingPanel() : this(null, string.Empty, Capability.None)
        {
        }

        /// <summary>
        /// Creates the panel aPanelId with the header title aTitle, receiving the data of the
        /// features aFeatureIds.
        /// </summary>
        public FloatingPanel(EnumContainer aPanelId, string aTitle, Capability aCapability, params EnumContainer[] aFeatureIds)
            : base(aTitle, aCapability)
        {
            prPanelIdContainer = aPanelId;
            prFeatureIds = new List<EnumContainer>(aFeatureIds ?? new EnumContainer[0]);
        }

        /// <summary>
        /// Raised when the data timer starts.
        /// </summary>
        public event EventHandler<DataTimerEventArgs> OnStartDataTimer;

        /// <summary>
        /// Raised when the data timer stops; the stopwatch then holds the processing time.
        /// </summary>
        public event EventHandler<DataTimerEventArgs> OnStopDataTimer;

        /// <summary>
        /// The panel's ID (null for a panel made without one).
        /// </summary>
        public EnumContainer PanelIDContainer
        {
            get { return prPanelIdContainer; }
        }

        /// <summary>
        /// The features whose data this panel receives.
        /// </summary>
        public List<EnumContainer> FeatureIDs
        {
            get { return prFeatureIds; }
        }

        /// <summary>
        /// Whether the header shows the processing time (default true).
        /// </summary>
        public bool ShowTimeOnHeader
        {
            get { return prShowTimeOnHeader; }
            set
            {
                prShowTimeOnHeader = value;
                RefreshHeader();
            }
        }

        /// <summary>
        /// Text shown in the header next to the processing time.
        /// </summary>
        public string SubCaption
        {
            get { return prSubCaption; }
            set
            {
                prSubCaption = value ?? string.Empty;
                RefreshHeader();
            }
        }

        /// <summary>
        /// Empties what the panel shows. Called before each document's data.
        /// </summary>
        public virtual void ClearContent()
        {
        }

        /// <summary>
        /// Receives one data item of a relevant type.
        /// </summary>
        public virtual void ProcessData(ReaderData aData)
        {
        }

        /// <summary>
        /// Lets the panel add what it needs to the reader settings.
        /// </summary>
        public virtual void ExtractReaderSettings(ref MMM.Readers.FullPage.ReaderSettings aSettings)
        {
        }

        /// <summary>
        /// A document's data starts; the base starts the data timer afresh, also when an earlier
        /// document left it running.
        /// </summary>
        public virtual void OnStartOfDocumentData()
        {
            prDataTimerRunning = false;
            StartDataTimer();
        }

        /// <summary>
        /// A document's data has all been sent.
        /// </summary>
        public virtual void OnEndOfDocumentData()
        {
        }

        /// <summary>
        /// A document was put on the reader.
        /// </summary>
        public virtual void OnDocFound()
        {
        }

        /// <summary>
        /// Plug-in decoding starts.
        /// </summary>
        public virtual void OnStartOfPlugins()
        {
        }

        /// <summary>
        /// The UHF module finished its work.
        /// </summary>
        public virtual void OnUHFComplete()
        {
        }

        /// <summary>
        /// True once the panel has all the data it waits for; the base waits for nothing.
        /// </summary>
        public virtual bool IsAllDataReceived()
        {
            return true;
        }

        /// <summary>
        /// Stops the data timer if it runs and IsAllDataReceived reports true.
        /// </summary>
        public void CheckDataComplete()
        {
            if (prDataTimerRunning && IsAllDataReceived())
            {
                StopDataTimer();
            }
        }

        /// <summary>
        /// Restarts the stopwatch and raises OnStartDataTimer, unless the timer already runs.
        /// </summary>
        public void StartDataTimer()
        {
            if (prDataTimerRunning)
            {
                return;
            }
            prDataTimerRunning = true;
            prStopWatch.Reset();
            prStopWatch.Start();
            RefreshHeader();
            EventHandler<DataTimerEventArgs> lHandler = OnStartDataTimer;
            if (lHandler != null)
            {
                lHandler(this, new DataTimerEventArgs(prStopWatch));
            }
        }

        /// <summary>
        /// Stops the stopwatch and raises OnStopDataTimer, if the timer runs.
        /// </summary>
        public void StopDataTimer()
        {
            if (!prDataTimerRunning)
            {
                return;
            }
            prDataTimerRunning = false;
            prStopWatch.Stop();
            RefreshHeader();
            EventHandler<DataTimerEventArgs> lHandler = OnStopDataTimer;
            if (lHandler != null)
            {
                lHandler(this, new DataTimerEventArgs(prStopWatch));
            }
        }

        /// <summary>
        /// The sub-caption and, once the timer has stopped, the time in seconds ("1.53 s").
        /// </summary>
        protected override string GetHeaderDetail()
        {
            string lTime = string.Empty;
            if (prShowTimeOnHeader && !prDataTimerRunning && prStopWatch.ElapsedTicks > 0)
            {
                lTime = string.Format("{0:0.00} s", prStopWatch.ElapsedMilliseconds / 1000.0);
            }
            return (prSubCaption + "  " + lTime).Trim();
        }
    }
}
