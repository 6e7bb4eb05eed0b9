using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReaderExpo.Source.Panels
{
	partial class VDSNCDataPanel
	{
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

        #region Component Designer generated code
        
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SignatureAlgorithmValue = new System.Windows.Forms.Label();
            this.IssuingCountryValue = new System.Windows.Forms.Label();
            this.SignatureAlgorithmLabel = new System.Windows.Forms.Label();
            this.IssuingCountryLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.TypeValue = new System.Windows.Forms.Label();
            this.OriginalDataGroupBox = new System.Windows.Forms.GroupBox();
            this.DataItemsListBox = new System.Windows.Forms.ListView();
            this.ItemName = new System.Windows.Forms.ColumnHeader();
            this.ItemValue = new System.Windows.Forms.ColumnHeader();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.VersionValue = new System.Windows.Forms.Label();
            this.buttonProofOfVaccination = new System.Windows.Forms.Button();
            this.buttonProofOfTest = new System.Windows.Forms.Button();
            this.buttonProofOfRecovery = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SIGNATURE_VALIDATE_VALUE = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DOC_SIGNER_CERT_VALIDATE_VALUE = new System.Windows.Forms.Label();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            this.OriginalDataGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentArea
            // 
            this.ContentArea.Controls.Add(this.label3);
            this.ContentArea.Controls.Add(this.DOC_SIGNER_CERT_VALIDATE_VALUE);
            this.ContentArea.Controls.Add(this.label1);
            this.ContentArea.Controls.Add(this.SIGNATURE_VALIDATE_VALUE);
            this.ContentArea.Controls.Add(this.buttonProofOfRecovery);
            this.ContentArea.Controls.Add(this.buttonProofOfTest);
            this.ContentArea.Controls.Add(this.buttonProofOfVaccination);
            this.ContentArea.Controls.Add(this.VersionLabel);
            this.ContentArea.Controls.Add(this.VersionValue);
            this.ContentArea.Controls.Add(this.SignatureAlgorithmLabel);
            this.ContentArea.Controls.Add(this.SignatureAlgorithmValue);
            this.ContentArea.Controls.Add(this.IssuingCountryValue);
            this.ContentArea.Controls.Add(this.IssuingCountryLabel);
            this.ContentArea.Controls.Add(this.TypeLabel);
            this.ContentArea.Controls.Add(this.TypeValue);
            this.ContentArea.Location = new System.Drawing.Point(7, 41);
            this.ContentArea.Margin = new System.Windows.Forms.Padding(4);
            this.ContentArea.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ContentArea.Size = new System.Drawing.Size(568, 394);
            // 
            // HeaderArea
            // 
            this.HeaderArea.Location = new System.Drawing.Point(7, 6);
            this.HeaderArea.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.HeaderArea.Size = new System.Drawing.Size(568, 30);
            // 
            // Seperator
            // 
            this.Seperator.Location = new System.Drawing.Point(7, 36);
            this.Seperator.Margin = new System.Windows.Forms.Padding(4);
            this.Seperator.Size = new System.Drawing.Size(568, 5);
            // 
            // Main
            // 
            this.Main.Controls.Add(this.OriginalDataGroupBox);
            this.Main.Margin = new System.Windows.Forms.Padding(4);
            this.Main.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Main.Size = new System.Drawing.Size(582, 441);
            this.Main.Controls.SetChildIndex(this.HeaderArea, 0);
            this.Main.Controls.SetChildIndex(this.Seperator, 0);
            this.Main.Controls.SetChildIndex(this.DummyContentArea, 0);
            this.Main.Controls.SetChildIndex(this.ContentArea, 0);
            this.Main.Controls.SetChildIndex(this.OriginalDataGroupBox, 0);
            // 
            // DummyContentArea
            // 
            this.DummyContentArea.Location = new System.Drawing.Point(7, 41);
            this.DummyContentArea.Margin = new System.Windows.Forms.Padding(4);
            this.DummyContentArea.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DummyContentArea.Size = new System.Drawing.Size(568, 394);
            // 
            // SignatureAlgorithmValue
            // 
            this.SignatureAlgorithmValue.Font = new System.Drawing.Font("Arial", 10F);
            this.SignatureAlgorithmValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SignatureAlgorithmValue.Location = new System.Drawing.Point(159, 63);
            this.SignatureAlgorithmValue.Name = "SignatureAlgorithmValue";
            this.SignatureAlgorithmValue.Size = new System.Drawing.Size(398, 16);
            this.SignatureAlgorithmValue.TabIndex = 19;
            // 
            // IssuingCountryValue
            // 
            this.IssuingCountryValue.Font = new System.Drawing.Font("Arial", 10F);
            this.IssuingCountryValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IssuingCountryValue.Location = new System.Drawing.Point(159, 47);
            this.IssuingCountryValue.Name = "IssuingCountryValue";
            this.IssuingCountryValue.Size = new System.Drawing.Size(398, 16);
            this.IssuingCountryValue.TabIndex = 18;
            // 
            // SignatureAlgorithmLabel
            // 
            this.SignatureAlgorithmLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SignatureAlgorithmLabel.ForeColor = System.Drawing.Color.Black;
            this.SignatureAlgorithmLabel.Location = new System.Drawing.Point(6, 63);
            this.SignatureAlgorithmLabel.Name = "SignatureAlgorithmLabel";
            this.SignatureAlgorithmLabel.Size = new System.Drawing.Size(153, 16);
            this.SignatureAlgorithmLabel.TabIndex = 15;
            this.SignatureAlgorithmLabel.Text = "Signature Algorithm";
            // 
            // IssuingCountryLabel
            // 
            this.IssuingCountryLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IssuingCountryLabel.ForeColor = System.Drawing.Color.Black;
            this.IssuingCountryLabel.Location = new System.Drawing.Point(6, 47);
            this.IssuingCountryLabel.Name = "IssuingCountryLabel";
            this.IssuingCountryLabel.Size = new System.Drawing.Size(153, 16);
            this.IssuingCountryLabel.TabIndex = 14;
            this.IssuingCountryLabel.Text = "Issuing Country";
            // 
            // TypeLabel
            // 
            this.TypeLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeLabel.ForeColor = System.Drawing.Color.Black;
            this.TypeLabel.Location = new System.Drawing.Point(6, 31);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(153, 16);
            this.TypeLabel.TabIndex = 12;
            this.TypeLabel.Text = "Type";
            // 
            // TypeValue
            // 
            this.TypeValue.Font = new System.Drawing.Font("Arial", 10F);
            this.TypeValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TypeValue.Location = new System.Drawing.Point(159, 31);
            this.TypeValue.Name = "TypeValue";
            this.TypeValue.Size = new System.Drawing.Size(398, 16);
            this.TypeValue.TabIndex = 11;
            // 
            // OriginalDataGroupBox
            // 
            this.OriginalDataGroupBox.Controls.Add(this.DataItemsListBox);
            this.OriginalDataGroupBox.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.OriginalDataGroupBox.ForeColor = System.Drawing.Color.Black;
            this.OriginalDataGroupBox.Location = new System.Drawing.Point(10, 231);
            this.OriginalDataGroupBox.Name = "OriginalDataGroupBox";
            this.OriginalDataGroupBox.Size = new System.Drawing.Size(560, 202);
            this.OriginalDataGroupBox.TabIndex = 16;
            this.OriginalDataGroupBox.TabStop = false;
            this.OriginalDataGroupBox.Text = "Original Data";
            // 
            // DataItemsListBox
            // 
            this.DataItemsListBox.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ItemName,
            this.ItemValue});
            this.DataItemsListBox.Font = new System.Drawing.Font("Arial", 10F);
            this.DataItemsListBox.HideSelection = false;
            this.DataItemsListBox.Location = new System.Drawing.Point(0, 17);
            this.DataItemsListBox.Name = "DataItemsListBox";
            this.DataItemsListBox.Size = new System.Drawing.Size(549, 179);
            this.DataItemsListBox.TabIndex = 0;
            this.DataItemsListBox.UseCompatibleStateImageBehavior = false;
            this.DataItemsListBox.View = System.Windows.Forms.View.Details;
            // 
            // ItemName
            // 
            this.ItemName.Text = global::ReaderExpo.Resources.Application.Name;
            this.ItemName.Width = 224;
            // 
            // ItemValue
            // 
            this.ItemValue.Text = global::ReaderExpo.Resources.Application.Value;
            this.ItemValue.Width = 1096;
            // 
            // VersionLabel
            // 
            this.VersionLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VersionLabel.ForeColor = System.Drawing.Color.Black;
            this.VersionLabel.Location = new System.Drawing.Point(6, 15);
            this.VersionLabel.Name = "VersionLabel";
            this.VersionLabel.Size = new System.Drawing.Size(153, 16);
            this.VersionLabel.TabIndex = 23;
            this.VersionLabel.Text = "Version";
            // 
            // VersionValue
            // 
            this.VersionValue.Font = new System.Drawing.Font("Arial", 10F);
            this.VersionValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VersionValue.Location = new System.Drawing.Point(159, 15);
            this.VersionValue.Name = "VersionValue";
            this.VersionValue.Size = new System.Drawing.Size(398, 16);
            this.VersionValue.TabIndex = 22;
            // 
            // buttonProofOfVaccination
            // 
            this.buttonProofOfVaccination.Location = new System.Drawing.Point(9, 157);
            this.buttonProofOfVaccination.Name = "buttonProofOfVaccination";
            this.buttonProofOfVaccination.Size = new System.Drawing.Size(120, 27);
            this.buttonProofOfVaccination.TabIndex = 28;
            this.buttonProofOfVaccination.Text = "Proof of Vaccination";
            this.buttonProofOfVaccination.UseVisualStyleBackColor = true;
            this.buttonProofOfVaccination.Click += new System.EventHandler(this.buttonProofOfVaccination_Click);
            // 
            // buttonProofOfTest
            // 
            this.buttonProofOfTest.Location = new System.Drawing.Point(145, 157);
            this.buttonProofOfTest.Name = "buttonProofOfTest";
            this.buttonProofOfTest.Size = new System.Drawing.Size(120, 27);
            this.buttonProofOfTest.TabIndex = 29;
            this.buttonProofOfTest.Text = "Proof of Test";
            this.buttonProofOfTest.UseVisualStyleBackColor = true;
            this.buttonProofOfTest.Click += new System.EventHandler(this.buttonbuttonProofOfTest_Click);
            // 
            // buttonProofOfRecovery
            // 
            this.buttonProofOfRecovery.Location = new System.Drawing.Point(280, 157);
            this.buttonProofOfRecovery.Name = "buttonProofOfRecovery";
            this.buttonProofOfRecovery.Size = new System.Drawing.Size(120, 27);
            this.buttonProofOfRecovery.TabIndex = 30;
            this.buttonProofOfRecovery.Text = "Proof of Recovery";
            this.buttonProofOfRecovery.UseVisualStyleBackColor = true;
            this.buttonProofOfRecovery.Click += new System.EventHandler(this.buttonProofOfRecovery_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 16);
            this.label1.TabIndex = 31;
            this.label1.Text = "Signature";
            // 
            // SIGNATURE_VALIDATE_VALUE
            // 
            this.SIGNATURE_VALIDATE_VALUE.Font = new System.Drawing.Font("Arial", 10F);
            this.SIGNATURE_VALIDATE_VALUE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SIGNATURE_VALIDATE_VALUE.Location = new System.Drawing.Point(159, 80);
            this.SIGNATURE_VALIDATE_VALUE.Name = "SIGNATURE_VALIDATE_VALUE";
            this.SIGNATURE_VALIDATE_VALUE.Size = new System.Drawing.Size(398, 16);
            this.SIGNATURE_VALIDATE_VALUE.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(153, 16);
            this.label3.TabIndex = 35;
            this.label3.Text = "Doc Signer Signature";
            // 
            // DOC_SIGNER_CERT_VALIDATE_VALUE
            // 
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Font = new System.Drawing.Font("Arial", 10F);
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Location = new System.Drawing.Point(159, 96);
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Name = "DOC_SIGNER_CERT_VALIDATE_VALUE";
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Size = new System.Drawing.Size(398, 16);
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.TabIndex = 36;
            // 
            // VDSNCDataPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "VDSNCDataPanel";
            this.Size = new System.Drawing.Size(582, 441);
            this.ContentArea.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.OriginalDataGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        private System.ComponentModel.IContainer components;
        private Label TypeLabel;
        private Label TypeValue;
        private GroupBox OriginalDataGroupBox;
        private ListView DataItemsListBox;
        private ColumnHeader ItemName;
        private ColumnHeader ItemValue;
        private Label SignatureAlgorithmLabel;
        private Label IssuingCountryLabel;
        private Label SignatureAlgorithmValue;
        private Label IssuingCountryValue;
        private Label VersionLabel;
        private Label VersionValue;
        private Button buttonProofOfRecovery;
        private Button buttonProofOfTest;
        private Button buttonProofOfVaccination;
        private Label label1;
        private Label SIGNATURE_VALIDATE_VALUE;
        private Label label3;
        private Label DOC_SIGNER_CERT_VALIDATE_VALUE;
    }
}
