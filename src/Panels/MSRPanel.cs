/*
 * Shows the track data of a magnetic stripe swipe in a read-only text box and copies each
 * non-empty track onto an optional document summary. ProcessData rebuilds the text for each swipe
 * data item and sets the flag that IsAllDataReceived returns, while ClearContent empties the text
 * and drops that flag.
 */
using System;
using System.Windows.Forms;
using MMM.Readers.FullPage;
using MMM.Readers.Modules.Swipe;
using ReaderExpo.Resources;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Panels
{
    public partial class MSRPanel : ReaderExpoCore.Source.FloatingPanel.FloatingPanel, IDocumentSummary
    {
        /// <summary>
        /// Set by a swipe and reset by ClearContent, so IsAllDataReceived waits for the next one.
        /// </summary>
        bool prTrackDataReceived = false;

        public MSRPanel()
            : base(new EnumContainer(typeof(PanelID), PanelID.MSRPanel),
                   Resources.Application.MSRPanel,
                   Capability.None,
                   new EnumContainer(typeof(FeatureID), FeatureID.MSRFeature)
                   )
        {
            InitializeComponent();
        }

        public DocumentSummary DocSummary { get; set; }

        public override void ClearContent()
        {
            base.ClearContent();
            this.MSRResultsList.Text = "";
            prTrackDataReceived = false;
        }

        public override void ProcessData(ReaderData aData)
        {
            base.ProcessData(aData);
            if (aData.DataType == DataType.CD_SWIPE_MSR_DATA)
            {
                // The cast assumes swipe data always carries an MsrData; any other payload type
                // would throw InvalidCastException here.
                MsrData trackData = (MsrData)aData.Data;

                // Cleared first so a second swipe replaces the earlier tracks instead of appending
                // to them.
                this.MSRResultsList.Text = "";
                // An empty track is skipped, so the summary keeps whatever value it already held
                // for that track.
                if (trackData.Track1 != "")
                {
                    if (this.DocSummary != null)
                    {
                        this.DocSummary.MsrTrack1 = trackData.Track1;
                    }
                    
                    this.MSRResultsList.Text += string.Format("{0}:{1}{2}{3}", Resources.Application.Track1, Environment.NewLine, trackData.Track1, Environment.NewLine);
                }
                if (trackData.Track2 != "")
                {
                    if (this.DocSummary != null)
                    {
                        this.DocSummary.MsrTrack2 = trackData.Track2;
                    }

                    // Each block already ends with a newline, so this extra break leaves a blank
                    // line between tracks; with only tracks 1 and 3 present, the gap sits between
                    // those two.
                    if (this.MSRResultsList.Text != "")
                        this.MSRResultsList.Text += "\r\n";
                    this.MSRResultsList.Text += string.Format("{0}:{1}{2}{3}", Resources.Application.Track2, Environment.NewLine, trackData.Track2, Environment.NewLine);
                }
                if (trackData.Track3 != "")
                {
                    if (this.DocSummary != null)
                    {
                        this.DocSummary.MsrTrack3 = trackData.Track3;
                    }

                    if (this.MSRResultsList.Text != "")
                        this.MSRResultsList.Text += "\r\n";
                    this.MSRResultsList.Text += string.Format("{0}:{1}{2}{3}", Resources.Application.Track3, Environment.NewLine, trackData.Track3, Environment.NewLine);
                }
                // Set even when all three tracks were empty, so an empty swipe still counts as
                // received.
                prTrackDataReceived = true;
            }
        }

        public override bool IsAllDataReceived()
        {
            return prTrackDataReceived;
        }
    }
}
