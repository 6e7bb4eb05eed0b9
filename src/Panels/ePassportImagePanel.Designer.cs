namespace ReaderExpo.Source.Panels
{
    partial class ePassportImagePanel
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox PhotoImage;
        private System.Windows.Forms.PictureBox SignatureImage;
        private System.Windows.Forms.PictureBox FingerImage2;
        private System.Windows.Forms.PictureBox FingerImage1;
        private System.Windows.Forms.Label label_finger2;
        private System.Windows.Forms.Label label_finger1;
        private System.Windows.Forms.Label label_signature;
        private System.Windows.Forms.Label label_photo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.PhotoImage = new System.Windows.Forms.PictureBox();
            this.SignatureImage = new System.Windows.Forms.PictureBox();
            this.FingerImage1 = new System.Windows.Forms.PictureBox();
            this.FingerImage2 = new System.Windows.Forms.PictureBox();
            this.label_photo = new System.Windows.Forms.Label();
            this.label_signature = new System.Windows.Forms.Label();
            this.label_finger1 = new System.Windows.Forms.Label();
            this.label_finger2 = new System.Windows.Forms.Label();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignatureImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FingerImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FingerImage2)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentArea
            // 
            this.ContentArea.Controls.Add(this.label_finger2);
            this.ContentArea.Controls.Add(this.label_finger1);
            this.ContentArea.Controls.Add(this.label_signature);
            this.ContentArea.Controls.Add(this.label_photo);
            this.ContentArea.Controls.Add(this.FingerImage2);
            this.ContentArea.Controls.Add(this.FingerImage1);
            this.ContentArea.Controls.Add(this.SignatureImage);
            this.ContentArea.Controls.Add(this.PhotoImage);
            this.ContentArea.Size = new System.Drawing.Size(455, 455);
            // 
            // HeaderArea
            // 
            this.HeaderArea.Size = new System.Drawing.Size(455, 30);
            // 
            // Seperator
            // 
            this.Seperator.Size = new System.Drawing.Size(455, 5);
            // 
            // Main
            // 
            this.Main.Size = new System.Drawing.Size(465, 500);
            // 
            // DummyContentArea
            // 
            this.DummyContentArea.Size = new System.Drawing.Size(455, 455);
            // 
            // PhotoImage
            // 
            this.PhotoImage.Location = new System.Drawing.Point(43, 40);
            this.PhotoImage.Name = "PhotoImage";
            this.PhotoImage.Size = new System.Drawing.Size(137, 173);
            this.PhotoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PhotoImage.TabIndex = 73;
            this.PhotoImage.TabStop = false;
            // 
            // SignatureImage
            // 
            this.SignatureImage.Location = new System.Drawing.Point(257, 40);
            this.SignatureImage.Name = "SignatureImage";
            this.SignatureImage.Size = new System.Drawing.Size(137, 173);
            this.SignatureImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.SignatureImage.TabIndex = 74;
            this.SignatureImage.TabStop = false;
            // 
            // FingerImage1
            // 
            this.FingerImage1.Location = new System.Drawing.Point(43, 241);
            this.FingerImage1.Name = "FingerImage1";
            this.FingerImage1.Size = new System.Drawing.Size(137, 173);
            this.FingerImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.FingerImage1.TabIndex = 75;
            this.FingerImage1.TabStop = false;
            // 
            // FingerImage2
            // 
            this.FingerImage2.Location = new System.Drawing.Point(257, 241);
            this.FingerImage2.Name = "FingerImage2";
            this.FingerImage2.Size = new System.Drawing.Size(137, 173);
            this.FingerImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.FingerImage2.TabIndex = 76;
            this.FingerImage2.TabStop = false;
            // 
            // label_photo
            // 
            this.label_photo.Location = new System.Drawing.Point(46, 216);
            this.label_photo.Name = "Chip Photo";
            this.label_photo.Size = new System.Drawing.Size(134, 13);
            this.label_photo.TabIndex = 123;
            this.label_photo.Text = "";
            this.label_photo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_signature
            // 
            this.label_signature.Location = new System.Drawing.Point(254, 216);
            this.label_signature.Name = "label_signature";
            this.label_signature.Size = new System.Drawing.Size(134, 13);
            this.label_signature.TabIndex = 124;
            this.label_signature.Text = "";
            this.label_signature.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_finger1
            // 
            this.label_finger1.Location = new System.Drawing.Point(46, 417);
            this.label_finger1.Name = "label_finger1";
            this.label_finger1.Size = new System.Drawing.Size(134, 13);
            this.label_finger1.TabIndex = 125;
            this.label_finger1.Text = "";
            this.label_finger1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_finger2
            // 
            this.label_finger2.Location = new System.Drawing.Point(260, 417);
            this.label_finger2.Name = "label_finger2";
            this.label_finger2.Size = new System.Drawing.Size(134, 13);
            this.label_finger2.TabIndex = 126;
            this.label_finger2.Text = "";
            this.label_finger2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ePassportImagePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ePassportImagePanel";
            this.Size = new System.Drawing.Size(465, 500);
            this.ContentArea.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PhotoImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignatureImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FingerImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FingerImage2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
