/*
 * Shows one image type from the reader in a floating panel and times how long the data took to
 * process. ProcessData stores a matching bitmap as the stretched background of LinkPanel and sets
 * a flag, which OnStartOfDocumentData clears for each new document and IsAllDataReceived reports.
 * After the document ends, the panel is repainted, and front or rear visible-image panels draw the
 * face box from DocSummary over the image. Clicking the image or the zoom icon passes the image to
 * a pan-and-zoom dialogue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ReaderExpo.Source.Dialogues;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingDialogue;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Panels
{
    public partial class LightSourcePanel : ReaderExpoCore.Source.FloatingPanel.FloatingPanel, IDocumentSummary
    {
        /// <summary>
        /// The reader data type this panel displays. The parameterless constructor leaves it at the
        /// enum's default value.
        /// </summary>
        private MMM.Readers.FullPage.DataType prDataType;
        /// <summary>
        /// Tells whether the current document has delivered this panel's image. It also gates the
        /// face overlay in LinkPanel_Paint.
        /// </summary>
        private bool prImageReceived;

        #region constructors
        public LightSourcePanel() : base()
        {
            InitializeComponent();
            OnStopDataTimer += new EventHandler<DataTimerEventArgs>(LightSourcePanel_OnStopDataTimer);
        }

        public LightSourcePanel(PanelID aPanelId, FeatureID aFeatureId, MMM.Readers.FullPage.DataType aDataType, string aPanelName)
            : base(new EnumContainer(typeof(PanelID), aPanelId), aPanelName, Capability.Receive, new EnumContainer(typeof(FeatureID), aFeatureId))
        {
            InitializeComponent();
            prDataType = aDataType;
            OnStopDataTimer += new EventHandler<DataTimerEventArgs>(LightSourcePanel_OnStopDataTimer);
        }
        #endregion

        void LightSourcePanel_OnStopDataTimer(object sender, DataTimerEventArgs e)
        {
            // Converts elapsed milliseconds to seconds rounded to two places, for example 1234 ms
            // gives "1.23 Seconds".
            labelDataProcessingTime.Text = string.Format("{0} Seconds", Math.Round(e.StopWatch.ElapsedMilliseconds / 1000.0, 2));
        }

        #region IDocumentSummary Members
        /// <summary>
        /// Read by LinkPanel_Paint for the photo and face location. It may be null, in which case
        /// no overlay is drawn.
        /// </summary>
        public DocumentSummary DocSummary
        {
            get;
            set;
        }
        #endregion

        #region FloatingPanel interface
        public override void ClearContent()
        {
            base.ClearContent();
            LinkPanel.BackgroundImage = null;
        }

        public override void ProcessData(ReaderExpoCore.Source.Reader.ReaderData aData)
        {
            base.ProcessData(aData);
            // Items of other data types, and non-bitmap payloads of this type, are ignored, so the
            // flag stays false.
            if (aData.DataType == prDataType)
            {
                if (aData.Data is Bitmap)
                {
                    LinkPanel.BackgroundImage = aData.Data as Bitmap;
                    prImageReceived = true;
                }
            }
        }

        public override void OnStartOfDocumentData()
        {
            base.OnStartOfDocumentData();
            prImageReceived = false;
        }

        public override void OnEndOfDocumentData()
        {
            base.OnEndOfDocumentData();
            // Forces a repaint once the document is complete, so the face box is drawn with the
            // now-available DocSummary.
            LinkPanel.Invalidate();
        }

        public override bool IsAllDataReceived()
        {
            return prImageReceived;
        }
        #endregion

        private void OnImageClicked(object aSender, EventArgs aEventArgs)
        {
            // Does nothing until an image has arrived. It also does nothing if the dialogue is not
            // registered or is of another type.
            if (LinkPanel.BackgroundImage != null)
            {
                FloatingDialogueManager lDialogueManager = CoreManager.Instance.DialogueManager;
                DialogueIDContainer lPanAndZoomID = new DialogueIDContainer(typeof(DialogueID), DialogueID.PanAndZoomImageDialogue);

                if (lDialogueManager.HasDialogue(lPanAndZoomID))
                {
                    if (lDialogueManager.GetDialogue(lPanAndZoomID) is PanAndZoomImageDialogue)
                    {
                        (lDialogueManager.GetDialogue(lPanAndZoomID) as PanAndZoomImageDialogue).Image = LinkPanel.BackgroundImage;
                        lDialogueManager.ActivateDialogue(lPanAndZoomID);
                    }
                }
            }
        }

        private void pictureBoxZoom_Click(object sender, EventArgs e)
        {
            OnImageClicked(this, new EventArgs());
        }

        private void LinkPanel_Paint(object sender, PaintEventArgs aPaintEventArgs)
        {
            // Only these two panel types draw the face box, and each one skips the overlay when
            // the photo lies on the other side of the document.
            if (this is VisibleImagePanel || this is VisibleImagePanelRear)
            {
                if (prImageReceived && (DocSummary != null) && (DocSummary.Photo != null) && (DocSummary.PhotoData != null) && (LinkPanel.BackgroundImage != null))
                {
                    if ((this is VisibleImagePanel && DocSummary.PhotoData.OnRearSide == true)
                        || (this is VisibleImagePanelRear && DocSummary.PhotoData.OnRearSide == false))
                        return;

                    // The image is stretched to fill the control, so face coordinates in image
                    // pixels are divided by these ratios. For example, a 1200-pixel-wide image in
                    // a 300-pixel control gives a ratio of 4, so a face left edge of 400 becomes
                    // 100.
                    float lStretchFactorX = (float)LinkPanel.BackgroundImage.Width / LinkPanel.Width;
                    float lStretchFactorY = (float)LinkPanel.BackgroundImage.Height / LinkPanel.Height;
                    // Stops drawing when a ratio is zero, which happens with a zero-width or
                    // zero-height image, because the divisions below would then give infinite
                    // values.
                    if ((lStretchFactorX <= 0.0) || (lStretchFactorY <= 0.0)) return;

                    Pen lFacePen = new Pen(System.Drawing.Color.Lime, 2);
                    MMM.Readers.FullPage.Box lFaceBoundingBox;

                    lFaceBoundingBox.left = (int)Math.Round(DocSummary.PhotoData.FaceLocation.left / lStretchFactorX);
                    lFaceBoundingBox.top = (int)Math.Round(DocSummary.PhotoData.FaceLocation.top / lStretchFactorY);
                    lFaceBoundingBox.wdt = (int)Math.Round(DocSummary.PhotoData.FaceLocation.wdt / lStretchFactorX);
                    lFaceBoundingBox.hgt = (int)Math.Round(DocSummary.PhotoData.FaceLocation.hgt / lStretchFactorY);

                    aPaintEventArgs.Graphics.DrawRectangle(lFacePen, new Rectangle(lFaceBoundingBox.left, lFaceBoundingBox.top, lFaceBoundingBox.wdt, lFaceBoundingBox.hgt));
                    lFacePen.Dispose();
                }
            }
        }
    }
}
