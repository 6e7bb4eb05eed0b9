/*
 * Shows a summary of the document holder as a photo, a two-column table of captions and values,
 * and a read-only box of magstripe tracks. It reads all of this from a DocumentSummary object set
 * from outside. The constructor builds the table rows through AddRow and keeps each value label in
 * a field. At the start of each document the summary's fields are set to null; at the end of the
 * data, and on activation, ShowSummary blanks the display and refills it from the summary.
 * ClearContent blanks the display but leaves the summary as it is.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Utils;
using Res = ReaderExpo.Resources.Application;

namespace ReaderExpo.Source.Panels
{
    /// <summary>
    /// Shows the holder summary that the other panels fill while a document is read: photo, name,
    /// address, nationality, birth date and age, expiry date, document number, sex and magstripe
    /// tracks. Its feature routes no data to it; it reads the shared DocumentSummary instead.
    /// </summary>
    public class DocumentSummaryPanel : FloatingPanel, IDocumentSummary
    {
        private System.ComponentModel.IContainer components;
        private PictureBox PhotoPictureBox;
        private TableLayoutPanel SummaryTable;
        private TextBox TracksTextBox;

        private Label FullNameValue;
        private Label AddressValue;
        private Label NationalityValue;
        private Label BirthDateValue;
        private Label AgeValue;
        private Label ExpiryDateValue;
        private Label DocumentNumberValue;
        private Label SexValue;

        public DocumentSummaryPanel()
            : base(new EnumContainer(typeof(PanelID), PanelID.DocumentSummaryPanel),
                   Res.DocumentSummaryPanel,
                   Capability.None,
                   new EnumContainer(typeof(FeatureID), FeatureID.DocumentSummaryFeature))
        {
            InitializeComponent();

            // The rows appear top to bottom in the order of these calls. They must come after
            // InitializeComponent, because AddRow takes SummaryTable.RowCount, set to 0 there, as
            // the next row index.
            FullNameValue = AddRow(Res.Name);
            AddressValue = AddRow("Address");
            NationalityValue = AddRow(Res.Nationality);
            BirthDateValue = AddRow(Res.DateOfBirth);
            AgeValue = AddRow("Age");
            ExpiryDateValue = AddRow(Res.ExpiryDate);
            DocumentNumberValue = AddRow(Res.DocumentNumber);
            SexValue = AddRow(Res.Sex);
        }

        /// <summary>
        /// The summary shared by every IDocumentSummary panel; null until a scheme is shown.
        /// </summary>
        public DocumentSummary DocSummary { get; set; }

        public override void OnActivation()
        {
            base.OnActivation();
            // The panel shows whatever the summary holds now, so a panel opened after a read shows
            // the last document at once.
            ShowSummary();
        }

        public override void ClearContent()
        {
            base.ClearContent();
            ClearValues();
        }

        private void ClearValues()
        {
            PhotoPictureBox.Image = null;
            // The tracks box is emptied here because ShowSummary adds to it with AppendText rather
            // than replacing its text.
            TracksTextBox.Text = "";
            foreach (Control lControl in SummaryTable.Controls)
            {
                // Only the value column (1) is cleared; the captions stay.
                if (SummaryTable.GetColumn(lControl) == 1)
                {
                    lControl.Text = "";
                }
            }
        }

        /// <summary>
        /// A new document starts with an empty summary, so values of the previous document (for
        /// example its photo or magstripe tracks) are not shown with the new one. The other panels
        /// fill it again as their data arrives.
        /// </summary>
        public override void OnStartOfDocumentData()
        {
            base.OnStartOfDocumentData();

            // Without a summary there is nothing to reset; ShowSummary then leaves every value
            // blank.
            if (DocSummary != null)
            {
                DocSummary.Photo = null;
                DocSummary.PhotoData = null;
                DocSummary.FullName = null;
                DocSummary.Address = null;
                DocSummary.Nationality = null;
                DocSummary.BirthDate = null;
                DocSummary.ExpirationDate = null;
                DocSummary.DocumentNumber = null;
                DocSummary.Gender = null;
                DocSummary.MsrTrack1 = null;
                DocSummary.MsrTrack2 = null;
                DocSummary.MsrTrack3 = null;
            }
        }

        /// <summary>
        /// The other panels have filled the summary by now.
        /// </summary>
        public override void OnEndOfDocumentData()
        {
            base.OnEndOfDocumentData();
            ShowSummary();
        }

        /// <summary>
        /// Nothing is expected beyond the end of the document data.
        /// </summary>
        public override bool IsAllDataReceived()
        {
            return true;
        }

        private void ShowSummary()
        {
            // Blanking first means a missing summary, or a null field in it, shows as empty rather
            // than as the previous document's value.
            ClearValues();
            if (DocSummary == null)
            {
                return;
            }

            PhotoPictureBox.Image = DocSummary.Photo;
            FullNameValue.Text = DocSummary.FullName;
            AddressValue.Text = DocSummary.Address;
            NationalityValue.Text = DocSummary.Nationality;
            // ToShortDateString formats the date with the current culture, so the same date may
            // look different on other machines.
            BirthDateValue.Text = DocSummary.BirthDate.HasValue ? DocSummary.BirthDate.Value.ToShortDateString() : "";
            // Age throws for a birth date in the future (a misread two-digit year).
            AgeValue.Text = (DocSummary.BirthDate.HasValue && DocSummary.BirthDate.Value <= DateTime.Now) ? DocSummary.Age.ToString() : "";
            ExpiryDateValue.Text = DocSummary.ExpirationDate.HasValue ? DocSummary.ExpirationDate.Value.ToShortDateString() : "";
            DocumentNumberValue.Text = DocSummary.DocumentNumber;
            SexValue.Text = DocSummary.Gender;

            // The two arrays are paired by index, so entry i of lTracks is shown with caption i.
            // Null or empty tracks are skipped, so a card with only track 2 gives a single line:
            // the track 2 caption, a colon, then its data.
            string[] lTrackNames = { Res.Track1, Res.Track2, Res.Track3 };
            string[] lTracks = { DocSummary.MsrTrack1, DocSummary.MsrTrack2, DocSummary.MsrTrack3 };
            for (int i = 0; i < lTracks.Length; i++)
            {
                if (!string.IsNullOrEmpty(lTracks[i]))
                {
                    TracksTextBox.AppendText(string.Format("{0}: {1}{2}", lTrackNames[i], lTracks[i], Environment.NewLine));
                }
            }
        }

        /// <summary>
        /// Adds a caption and an empty value label as the next row of the table and returns the
        /// value label.
        /// </summary>
        private Label AddRow(string aCaption)
        {
            Label lCaption = new Label();
            lCaption.AutoSize = true;
            lCaption.Font = new Font("Arial", 9F, FontStyle.Bold);
            lCaption.Text = aCaption;

            Label lValue = new Label();
            lValue.AutoSize = true;
            lValue.Font = new Font("Arial", 9F, FontStyle.Regular);

            // The postfix ++ returns the old count. The first call therefore gets row 0 and leaves
            // RowCount at 1, and the eighth call gets row 7. Each row gets an AutoSize style, so
            // its height fits its labels.
            int lRow = SummaryTable.RowCount++;
            SummaryTable.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // The caption goes in column 0 and the value in column 1; ClearValues relies on this
            // and blanks only column 1.
            SummaryTable.Controls.Add(lCaption, 0, lRow);
            SummaryTable.Controls.Add(lValue, 1, lRow);
            return lValue;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// SummaryTable starts with two columns and no rows. Column 0 is sized to fit the captions
        /// and column 1 takes the remaining width. The constructor's AddRow calls add the rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PhotoPictureBox = new System.Windows.Forms.PictureBox();
            this.SummaryTable = new System.Windows.Forms.TableLayoutPanel();
            this.TracksTextBox = new System.Windows.Forms.TextBox();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentArea
            // 
            this.ContentArea.Controls.Add(this.PhotoPictureBox);
            this.ContentArea.Controls.Add(this.SummaryTable);
            this.ContentArea.Controls.Add(this.TracksTextBox);
            this.ContentArea.Size = new System.Drawing.Size(487, 280);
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
            this.Main.Size = new System.Drawing.Size(497, 325);
            // 
            // DummyContentArea
            // 
            this.DummyContentArea.Size = new System.Drawing.Size(487, 280);
            // 
            // PhotoPictureBox
            // 
            this.PhotoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PhotoPictureBox.Location = new System.Drawing.Point(6, 6);
            this.PhotoPictureBox.Name = "PhotoPictureBox";
            this.PhotoPictureBox.Size = new System.Drawing.Size(135, 175);
            this.PhotoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PhotoPictureBox.TabIndex = 0;
            this.PhotoPictureBox.TabStop = false;
            // 
            // SummaryTable
            // 
            this.SummaryTable.ColumnCount = 2;
            this.SummaryTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.SummaryTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SummaryTable.Location = new System.Drawing.Point(150, 6);
            this.SummaryTable.Name = "SummaryTable";
            this.SummaryTable.RowCount = 0;
            this.SummaryTable.Size = new System.Drawing.Size(330, 175);
            this.SummaryTable.TabIndex = 1;
            // 
            // TracksTextBox
            // 
            this.TracksTextBox.BackColor = System.Drawing.Color.White;
            this.TracksTextBox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TracksTextBox.Location = new System.Drawing.Point(6, 190);
            this.TracksTextBox.Multiline = true;
            this.TracksTextBox.Name = "TracksTextBox";
            this.TracksTextBox.ReadOnly = true;
            this.TracksTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.TracksTextBox.Size = new System.Drawing.Size(474, 84);
            this.TracksTextBox.TabIndex = 2;
            this.TracksTextBox.WordWrap = false;
            // 
            // DocumentSummaryPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "DocumentSummaryPanel";
            this.Size = new System.Drawing.Size(497, 325);
            this.ContentArea.ResumeLayout(false);
            this.ContentArea.PerformLayout();
            this.Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PhotoPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
