namespace ReaderExpo.Source.Panels
{
    partial class ImageScalingPanel
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TrackBar trackBarImageScale;
        private System.Windows.Forms.Label labelScaleFactor;
        private System.Windows.Forms.Button buttonApplyScale;
        private System.Windows.Forms.Button buttonCancelScale;
        private System.Windows.Forms.Label labelFullScale;
        private System.Windows.Forms.Label label1;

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
            this.trackBarImageScale = new System.Windows.Forms.TrackBar();
            this.labelScaleFactor = new System.Windows.Forms.Label();
            this.buttonApplyScale = new System.Windows.Forms.Button();
            this.labelFullScale = new System.Windows.Forms.Label();
            this.buttonCancelScale = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarImageScale)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentArea
            // 
            this.ContentArea.Controls.Add(this.label1);
            this.ContentArea.Controls.Add(this.buttonCancelScale);
            this.ContentArea.Controls.Add(this.labelFullScale);
            this.ContentArea.Controls.Add(this.buttonApplyScale);
            this.ContentArea.Controls.Add(this.labelScaleFactor);
            this.ContentArea.Controls.Add(this.trackBarImageScale);
            this.ContentArea.Size = new System.Drawing.Size(310, 181);
            // 
            // HeaderArea
            // 
            this.HeaderArea.Size = new System.Drawing.Size(310, 30);
            // 
            // Seperator
            // 
            this.Seperator.Size = new System.Drawing.Size(310, 5);
            // 
            // Main
            // 
            this.Main.Size = new System.Drawing.Size(320, 226);
            // 
            // DummyContentArea
            // 
            this.DummyContentArea.Size = new System.Drawing.Size(310, 181);
            // 
            // trackBarImageScale
            // 
            this.trackBarImageScale.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarImageScale.Location = new System.Drawing.Point(34, 89);
            this.trackBarImageScale.Maximum = 100;
            this.trackBarImageScale.Minimum = 25;
            this.trackBarImageScale.Name = "trackBarImageScale";
            this.trackBarImageScale.Size = new System.Drawing.Size(161, 45);
            this.trackBarImageScale.TabIndex = 0;
            this.trackBarImageScale.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarImageScale.Value = 25;
            this.trackBarImageScale.ValueChanged += new System.EventHandler(this.trackBarImageScale_ValueChanged);
            // 
            // labelScaleFactor
            // 
            this.labelScaleFactor.AutoSize = true;
            this.labelScaleFactor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScaleFactor.Location = new System.Drawing.Point(31, 70);
            this.labelScaleFactor.Name = "labelScaleFactor";
            this.labelScaleFactor.Size = new System.Drawing.Size(88, 16);
            this.labelScaleFactor.TabIndex = 1;
            this.labelScaleFactor.Text = "Scale Factor";
            // 
            // buttonApplyScale
            // 
            this.buttonApplyScale.Location = new System.Drawing.Point(212, 149);
            this.buttonApplyScale.Name = "buttonApplyScale";
            this.buttonApplyScale.Size = new System.Drawing.Size(93, 27);
            this.buttonApplyScale.TabIndex = 2;
            this.buttonApplyScale.Text = "Save";
            this.buttonApplyScale.UseVisualStyleBackColor = true;
            this.buttonApplyScale.Click += new System.EventHandler(this.buttonApplyScale_Click);
            // 
            // labelFullScale
            // 
            this.labelFullScale.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFullScale.Location = new System.Drawing.Point(201, 89);
            this.labelFullScale.Name = "labelFullScale";
            this.labelFullScale.Size = new System.Drawing.Size(104, 45);
            this.labelFullScale.TabIndex = 3;
            this.labelFullScale.Text = "Full Scale";
            // 
            // buttonCancelScale
            // 
            this.buttonCancelScale.Location = new System.Drawing.Point(113, 149);
            this.buttonCancelScale.Name = "buttonCancelScale";
            this.buttonCancelScale.Size = new System.Drawing.Size(93, 27);
            this.buttonCancelScale.TabIndex = 4;
            this.buttonCancelScale.Text = "Cancel";
            this.buttonCancelScale.UseVisualStyleBackColor = true;
            this.buttonCancelScale.Click += new System.EventHandler(this.buttonCancelScale_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(290, 58);
            this.label1.TabIndex = 5;
            this.label1.Text = "Scale factor allows you to scale down the captured images for performance versus quality.";
            // 
            // ImageScalingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ImageScalingPanel";
            this.Size = new System.Drawing.Size(320, 226);
            this.ContentArea.ResumeLayout(false);
            this.ContentArea.PerformLayout();
            this.Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarImageScale)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
