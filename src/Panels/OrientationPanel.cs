/*
 * Lets the user pick which document features the reader uses for automatic orientation, stored as
 * bit flags in the reader's autoOrientation setting. The constructor reads the current mask into
 * lastAutoOrientation and ticks the matching check boxes. Any check box change enables Save and
 * Cancel. Save builds a new mask, writes it back and, on success, adopts it as the new baseline.
 * Cancel restores the boxes from that baseline, and starting the data timer does the same.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.Utils;
using ReaderExpoCore.Source.FloatingWindow;

namespace ReaderExpo.Source.Panels
{
    public class OrientationPanel : FloatingPanel
    {
        /// <summary>
        /// Mask last read from or saved to the reader; Cancel and the data timer start restore the
        /// check boxes from it.
        /// </summary>
        private int lastAutoOrientation;

        private System.ComponentModel.IContainer components;
        private Button buttonApplyScale;
        private Button buttonCancelScale;
        private Label labelOrientationInfo;
        private CheckBox checkBoxBarcode;
        private CheckBox checkBoxMagstripeTop;
        private CheckBox checkBoxMRZ;

        public OrientationPanel()
            : base(new EnumContainer(typeof(PanelID), PanelID.OrientationPanel),
                ReaderExpo.Resources.Application.OrientationPanel,
                Capability.None,
                new[]{new EnumContainer(typeof(FeatureID), FeatureID.OrientationFeature)})
        {
            InitializeComponent();

            labelOrientationInfo.Text = ReaderExpo.Resources.Application.OrientationInfo;
            buttonCancelScale.Text = ReaderExpo.Resources.Application.Cancel;
            buttonApplyScale.Text = ReaderExpo.Resources.Application.Save;

            MMM.Readers.FullPage.ReaderSettings aSettings;
            MMM.Readers.FullPage.Reader.GetSettings(out aSettings);
            lastAutoOrientation = aSettings.puDataToSend.autoOrientation;
            // Bit 1 is MRZ, bit 2 magstripe and bit 8 barcode; the same tests are repeated in
            // buttonCancelScale_Click.
            checkBoxMRZ.Checked = ((lastAutoOrientation & 1) > 0);
            checkBoxMagstripeTop.Checked = ((lastAutoOrientation & 2) > 0);
            checkBoxBarcode.Checked = ((lastAutoOrientation & 8) > 0);

            // Setting Checked above can raise CheckedChanged, which enables both buttons, so they
            // are disabled only after the boxes are set.
            buttonCancelScale.Enabled = false;
            buttonApplyScale.Enabled = false;

            OnStopDataTimer += OrientationPanel_OnStopDataTimer;
            OnStartDataTimer += OrientationPanel_OnStartDataTimer;
        }
        /// <summary>
        /// Adds nothing of its own and passes the settings straight to the base class.
        /// </summary>
        public override void ExtractReaderSettings(ref MMM.Readers.FullPage.ReaderSettings aSettings)
        {
            base.ExtractReaderSettings(ref aSettings);
        }

        private void buttonApplyScale_Click(object sender, EventArgs e)
        {
            // Fresh settings are read so that only autoOrientation changes and every other field
            // is written back as it was.
            MMM.Readers.FullPage.ReaderSettings aSettings;
            MMM.Readers.ErrorCode errCode = MMM.Readers.FullPage.Reader.GetSettings(out aSettings);

            int orientation = 0;
            if (checkBoxMRZ.Checked)
            {
                orientation |= 1;
            }
            if (checkBoxMagstripeTop.Checked)
            {
                orientation |= 2;
            }
            if (checkBoxBarcode.Checked)
            {
                // Barcode also sets bits 32 and 64, but loading and Cancel test only bit 8. For
                // example, MRZ plus Barcode gives 1|8|32|64 = 105.
                orientation |= 8;
                orientation |= 32;
                orientation |= 64;
            }
            aSettings.puDataToSend.autoOrientation = orientation;

            errCode = MMM.Readers.FullPage.Reader.UpdateSettings(aSettings);
            if (errCode == MMM.Readers.ErrorCode.NO_ERROR_OCCURRED)
            {
                buttonCancelScale.Enabled = false;
                buttonApplyScale.Enabled = false;
                // The baseline moves only on success, so after a failed save Cancel still returns
                // to the last mask the reader accepted.
                lastAutoOrientation = orientation;
            }
            else
            {
                MessageBox.Show(string.Format(ReaderExpo.Resources.Application.ErrorSavingChanges, errCode.ToString()));
            }
        }

        private void buttonCancelScale_Click(object sender, EventArgs e)
        {
            checkBoxMRZ.Checked = ((lastAutoOrientation & 1) > 0);
            checkBoxMagstripeTop.Checked = ((lastAutoOrientation & 2) > 0);
            checkBoxBarcode.Checked = ((lastAutoOrientation & 8) > 0);

            // Restoring the boxes re-enables the buttons through CheckedChanged, so they are
            // disabled afterwards.
            buttonCancelScale.Enabled = false;
            buttonApplyScale.Enabled = false;
        }

        private void OrientationPanel_OnStopDataTimer(object sender, DataTimerEventArgs e)
        {
        }

        private void OrientationPanel_OnStartDataTimer(object sender, DataTimerEventArgs e)
        {
            // Discards unsaved check box edits whenever the data timer starts. The null arguments
            // are never read by the handler.
            buttonCancelScale_Click(this, null);
        }

        /// <summary>
        /// All three CheckedChanged handlers only mark the panel as having unsaved edits.
        /// </summary>
        private void checkBoxMRZ_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        private void checkBoxMagstripeTop_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        private void checkBoxBarcode_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null here, because InitializeComponent never creates it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows
        private void InitializeComponent()
        {
            this.buttonApplyScale = new System.Windows.Forms.Button();
            this.buttonCancelScale = new System.Windows.Forms.Button();
            this.labelOrientationInfo = new System.Windows.Forms.Label();
            this.checkBoxMRZ = new System.Windows.Forms.CheckBox();
            this.checkBoxMagstripeTop = new System.Windows.Forms.CheckBox();
            this.checkBoxBarcode = new System.Windows.Forms.CheckBox();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            this.SuspendLayout();
            //
            // ContentArea
            //
            this.ContentArea.Controls.Add(this.checkBoxBarcode);
            this.ContentArea.Controls.Add(this.checkBoxMagstripeTop);
            this.ContentArea.Controls.Add(this.checkBoxMRZ);
            this.ContentArea.Controls.Add(this.labelOrientationInfo);
            this.ContentArea.Controls.Add(this.buttonCancelScale);
            this.ContentArea.Controls.Add(this.buttonApplyScale);
            this.ContentArea.Size = new System.Drawing.Size(310, 160);
            //
            // MainPanel
            //
            this.Main.Size = new System.Drawing.Size(320, 205);
            //
            // DummyContentArea
            //
            this.DummyContentArea.Dock = System.Windows.Forms.DockStyle.None;
            //
            // buttonApplyScale
            //
            this.buttonApplyScale.Location = new System.Drawing.Point(212, 128);
            this.buttonApplyScale.Name = "buttonApplyScale";
            this.buttonApplyScale.Size = new System.Drawing.Size(93, 27);
            this.buttonApplyScale.TabIndex = 2;
            this.buttonApplyScale.Text = "Save";
            this.buttonApplyScale.UseVisualStyleBackColor = true;
            this.buttonApplyScale.Click += new System.EventHandler(this.buttonApplyScale_Click);
            //
            // buttonCancelScale
            //
            this.buttonCancelScale.Location = new System.Drawing.Point(113, 128);
            this.buttonCancelScale.Name = "buttonCancelScale";
            this.buttonCancelScale.Size = new System.Drawing.Size(93, 27);
            this.buttonCancelScale.TabIndex = 4;
            this.buttonCancelScale.Text = "Cancel";
            this.buttonCancelScale.UseVisualStyleBackColor = true;
            this.buttonCancelScale.Click += new System.EventHandler(this.buttonCancelScale_Click);
            //
            // labelOrientationInfo
            //
            this.labelOrientationInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOrientationInfo.Location = new System.Drawing.Point(10, 12);
            this.labelOrientationInfo.Name = "labelOrientationInfo";
            this.labelOrientationInfo.Size = new System.Drawing.Size(290, 43);
            this.labelOrientationInfo.TabIndex = 5;
            this.labelOrientationInfo.Text = "Select the features to use for determining document orientation.";
            //
            // checkBoxMRZ
            //
            this.checkBoxMRZ.AutoSize = true;
            this.checkBoxMRZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMRZ.Location = new System.Drawing.Point(48, 58);
            this.checkBoxMRZ.Name = "checkBoxMRZ";
            this.checkBoxMRZ.Size = new System.Drawing.Size(54, 20);
            this.checkBoxMRZ.TabIndex = 6;
            this.checkBoxMRZ.Text = "MRZ";
            this.checkBoxMRZ.UseVisualStyleBackColor = true;
            this.checkBoxMRZ.CheckedChanged += new System.EventHandler(this.checkBoxMRZ_CheckedChanged);
            //
            // checkBoxMagstripeTop
            //
            this.checkBoxMagstripeTop.AutoSize = true;
            this.checkBoxMagstripeTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMagstripeTop.Location = new System.Drawing.Point(48, 84);
            this.checkBoxMagstripeTop.Name = "checkBoxMagstripeTop";
            this.checkBoxMagstripeTop.Size = new System.Drawing.Size(89, 20);
            this.checkBoxMagstripeTop.TabIndex = 7;
            this.checkBoxMagstripeTop.Text = "Magstripe";
            this.checkBoxMagstripeTop.UseVisualStyleBackColor = true;
            this.checkBoxMagstripeTop.CheckedChanged += new System.EventHandler(this.checkBoxMagstripeTop_CheckedChanged);
            //
            // checkBoxBarcode
            //
            this.checkBoxBarcode.AutoSize = true;
            this.checkBoxBarcode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBarcode.Location = new System.Drawing.Point(170, 58);
            this.checkBoxBarcode.Name = "checkBoxBarcode";
            this.checkBoxBarcode.Size = new System.Drawing.Size(80, 20);
            this.checkBoxBarcode.TabIndex = 8;
            this.checkBoxBarcode.Text = "Barcode";
            this.checkBoxBarcode.UseVisualStyleBackColor = true;
            this.checkBoxBarcode.CheckedChanged += new System.EventHandler(this.checkBoxBarcode_CheckedChanged);
            //
            // OrientationPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OrientationPanel";
            this.Size = new System.Drawing.Size(320, 205);
            this.ContentArea.ResumeLayout(false);
            this.ContentArea.PerformLayout();
            this.Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Windows
    }
}
