using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using ReaderExpoCore.Source;
using ReaderExpo.Source;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.FloatingPanel;
using MMM.Readers;
namespace ReaderExpo.Source.Panels
{
    partial class DDDocDataPanel
    {
        private IContainer components;
        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.Label DoucmentTypeValue;
        private System.Windows.Forms.GroupBox OriginalDataGroupBox;
        private System.Windows.Forms.ListView DataItemsListBox;
        private System.Windows.Forms.ColumnHeader ItemName;
        private System.Windows.Forms.ColumnHeader ItemValue;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label CreationDateLabel ;
        private System.Windows.Forms.Label IssueDateValue;
        private System.Windows.Forms.Label CreationDateValue;
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.Label VersionValue;
        private Label label3;
        private Label DOC_SIGNER_CERT_VALIDATE_VALUE;
        private Label label1;
        private Label SIGNATURE_VALIDATE_VALUE;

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
            this.IssueDateValue = new System.Windows.Forms.Label();
            this.CreationDateValue = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.CreationDateLabel = new System.Windows.Forms.Label();
            this.TypeLabel = new System.Windows.Forms.Label();
            this.DoucmentTypeValue = new System.Windows.Forms.Label();
            this.OriginalDataGroupBox = new System.Windows.Forms.GroupBox();
            this.DataItemsListBox = new System.Windows.Forms.ListView();
            this.ItemName = new System.Windows.Forms.ColumnHeader();
            this.ItemValue = new System.Windows.Forms.ColumnHeader();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.VersionValue = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DOC_SIGNER_CERT_VALIDATE_VALUE = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SIGNATURE_VALIDATE_VALUE = new System.Windows.Forms.Label();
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
            this.ContentArea.Controls.Add(this.VersionLabel);
            this.ContentArea.Controls.Add(this.VersionValue);
            this.ContentArea.Controls.Add(this.IssueDateLabel);
            this.ContentArea.Controls.Add(this.IssueDateValue);
            this.ContentArea.Controls.Add(this.CreationDateValue);
            this.ContentArea.Controls.Add(this.CreationDateLabel);
            this.ContentArea.Controls.Add(this.TypeLabel);
            this.ContentArea.Controls.Add(this.DoucmentTypeValue);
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
            // IssueDateValue
            // 
            this.IssueDateValue.Font = new System.Drawing.Font("Arial", 10F);
            this.IssueDateValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IssueDateValue.Location = new System.Drawing.Point(159, 63);
            this.IssueDateValue.Name = "IssueDateValue";
            this.IssueDateValue.Size = new System.Drawing.Size(398, 16);
            this.IssueDateValue.TabIndex = 19;
            // 
            // CreationDateValue
            // 
            this.CreationDateValue.Font = new System.Drawing.Font("Arial", 10F);
            this.CreationDateValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CreationDateValue.Location = new System.Drawing.Point(159, 47);
            this.CreationDateValue.Name = "CreationDateValue";
            this.CreationDateValue.Size = new System.Drawing.Size(398, 16);
            this.CreationDateValue.TabIndex = 18;
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IssueDateLabel.ForeColor = System.Drawing.Color.Black;
            this.IssueDateLabel.Location = new System.Drawing.Point(6, 63);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(153, 16);
            this.IssueDateLabel.TabIndex = 15;
            this.IssueDateLabel.Text = "Issue Date";
            // 
            // CreationDateLabel
            // 
            this.CreationDateLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CreationDateLabel.ForeColor = System.Drawing.Color.Black;
            this.CreationDateLabel.Location = new System.Drawing.Point(6, 47);
            this.CreationDateLabel.Name = "CreationDateLabel";
            this.CreationDateLabel.Size = new System.Drawing.Size(153, 16);
            this.CreationDateLabel.TabIndex = 14;
            this.CreationDateLabel.Text = "Creation Date";
            // 
            // TypeLabel
            // 
            this.TypeLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TypeLabel.ForeColor = System.Drawing.Color.Black;
            this.TypeLabel.Location = new System.Drawing.Point(6, 31);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(153, 16);
            this.TypeLabel.TabIndex = 12;
            this.TypeLabel.Text = "Document Type";
            // 
            // DoucmentTypeValue
            // 
            this.DoucmentTypeValue.Font = new System.Drawing.Font("Arial", 10F);
            this.DoucmentTypeValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DoucmentTypeValue.Location = new System.Drawing.Point(159, 31);
            this.DoucmentTypeValue.Name = "DoucmentTypeValue";
            this.DoucmentTypeValue.Size = new System.Drawing.Size(398, 16);
            this.DoucmentTypeValue.TabIndex = 11;
            // 
            // OriginalDataGroupBox
            // 
            this.OriginalDataGroupBox.Controls.Add(this.DataItemsListBox);
            this.OriginalDataGroupBox.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.OriginalDataGroupBox.ForeColor = System.Drawing.Color.Black;
            this.OriginalDataGroupBox.Location = new System.Drawing.Point(10, 171);
            this.OriginalDataGroupBox.Name = "OriginalDataGroupBox";
            this.OriginalDataGroupBox.Size = new System.Drawing.Size(560, 262);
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
            this.DataItemsListBox.Size = new System.Drawing.Size(549, 239);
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
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(6, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(153, 16);
            this.label3.TabIndex = 39;
            this.label3.Text = "Doc Signer Signature";
            // 
            // DOC_SIGNER_CERT_VALIDATE_VALUE
            // 
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Font = new System.Drawing.Font("Arial", 10F);
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Location = new System.Drawing.Point(159, 95);
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Name = "DOC_SIGNER_CERT_VALIDATE_VALUE";
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.Size = new System.Drawing.Size(398, 16);
            this.DOC_SIGNER_CERT_VALIDATE_VALUE.TabIndex = 40;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 16);
            this.label1.TabIndex = 37;
            this.label1.Text = "Signature";
            // 
            // SIGNATURE_VALIDATE_VALUE
            // 
            this.SIGNATURE_VALIDATE_VALUE.Font = new System.Drawing.Font("Arial", 10F);
            this.SIGNATURE_VALIDATE_VALUE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SIGNATURE_VALIDATE_VALUE.Location = new System.Drawing.Point(159, 79);
            this.SIGNATURE_VALIDATE_VALUE.Name = "SIGNATURE_VALIDATE_VALUE";
            this.SIGNATURE_VALIDATE_VALUE.Size = new System.Drawing.Size(398, 16);
            this.SIGNATURE_VALIDATE_VALUE.TabIndex = 38;
            // 
            // DDDocDataPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "DDDocDataPanel";
            this.Size = new System.Drawing.Size(582, 441);
            this.ContentArea.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.OriginalDataGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
