using System.Drawing;
using System.Windows.Forms;


namespace ReaderExpo.Source.Dialogues
{
    partial class PanAndZoomImageDialogue
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        private Mmm.Winforms.Controls.PanAndZoom.PanAndZoomPanel PanAndZoomPanel;
        private Panel panel2;
        private Button CloseButton;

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
            this.PanAndZoomPanel = new Mmm.Winforms.Controls.PanAndZoom.PanAndZoomPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CloseButton = new System.Windows.Forms.Button();
            this.Main.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            //
            //ContentArea
            //
            this.ContentArea.Size = new System.Drawing.Size(429, 285);
            //
            //HeaderArea
            //
            this.HeaderArea.Size = new System.Drawing.Size(429, 30);
            //
            //Seperator
            //
            this.Seperator.Size = new System.Drawing.Size(429, 5);
            //
            //Main
            //
            this.Main.Controls.Add(this.PanAndZoomPanel);
            this.Main.Controls.Add(this.panel2);
            this.Main.Size = new System.Drawing.Size(439, 330);
            this.Main.Controls.SetChildIndex(this.HeaderArea, 0);
            this.Main.Controls.SetChildIndex(this.Seperator, 0);
            this.Main.Controls.SetChildIndex(this.DummyContentArea, 0);
            this.Main.Controls.SetChildIndex(this.ContentArea, 0);
            this.Main.Controls.SetChildIndex(this.panel2, 0);
            this.Main.Controls.SetChildIndex(this.PanAndZoomPanel, 0);
            //
            //DummyContentArea
            //
            this.DummyContentArea.Size = new System.Drawing.Size(429, 285);
            //
            //PanAndZoomPanel
            //
            this.PanAndZoomPanel.BackColor = System.Drawing.Color.Transparent;
            this.PanAndZoomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanAndZoomPanel.Location = new System.Drawing.Point(5, 40);
            this.PanAndZoomPanel.Name = "PanAndZoomPanel";
            this.PanAndZoomPanel.Size = new System.Drawing.Size(429, 261);
            this.PanAndZoomPanel.TabIndex = 0;
            //
            //panel2
            //
            this.panel2.Controls.Add(this.CloseButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 301);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(429, 24);
            this.panel2.TabIndex = 1;
            //
            //CloseButton
            //
            this.CloseButton.Anchor = ((AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.CloseButton.Location = new System.Drawing.Point(308, 2);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(118, 19);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.Text = Resources.Application.Close;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.OnCloseDialogueButtonClicked);
            //
            //PanAndZoomImageDialogue
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PanAndZoomImageDialogue";
            this.Size = new System.Drawing.Size(439, 330);
            this.Main.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
