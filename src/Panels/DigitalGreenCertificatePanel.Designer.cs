namespace ReaderExpo.Source.Panels
{
    partial class DigitalGreenCertificatePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.FornamesValue = new System.Windows.Forms.Label();
            this.StandardizedSurnamesValue = new System.Windows.Forms.Label();
            this.FornamesLabel = new System.Windows.Forms.Label();
            this.StandardizedSurnamesLabel = new System.Windows.Forms.Label();
            this.SurnamesLabel = new System.Windows.Forms.Label();
            this.SurnamesValue = new System.Windows.Forms.Label();
            this.OriginalDataGroupBox = new System.Windows.Forms.GroupBox();
            this.DataItemsListBox = new System.Windows.Forms.ListView();
            this.ItemName = new System.Windows.Forms.ColumnHeader();
            this.ItemValue = new System.Windows.Forms.ColumnHeader();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.VersionValue = new System.Windows.Forms.Label();
            this.StandardizedFornamesLabel = new System.Windows.Forms.Label();
            this.StandardizedFornamesValue = new System.Windows.Forms.Label();
            this.DateOfBirthLabel = new System.Windows.Forms.Label();
            this.DateOfBirthValue = new System.Windows.Forms.Label();
            this.buttonVaccinationGroup = new System.Windows.Forms.Button();
            this.buttonTestGroup = new System.Windows.Forms.Button();
            this.buttonRecoveryGroup = new System.Windows.Forms.Button();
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
            this.ContentArea.Controls.Add(this.buttonRecoveryGroup);
            this.ContentArea.Controls.Add(this.buttonTestGroup);
            this.ContentArea.Controls.Add(this.buttonVaccinationGroup);
            this.ContentArea.Controls.Add(this.DateOfBirthLabel);
            this.ContentArea.Controls.Add(this.DateOfBirthValue);
            this.ContentArea.Controls.Add(this.StandardizedFornamesLabel);
            this.ContentArea.Controls.Add(this.StandardizedFornamesValue);
            this.ContentArea.Controls.Add(this.VersionLabel);
            this.ContentArea.Controls.Add(this.VersionValue);
            this.ContentArea.Controls.Add(this.FornamesLabel);
            this.ContentArea.Controls.Add(this.FornamesValue);
            this.ContentArea.Controls.Add(this.StandardizedSurnamesValue);
            this.ContentArea.Controls.Add(this.StandardizedSurnamesLabel);
            this.ContentArea.Controls.Add(this.SurnamesLabel);
            this.ContentArea.Controls.Add(this.SurnamesValue);
            this.ContentArea.Location = new System.Drawing.Point(7, 41);
            this.ContentArea.Margin = new System.Windows.Forms.Padding(4);
            this.ContentArea.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ContentArea.Size = new System.Drawing.Size(568, 394);
            this.ContentArea.Paint += new System.Windows.Forms.PaintEventHandler(this.DigitalGreenCertificatePanel_ContentContainer_Paint);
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
            // FornamesValue
            // 
            this.FornamesValue.Font = new System.Drawing.Font("Arial", 10F);
            this.FornamesValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FornamesValue.Location = new System.Drawing.Point(159, 63);
            this.FornamesValue.Name = "FornamesValue";
            this.FornamesValue.Size = new System.Drawing.Size(398, 16);
            this.FornamesValue.TabIndex = 19;
            // 
            // StandardizedSurnamesValue
            // 
            this.StandardizedSurnamesValue.Font = new System.Drawing.Font("Arial", 10F);
            this.StandardizedSurnamesValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StandardizedSurnamesValue.Location = new System.Drawing.Point(159, 47);
            this.StandardizedSurnamesValue.Name = "StandardizedSurnamesValue";
            this.StandardizedSurnamesValue.Size = new System.Drawing.Size(398, 16);
            this.StandardizedSurnamesValue.TabIndex = 18;
            // 
            // FornamesLabel
            // 
            this.FornamesLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FornamesLabel.ForeColor = System.Drawing.Color.Black;
            this.FornamesLabel.Location = new System.Drawing.Point(6, 63);
            this.FornamesLabel.Name = "FornamesLabel";
            this.FornamesLabel.Size = new System.Drawing.Size(153, 16);
            this.FornamesLabel.TabIndex = 15;
            this.FornamesLabel.Text = "Forenames";
            // 
            // StandardizedSurnamesLabel
            // 
            this.StandardizedSurnamesLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardizedSurnamesLabel.ForeColor = System.Drawing.Color.Black;
            this.StandardizedSurnamesLabel.Location = new System.Drawing.Point(6, 47);
            this.StandardizedSurnamesLabel.Name = "StandardizedSurnamesLabel";
            this.StandardizedSurnamesLabel.Size = new System.Drawing.Size(153, 16);
            this.StandardizedSurnamesLabel.TabIndex = 14;
            this.StandardizedSurnamesLabel.Text = "Standardized Surnames";
            // 
            // SurnamesLabel
            // 
            this.SurnamesLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SurnamesLabel.ForeColor = System.Drawing.Color.Black;
            this.SurnamesLabel.Location = new System.Drawing.Point(6, 31);
            this.SurnamesLabel.Name = "SurnamesLabel";
            this.SurnamesLabel.Size = new System.Drawing.Size(153, 16);
            this.SurnamesLabel.TabIndex = 12;
            this.SurnamesLabel.Text = "Surnames";
            // 
            // SurnamesValue
            // 
            this.SurnamesValue.Font = new System.Drawing.Font("Arial", 10F);
            this.SurnamesValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SurnamesValue.Location = new System.Drawing.Point(159, 31);
            this.SurnamesValue.Name = "SurnamesValue";
            this.SurnamesValue.Size = new System.Drawing.Size(398, 16);
            this.SurnamesValue.TabIndex = 11;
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
            // StandardizedFornamesLabel
            // 
            this.StandardizedFornamesLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StandardizedFornamesLabel.ForeColor = System.Drawing.Color.Black;
            this.StandardizedFornamesLabel.Location = new System.Drawing.Point(6, 80);
            this.StandardizedFornamesLabel.Name = "StandardizedFornamesLabel";
            this.StandardizedFornamesLabel.Size = new System.Drawing.Size(153, 16);
            this.StandardizedFornamesLabel.TabIndex = 24;
            this.StandardizedFornamesLabel.Text = "Standardized Forenames";
            // 
            // StandardizedFornamesValue
            // 
            this.StandardizedFornamesValue.Font = new System.Drawing.Font("Arial", 10F);
            this.StandardizedFornamesValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StandardizedFornamesValue.Location = new System.Drawing.Point(159, 80);
            this.StandardizedFornamesValue.Name = "StandardizedFornamesValue";
            this.StandardizedFornamesValue.Size = new System.Drawing.Size(398, 16);
            this.StandardizedFornamesValue.TabIndex = 25;
            // 
            // DateOfBirthLabel
            // 
            this.DateOfBirthLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateOfBirthLabel.ForeColor = System.Drawing.Color.Black;
            this.DateOfBirthLabel.Location = new System.Drawing.Point(6, 96);
            this.DateOfBirthLabel.Name = "DateOfBirthLabel";
            this.DateOfBirthLabel.Size = new System.Drawing.Size(153, 16);
            this.DateOfBirthLabel.TabIndex = 26;
            this.DateOfBirthLabel.Text = "Date Of Birth";
            // 
            // DateOfBirthValue
            // 
            this.DateOfBirthValue.Font = new System.Drawing.Font("Arial", 10F);
            this.DateOfBirthValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DateOfBirthValue.Location = new System.Drawing.Point(159, 96);
            this.DateOfBirthValue.Name = "DateOfBirthValue";
            this.DateOfBirthValue.Size = new System.Drawing.Size(398, 16);
            this.DateOfBirthValue.TabIndex = 27;
            // 
            // buttonVaccinationGroup
            // 
            this.buttonVaccinationGroup.Location = new System.Drawing.Point(9, 157);
            this.buttonVaccinationGroup.Name = "buttonVaccinationGroup";
            this.buttonVaccinationGroup.Size = new System.Drawing.Size(120, 27);
            this.buttonVaccinationGroup.TabIndex = 28;
            this.buttonVaccinationGroup.Text = "Vaccination Group";
            this.buttonVaccinationGroup.UseVisualStyleBackColor = true;
            this.buttonVaccinationGroup.Click += new System.EventHandler(this.buttonVaccinationGroup_Click);
            // 
            // buttonTestGroup
            // 
            this.buttonTestGroup.Location = new System.Drawing.Point(145, 157);
            this.buttonTestGroup.Name = "buttonTestGroup";
            this.buttonTestGroup.Size = new System.Drawing.Size(120, 27);
            this.buttonTestGroup.TabIndex = 29;
            this.buttonTestGroup.Text = "Test Group";
            this.buttonTestGroup.UseVisualStyleBackColor = true;
            this.buttonTestGroup.Click += new System.EventHandler(this.buttonTestGroup_Click);
            // 
            // buttonRecoveryGroup
            // 
            this.buttonRecoveryGroup.Location = new System.Drawing.Point(280, 157);
            this.buttonRecoveryGroup.Name = "buttonRecoveryGroup";
            this.buttonRecoveryGroup.Size = new System.Drawing.Size(120, 27);
            this.buttonRecoveryGroup.TabIndex = 30;
            this.buttonRecoveryGroup.Text = "Recovery Group";
            this.buttonRecoveryGroup.UseVisualStyleBackColor = true;
            this.buttonRecoveryGroup.Click += new System.EventHandler(this.buttonRecoveryGroup_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 16);
            this.label1.TabIndex = 31;
            this.label1.Text = "Signature";
            // 
            // SIGNATURE_VALIDATE_VALUE
            // 
            this.SIGNATURE_VALIDATE_VALUE.Font = new System.Drawing.Font("Arial", 10F);
            this.SIGNATURE_VALIDATE_VALUE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SIGNATURE_VALIDATE_VALUE.Location = new System.Drawing.Point(159, 112);
            this.SIGNATURE_VALIDATE_VALUE.Name = "SIGNATURE_VALIDATE_VALUE";
            this.SIGNATURE_VALIDATE_VALUE.Size = new System.Drawing.Size(398, 16);
            this.SIGNATURE_VALIDATE_VALUE.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(153, 16);
            this.label3.TabIndex = 33;
            this.label3.Text = "Doc Signer Signature";
            // 
            // DOC_SIGNER_CERT_VALIDATE_VALUE
            // 
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Font = new System.Drawing.Font("Arial", 10F);
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Location = new System.Drawing.Point(159, 129);
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Name = "DOC_SIGNER_CERT_VALIDATE_VALUE";
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Size = new System.Drawing.Size(398, 16);
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.TabIndex = 34;
            // 
            // DigitalGreenCertificatePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "DigitalGreenCertificatePanel";
            this.Size = new System.Drawing.Size(582, 441);
            this.ContentArea.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.OriginalDataGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label SurnamesLabel;
        private System.Windows.Forms.Label SurnamesValue;
        private System.Windows.Forms.GroupBox OriginalDataGroupBox;
        private System.Windows.Forms.ListView DataItemsListBox;
        private System.Windows.Forms.ColumnHeader ItemName;
        private System.Windows.Forms.ColumnHeader ItemValue;
        private System.Windows.Forms.Label FornamesLabel;
        private System.Windows.Forms.Label StandardizedSurnamesLabel;
        private System.Windows.Forms.Label FornamesValue;
        private System.Windows.Forms.Label StandardizedSurnamesValue;
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.Label VersionValue;
        private System.Windows.Forms.Label DateOfBirthLabel;
        private System.Windows.Forms.Label DateOfBirthValue;
        private System.Windows.Forms.Label StandardizedFornamesLabel;
        private System.Windows.Forms.Label StandardizedFornamesValue;
        private System.Windows.Forms.Button buttonRecoveryGroup;
        private System.Windows.Forms.Button buttonTestGroup;
        private System.Windows.Forms.Button buttonVaccinationGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label SIGNATURE_VALIDATE_VALUE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label DOC_SIGNER_CERT_VALIDATE_VALUE;
    }
}
