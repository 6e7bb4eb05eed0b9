using System;
using System.Windows.Forms;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.Utils;
using ReaderExpoCore.Source.FloatingWindow;

namespace ReaderExpo.Source.Panels
{
    public class DocumentCounterPanel : FloatingPanel
    {
        private System.ComponentModel.IContainer components;

        public DocumentCounterPanel()
            : base(
            new EnumContainer(typeof(PanelID),PanelID.DocumentCounterPanel),
            Resources.Application.DocumentCounterPanel,
            Capability.None,
            new EnumContainer(typeof(FeatureID),FeatureID.DocumentCounterFeature))
        {
            InitializeComponent();

            labelDocumentCountValue.Text = Reader.GetDocumentCount().ToString();

            OnStopDataTimer += new EventHandler<DataTimerEventArgs>(DocumentCounterPanel_OnStopDataTimer);
            OnStartDataTimer += new EventHandler<DataTimerEventArgs>(DocumentCounterPanel_OnStartDataTimer);
        }

        #region Private Methods

        private void buttonClear_Click(object sender, EventArgs e)
        {
            Reader.ClearDocumentCounter();
            labelDocumentCountValue.Text = Reader.GetDocumentCount().ToString();
        }

        void DocumentCounterPanel_OnStopDataTimer(object sender, DataTimerEventArgs e)
        {
            labelDocumentCountValue.Text = Reader.GetDocumentCount().ToString();
            buttonClear.Enabled = true;
        }

        void DocumentCounterPanel_OnStartDataTimer(object sender, DataTimerEventArgs e)
        {
            buttonClear.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonClear = new System.Windows.Forms.Button();
            this.labelDocumentCount = new System.Windows.Forms.Label();
            this.labelDocumentCountValue = new System.Windows.Forms.Label();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClear
            // 
            this.ContentArea.Controls.Add(this.labelDocumentCountValue);
            this.ContentArea.Controls.Add(this.labelDocumentCount);
            this.ContentArea.Controls.Add(this.buttonClear);
            this.ContentArea.Dock = System.Windows.Forms.DockStyle.None;
            this.ContentArea.Size = new System.Drawing.Size(304, 44);
            this.HeaderArea.Size = new System.Drawing.Size(307, 30);
            this.Seperator.Size = new System.Drawing.Size(307, 5);
            this.Main.Dock = System.Windows.Forms.DockStyle.None;
            this.Main.Size = new System.Drawing.Size(317, 92);
            this.DummyContentArea.Dock = System.Windows.Forms.DockStyle.None;
            this.DummyContentArea.Size = new System.Drawing.Size(304, 44);
            this.buttonClear.Location = new System.Drawing.Point(215, 11);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 0;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // labelDocumentCount
            // 
            this.labelDocumentCount.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDocumentCount.Location = new System.Drawing.Point(5, 11);
            this.labelDocumentCount.Name = "labelDocumentCount";
            this.labelDocumentCount.Size = new System.Drawing.Size(94, 23);
            this.labelDocumentCount.TabIndex = 1;
            this.labelDocumentCount.Text = "Count:";
            this.labelDocumentCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDocumentCountValue
            // 
            this.labelDocumentCountValue.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDocumentCountValue.Location = new System.Drawing.Point(105, 11);
            this.labelDocumentCountValue.Name = "labelDocumentCountValue";
            this.labelDocumentCountValue.Size = new System.Drawing.Size(104, 23);
            this.labelDocumentCountValue.TabIndex = 2;
            this.labelDocumentCountValue.Text = "0";
            this.labelDocumentCountValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DocumentCounterPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DocumentCounterPanel";
            this.Size = new System.Drawing.Size(320, 92);
            this.ContentArea.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Button buttonClear;
        private Label labelDocumentCount;
        private Label labelDocumentCountValue;
    }
    #endregion
}
