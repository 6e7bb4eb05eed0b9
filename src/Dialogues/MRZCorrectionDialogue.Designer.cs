using System;
using System.Drawing;
using System.Windows.Forms;


namespace ReaderExpo.Source.Dialogues
{
    partial class MRZCorrectionDialogue
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        private TextBox Line1;
        private Button OKButton;
        private TextBox Line3;
        private TextBox Line2;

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
            this.Line1 = new System.Windows.Forms.TextBox();
            this.Line2 = new System.Windows.Forms.TextBox();
            this.Line3 = new System.Windows.Forms.TextBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            this.SuspendLayout();
            //
            //ContentArea
            //
            this.ContentArea.Controls.Add(this.OKButton);
            this.ContentArea.Controls.Add(this.Line1);
            this.ContentArea.Controls.Add(this.Line2);
            this.ContentArea.Controls.Add(this.Line3);
            this.ContentArea.Size = new System.Drawing.Size(504, 138);
            //
            //HeaderArea
            //
            this.HeaderArea.Size = new System.Drawing.Size(504, 30);
            //
            //Seperator
            //
            this.Seperator.Size = new System.Drawing.Size(504, 5);
            //
            //Main
            //
            this.Main.Size = new System.Drawing.Size(514, 183);
            //
            //DummyContentArea
            //
            this.DummyContentArea.Size = new System.Drawing.Size(504, 138);
            //
            //Line1
            //
            this.Line1.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold);
            this.Line1.Location = new System.Drawing.Point(5, 6);
            this.Line1.Name = "Line1";
            this.Line1.Size = new System.Drawing.Size(495, 29);
            this.Line1.TabIndex = 0;
            this.Line1.Text = "<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<";
            //
            //Line2
            //
            this.Line2.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold);
            this.Line2.Location = new System.Drawing.Point(5, 41);
            this.Line2.Name = "Line2";
            this.Line2.Size = new System.Drawing.Size(495, 29);
            this.Line2.TabIndex = 1;
            this.Line2.Text = "<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<";
            //
            //Line3
            //
            this.Line3.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold);
            this.Line3.Location = new System.Drawing.Point(5, 76);
            this.Line3.Name = "Line3";
            this.Line3.Size = new System.Drawing.Size(495, 29);
            this.Line3.TabIndex = 2;
            this.Line3.Text = "<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<";
            //
            //OKButton
            //
            this.OKButton.Location = new System.Drawing.Point(395, 110);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(104, 23);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            //
            //MRZCorrectionDialogue
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MRZCorrectionDialogue";
            this.Size = new System.Drawing.Size(514, 183);
            this.ContentArea.ResumeLayout(false);
            this.ContentArea.PerformLayout();
            this.Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
