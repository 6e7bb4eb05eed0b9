namespace ReaderExpo.Source.Panels
{
    partial class LightSourcePanel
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
            this.LinkPanel = new System.Windows.Forms.PictureBox();
            this.panelFooterArea = new System.Windows.Forms.Panel();
            this.pictureBoxZoom = new System.Windows.Forms.PictureBox();
            this.labelDataProcessingTime = new System.Windows.Forms.Label();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LinkPanel)).BeginInit();
            this.panelFooterArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentArea
            // 
            this.ContentArea.BackColor = System.Drawing.Color.White;
            this.ContentArea.Controls.Add(this.LinkPanel);
            this.ContentArea.Size = new System.Drawing.Size(310, 189);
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
            this.Main.Controls.Add(this.panelFooterArea);
            this.Main.Size = new System.Drawing.Size(320, 256);
            this.Main.Controls.SetChildIndex(this.panelFooterArea, 0);
            this.Main.Controls.SetChildIndex(this.HeaderArea, 0);
            this.Main.Controls.SetChildIndex(this.Seperator, 0);
            this.Main.Controls.SetChildIndex(this.DummyContentArea, 0);
            this.Main.Controls.SetChildIndex(this.ContentArea, 0);
            // 
            // DummyContentArea
            // 
            this.DummyContentArea.Size = new System.Drawing.Size(310, 189);
            // 
            // LinkPanel
            // 
            this.LinkPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LinkPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LinkPanel.Location = new System.Drawing.Point(2, 2);
            this.LinkPanel.Margin = new System.Windows.Forms.Padding(5);
            this.LinkPanel.Name = "LinkPanel";
            this.LinkPanel.Padding = new System.Windows.Forms.Padding(4);
            this.LinkPanel.Size = new System.Drawing.Size(306, 185);
            this.LinkPanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LinkPanel.TabIndex = 0;
            this.LinkPanel.TabStop = false;
            this.LinkPanel.Click += new System.EventHandler(this.OnImageClicked);
            this.LinkPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.LinkPanel_Paint);
            // 
            // panelFooterArea
            // 
            this.panelFooterArea.BackColor = System.Drawing.Color.LightGray;
            this.panelFooterArea.Controls.Add(this.pictureBoxZoom);
            this.panelFooterArea.Controls.Add(this.labelDataProcessingTime);
            this.panelFooterArea.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooterArea.Location = new System.Drawing.Point(5, 229);
            this.panelFooterArea.Name = "panelFooterArea";
            this.panelFooterArea.Size = new System.Drawing.Size(310, 22);
            this.panelFooterArea.TabIndex = 8;
            // 
            // pictureBoxZoom
            // 
            this.pictureBoxZoom.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxZoom.Image = global::ReaderExpo.Properties.Resources.Zoom;
            this.pictureBoxZoom.Location = new System.Drawing.Point(288, 0);
            this.pictureBoxZoom.Name = "pictureBoxZoom";
            this.pictureBoxZoom.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxZoom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxZoom.TabIndex = 1;
            this.pictureBoxZoom.TabStop = false;
            this.pictureBoxZoom.Click += new System.EventHandler(this.pictureBoxZoom_Click);
            // 
            // labelDataProcessingTime
            // 
            this.labelDataProcessingTime.AutoSize = true;
            this.labelDataProcessingTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataProcessingTime.Location = new System.Drawing.Point(3, 3);
            this.labelDataProcessingTime.Name = "labelDataProcessingTime";
            this.labelDataProcessingTime.Size = new System.Drawing.Size(0, 16);
            this.labelDataProcessingTime.TabIndex = 0;
            // 
            // LightSourcePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "LightSourcePanel";
            this.Size = new System.Drawing.Size(320, 256);
            this.ContentArea.ResumeLayout(false);
            this.ContentArea.PerformLayout();
            this.Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LinkPanel)).EndInit();
            this.panelFooterArea.ResumeLayout(false);
            this.panelFooterArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoom)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox LinkPanel;
        private System.Windows.Forms.Panel panelFooterArea;
        private System.Windows.Forms.Label labelDataProcessingTime;
        private System.Windows.Forms.PictureBox pictureBoxZoom;
    }
}
