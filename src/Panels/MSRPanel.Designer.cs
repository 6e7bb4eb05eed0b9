using System.Windows.Forms;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Panels
{
    partial class MSRPanel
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MSRResultsList = new System.Windows.Forms.RichTextBox();
            this.TrackDataGroupBox = new System.Windows.Forms.GroupBox();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            this.TrackDataGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentArea
            // 
            this.ContentArea.Controls.Add(this.TrackDataGroupBox);
            this.ContentArea.Size = new System.Drawing.Size(487, 210);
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
            this.Main.Size = new System.Drawing.Size(497, 255);
            // 
            // DummyContentArea
            // 
            this.DummyContentArea.Size = new System.Drawing.Size(487, 210);
            // 
            // MSRResultsList
            // 
            this.MSRResultsList.BackColor = System.Drawing.Color.White;
            this.MSRResultsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MSRResultsList.DetectUrls = false;
            this.MSRResultsList.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MSRResultsList.Location = new System.Drawing.Point(6, 22);
            this.MSRResultsList.Name = "MSRResultsList";
            this.MSRResultsList.ReadOnly = true;
            this.MSRResultsList.Size = new System.Drawing.Size(460, 171);
            this.MSRResultsList.TabIndex = 88;
            this.MSRResultsList.Text = "";
            // 
            // TrackDataGroupBox
            // 
            this.TrackDataGroupBox.Controls.Add(this.MSRResultsList);
            this.TrackDataGroupBox.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TrackDataGroupBox.ForeColor = System.Drawing.Color.Black;
            this.TrackDataGroupBox.Location = new System.Drawing.Point(6, 6);
            this.TrackDataGroupBox.Name = "TrackDataGroupBox";
            this.TrackDataGroupBox.Size = new System.Drawing.Size(473, 199);
            this.TrackDataGroupBox.TabIndex = 89;
            this.TrackDataGroupBox.TabStop = false;
            this.TrackDataGroupBox.Text = global::ReaderExpo.Resources.Application.TrackData;
            // 
            // MSRPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "MSRPanel";
            this.Size = new System.Drawing.Size(497, 255);
            this.ContentArea.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.TrackDataGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RichTextBox MSRResultsList;
        private GroupBox TrackDataGroupBox;

    }
}
