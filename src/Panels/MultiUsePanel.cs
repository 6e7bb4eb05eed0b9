/*
 * Turns the results of a small chip read into a picture, the MRZ text and two owner-drawn lists of
 * data group numbers. When a document starts, ReadExpectedDGs asks MultiUseFeature which groups to
 * read and which to validate and fills both list boxes from those answers. ProcessData then sorts
 * each incoming item into validation results, read data, a portrait or the codeline. The expected
 * lists decide what is listed and when IsAllDataReceived turns true; the received, valid and
 * invalid lists only decide the colours DGListBox_DrawItem paints. When DocSummary is set, the
 * photo and the holder details are copied into it as well.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MMM.Readers.Modules.RF;
using ReaderExpo.Source.Features;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Utils;
using DataType = MMM.Readers.FullPage.DataType;
using Res = ReaderExpo.Resources.Application;

namespace ReaderExpo.Source.Panels
{
    /// <summary>
    /// Shows the minimal chip read that MultiUseFeature requests: the DG1 MRZ, the DG2 photo (or
    /// the EDL file 6 portrait), and which of the requested data groups were read and validated.
    /// </summary>
    public class MultiUsePanel : FloatingPanel, IDocumentSummary
    {
        /// <summary>
        /// Group numbers the feature asks to read, as GetEnabledDGFiles returned them; replaced,
        /// not merged, at each document start, and may hold repeats.
        /// </summary>
        private List<int> prExpectedReadDGs = new List<int>();
        /// <summary>
        /// Group numbers that must have a validation result before IsAllDataReceived is true;
        /// replaced together with prExpectedReadDGs.
        /// </summary>
        private List<int> prExpectedValidationDGs = new List<int>();
        /// <summary>
        /// Group numbers whose data has arrived in the current document; a number may be added more
        /// than once, which Contains in IsAllDataReceived and DGListBox_DrawItem tolerates.
        /// </summary>
        private List<int> prReceivedReadDGs = new List<int>();
        /// <summary>
        /// Groups whose validation code was Valid or ValidationRequired; prValidDGs is checked
        /// before prInvalidDGs when colouring, so a group in both draws green.
        /// </summary>
        private List<int> prValidDGs = new List<int>();
        /// <summary>
        /// Groups that got any other validation result, or a result that was not a ValidationCode
        /// at all.
        /// </summary>
        private List<int> prInvalidDGs = new List<int>();

        private System.ComponentModel.IContainer components;
        private PictureBox PhotoPictureBox;
        private Label CodelineCaption;
        private Label CodelineLabel;
        private Label DGReadLabel;
        private ListBox DGReadListBox;
        private Label DGValidatedLabel;
        private ListBox DGValidatedListBox;

        /// <summary>
        /// Hands FloatingPanel this panel's ID, its title text, Capability.None and the
        /// MultiUseFeature ID; InitializeComponent must run before any other member touches the
        /// controls.
        /// </summary>
        public MultiUsePanel()
            : base(new EnumContainer(typeof(PanelID), PanelID.MultiUsePanel),
                   Res.MultiUsePanel,
                   Capability.None,
                   new EnumContainer(typeof(FeatureID), FeatureID.MultiUseFeature))
        {
            InitializeComponent();
        }

        public DocumentSummary DocSummary { get; set; }

        /// <summary>
        /// The list box items stay, since they come from the feature's settings; clearing the three
        /// result lists and invalidating both boxes makes every entry redraw red or plain.
        /// </summary>
        public override void ClearContent()
        {
            base.ClearContent();

            PhotoPictureBox.Image = null;
            CodelineLabel.Text = "";
            prReceivedReadDGs.Clear();
            prValidDGs.Clear();
            prInvalidDGs.Clear();
            DGReadListBox.Invalidate();
            DGValidatedListBox.Invalidate();
        }

        /// <summary>
        /// Runs before the document's items arrive, so both lists show the expected groups from the
        /// first ProcessData call.
        /// </summary>
        public override void OnStartOfDocumentData()
        {
            base.OnStartOfDocumentData();
            ReadExpectedDGs();
        }

        public override void ProcessData(ReaderData aData)
        {
            base.ProcessData(aData);

            // Each range gives 0 for a type outside it, so the sum is the number from whichever
            // range holds the type; OC_RESULT_LDS1_DG14 gives 14, a type in neither range gives 0
            // and falls through to the data checks.
            int lDG = GetDGNumber(aData.DataType, DataType.OC_RESULT_DG1, DataType.OC_RESULT_DG16)
                    + GetDGNumber(aData.DataType, DataType.OC_RESULT_LDS1_DG1, DataType.OC_RESULT_LDS1_DG14);
            if (lDG > 0)
            {
                // ValidationRequired counts as validated, as on the ePassport panel.
                if ((aData.Data is ValidationCode)
                    && (((ValidationCode)aData.Data == ValidationCode.Valid) || ((ValidationCode)aData.Data == ValidationCode.ValidationRequired)))
                {
                    prValidDGs.Add(lDG);
                }
                else
                {
                    prInvalidDGs.Add(lDG);
                }
                DGValidatedListBox.Invalidate();
                // A validation result is never also treated as data, so the photo and codeline
                // checks below are skipped.
                return;
            }

            // Data groups from either range map onto the same numbers 1 to 16, so DATA_DG2 and
            // DATA_LDS1_DG2 both count as group 2.
            lDG = GetDGNumber(aData.DataType, DataType.DATA_DG1, DataType.DATA_DG16)
                + GetDGNumber(aData.DataType, DataType.DATA_LDS1_DG1, DataType.DATA_LDS1_DG14);
            if (lDG > 0)
            {
                prReceivedReadDGs.Add(lDG);
                DGReadListBox.Invalidate();

                // DG2 holds the passport photo and EDL file 6 the licence portrait. Only an image
                // that decodes is shown.
                if (((lDG == 2) || (lDG == 6)) && (aData.Data is byte[]))
                {
                    // A null result means the bytes did not decode; the previous picture and
                    // summary photo then stay as they were.
                    Bitmap lPhoto = Utilities.ConvertBitmap(aData.Data as byte[]);
                    if (lPhoto != null)
                    {
                        PhotoPictureBox.Image = lPhoto;
                        if (DocSummary != null)
                        {
                            // The same Bitmap object goes to the panel and to the summary.
                            DocSummary.Photo = lPhoto;
                        }
                    }
                }
            }
            else if ((aData.DataType == DataType.DATA_MRZ) && (aData.Data is CodelineData))
            {
                ShowCodeline((CodelineData)aData.Data);
            }
        }

        /// <summary>
        /// Every requested data group has been read, and has a validation result if one was
        /// requested.
        /// </summary>
        public override bool IsAllDataReceived()
        {
            // Every expected read group must appear among the received ones; with both expected
            // lists empty the method returns true at once.
            foreach (int lDG in prExpectedReadDGs)
            {
                if (!prReceivedReadDGs.Contains(lDG))
                {
                    return false;
                }
            }
            // A group counts as having a result whether it passed or failed, so an invalid group
            // does not hold the panel back.
            foreach (int lDG in prExpectedValidationDGs)
            {
                if (!prValidDGs.Contains(lDG) && !prInvalidDGs.Contains(lDG))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Lists the data groups the feature currently requests, once each and in order. EDL file
        /// numbers share the list with the DG numbers.
        /// </summary>
        private void ReadExpectedDGs()
        {
            // With no MultiUseFeature found, the expected lists and list box items from the
            // previous document are left as they were.
            MultiUseFeature lFeature = CoreManager.Instance.FeatureManager.GetFeature(new EnumContainer(typeof(FeatureID), FeatureID.MultiUseFeature)) as MultiUseFeature;
            if (lFeature == null)
            {
                return;
            }

            prExpectedReadDGs = lFeature.GetEnabledDGFiles();
            prExpectedValidationDGs = lFeature.GetEnabledDGValidation();
            FillDGList(DGReadListBox, prExpectedReadDGs);
            FillDGList(DGValidatedListBox, prExpectedValidationDGs);
        }

        private void FillDGList(ListBox aListBox, List<int> aDGs)
        {
            // The SortedSet drops repeats and orders the numbers, so a feature answer of 6, 2, 2
            // is listed as 2 and 6.
            SortedSet<int> lDGs = new SortedSet<int>(aDGs);
            aListBox.Items.Clear();
            foreach (int lDG in lDGs)
            {
                aListBox.Items.Add(lDG);
            }
        }

        /// <summary>
        /// The data group number of a type within [aFirst, aLast], for example DATA_DG2 gives 2;
        /// 0 outside the range.
        /// </summary>
        private static int GetDGNumber(DataType aDataType, DataType aFirst, DataType aLast)
        {
            // Relies on the DataType values of a range being consecutive: with aFirst DATA_DG1,
            // the type two places later gives 1 + 2 = 3.
            if ((aDataType >= aFirst) && (aDataType <= aLast))
            {
                return 1 + (aDataType - aFirst);
            }
            return 0;
        }

        /// <summary>
        /// Shows the MRZ lines and copies the holder details into the shared summary. The MRZ years
        /// have two digits: birth years above this year's two digits are in the 1900s, expiry years
        /// are in the 2000s.
        /// </summary>
        private void ShowCodeline(CodelineData aData)
        {
            // A two-line code gives two lines; Line3 is added only when LineCount is exactly 3.
            CodelineLabel.Text = aData.Line1 + Environment.NewLine + aData.Line2
                               + ((aData.LineCount == 3) ? Environment.NewLine + aData.Line3 : "");

            if (DocSummary == null)
            {
                return;
            }

            // An impossible date throws and leaves the summary's date as it was.
            try
            {
                // With this year's two digits at 25, a birth year of 74 is above 25 and becomes
                // 1974, while 05 and 25 become 2005 and 2025.
                int lYear = aData.DateOfBirth.Year + ((aData.DateOfBirth.Year > DateTime.Now.Year - 2000) ? 1900 : 2000);
                DocSummary.BirthDate = new DateTime(lYear, aData.DateOfBirth.Month, aData.DateOfBirth.Day);
            }
            catch { }
            try
            {
                // Expiry years always get 2000 added, so 12 becomes 2012.
                DocSummary.ExpirationDate = new DateTime(aData.ExpiryDate.Year + 2000, aData.ExpiryDate.Month, aData.ExpiryDate.Day);
            }
            catch { }
            // Forenames wins when it holds text; otherwise Forename is used, and the single space
            // is always inserted before Surname.
            DocSummary.FullName = (!string.IsNullOrEmpty(aData.Forenames) ? aData.Forenames : aData.Forename) + " " + aData.Surname;
            DocSummary.Gender = aData.Sex;
            DocSummary.DocumentNumber = aData.DocNumber;
            DocSummary.Nationality = aData.Nationality;
        }

        /// <summary>
        /// Requested groups draw green once read (or validated) and red until then (or when
        /// invalid); a requested group with no validation result yet keeps the default look.
        /// </summary>
        private void DGListBox_DrawItem(object aSender, DrawItemEventArgs aEventArgs)
        {
            // Both list boxes share this handler, so the sender decides which rules apply.
            ListBox lListBox = (ListBox)aSender;
            // Windows Forms can raise DrawItem with index -1 for an empty list; such calls draw
            // nothing.
            if (aEventArgs.Index < 0 || aEventArgs.Index >= lListBox.Items.Count)
            {
                return;
            }

            int lDG = (int)lListBox.Items[aEventArgs.Index];
            Color lColour = Color.Empty;
            // In the read list every entry is either green or red; only the validated list can
            // leave an entry uncoloured.
            if (lListBox == DGReadListBox)
            {
                lColour = prReceivedReadDGs.Contains(lDG) ? Color.Green : Color.Red;
            }
            else if (prValidDGs.Contains(lDG))
            {
                lColour = Color.Green;
            }
            else if (prInvalidDGs.Contains(lDG))
            {
                lColour = Color.Red;
            }

            aEventArgs.DrawBackground();
            Brush lTextBrush = Brushes.Black;
            // Color.Empty marks a group with no result yet: the default background stays and the
            // text is black; coloured cells get white text.
            if (lColour != Color.Empty)
            {
                using (SolidBrush lBrush = new SolidBrush(lColour))
                {
                    aEventArgs.Graphics.FillRectangle(lBrush, aEventArgs.Bounds);
                }
                lTextBrush = Brushes.White;
            }

            StringFormat lStringFormat = new StringFormat();
            lStringFormat.Alignment = StringAlignment.Center;
            aEventArgs.Graphics.DrawString("DG" + lDG, aEventArgs.Font, lTextBrush, aEventArgs.Bounds, lStringFormat);
            lStringFormat.Dispose();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true; base.Dispose always
        /// runs, for both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PhotoPictureBox = new System.Windows.Forms.PictureBox();
            this.CodelineCaption = new System.Windows.Forms.Label();
            this.CodelineLabel = new System.Windows.Forms.Label();
            this.DGReadLabel = new System.Windows.Forms.Label();
            this.DGReadListBox = new System.Windows.Forms.ListBox();
            this.DGValidatedLabel = new System.Windows.Forms.Label();
            this.DGValidatedListBox = new System.Windows.Forms.ListBox();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentArea
            // 
            this.ContentArea.Controls.Add(this.PhotoPictureBox);
            this.ContentArea.Controls.Add(this.CodelineCaption);
            this.ContentArea.Controls.Add(this.CodelineLabel);
            this.ContentArea.Controls.Add(this.DGReadLabel);
            this.ContentArea.Controls.Add(this.DGReadListBox);
            this.ContentArea.Controls.Add(this.DGValidatedLabel);
            this.ContentArea.Controls.Add(this.DGValidatedListBox);
            this.ContentArea.Size = new System.Drawing.Size(487, 175);
            // 
            // HeaderArea
            // 
            this.HeaderArea.Size = new System.Drawing.Size(487, 30);
            // 
            // Seperator
            // 
            this.Seperator.Size = new System.Drawing.Size(487, 5);
            // 
            // Main
            // 
            this.Main.Size = new System.Drawing.Size(497, 220);
            // 
            // DummyContentArea
            // 
            this.DummyContentArea.Size = new System.Drawing.Size(487, 175);
            // 
            // PhotoPictureBox
            // 
            this.PhotoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PhotoPictureBox.Location = new System.Drawing.Point(6, 6);
            this.PhotoPictureBox.Name = "PhotoPictureBox";
            this.PhotoPictureBox.Size = new System.Drawing.Size(125, 160);
            this.PhotoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PhotoPictureBox.TabIndex = 0;
            this.PhotoPictureBox.TabStop = false;
            // 
            // CodelineCaption
            // 
            this.CodelineCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.CodelineCaption.Location = new System.Drawing.Point(140, 6);
            this.CodelineCaption.Name = "CodelineCaption";
            this.CodelineCaption.Size = new System.Drawing.Size(340, 16);
            this.CodelineCaption.TabIndex = 1;
            this.CodelineCaption.Text = Res.DG1MRZ;
            // 
            // CodelineLabel
            // 
            this.CodelineLabel.BackColor = System.Drawing.Color.White;
            this.CodelineLabel.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodelineLabel.Location = new System.Drawing.Point(140, 24);
            this.CodelineLabel.Name = "CodelineLabel";
            this.CodelineLabel.Size = new System.Drawing.Size(340, 50);
            this.CodelineLabel.TabIndex = 2;
            // 
            // DGReadLabel
            // 
            this.DGReadLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DGReadLabel.Location = new System.Drawing.Point(140, 84);
            this.DGReadLabel.Name = "DGReadLabel";
            this.DGReadLabel.Size = new System.Drawing.Size(165, 16);
            this.DGReadLabel.TabIndex = 3;
            this.DGReadLabel.Text = Res.DGRead;
            // 
            // DGReadListBox
            // 
            this.DGReadListBox.ColumnWidth = 40;
            this.DGReadListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DGReadListBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.DGReadListBox.ItemHeight = 16;
            this.DGReadListBox.Location = new System.Drawing.Point(140, 102);
            this.DGReadListBox.MultiColumn = true;
            this.DGReadListBox.Name = "DGReadListBox";
            this.DGReadListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.DGReadListBox.Size = new System.Drawing.Size(165, 36);
            this.DGReadListBox.TabIndex = 4;
            this.DGReadListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DGListBox_DrawItem);
            // 
            // DGValidatedLabel
            // 
            this.DGValidatedLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DGValidatedLabel.Location = new System.Drawing.Point(315, 84);
            this.DGValidatedLabel.Name = "DGValidatedLabel";
            this.DGValidatedLabel.Size = new System.Drawing.Size(165, 16);
            this.DGValidatedLabel.TabIndex = 5;
            this.DGValidatedLabel.Text = Res.DGValidated;
            // 
            // DGValidatedListBox
            // 
            this.DGValidatedListBox.ColumnWidth = 40;
            this.DGValidatedListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DGValidatedListBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.DGValidatedListBox.ItemHeight = 16;
            this.DGValidatedListBox.Location = new System.Drawing.Point(315, 102);
            this.DGValidatedListBox.MultiColumn = true;
            this.DGValidatedListBox.Name = "DGValidatedListBox";
            this.DGValidatedListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.DGValidatedListBox.Size = new System.Drawing.Size(165, 36);
            this.DGValidatedListBox.TabIndex = 6;
            this.DGValidatedListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DGListBox_DrawItem);
            // 
            // MultiUsePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "MultiUsePanel";
            this.Size = new System.Drawing.Size(497, 220);
            this.ContentArea.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PhotoPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
