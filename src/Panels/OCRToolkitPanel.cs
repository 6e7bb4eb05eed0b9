/*
 * Collects plug-in results for a document into one text box and reports when every expected result
 * has arrived. OnStartOfDocumentData asks the reader how many plug-ins it names and zeroes the
 * received count. ProcessData appends each PluginData2 entry and counts it, and IsAllDataReceived
 * compares the two counters. The counters are shared across these calls, so the start-of-document
 * reset must come before the data for that document.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Utils;
using MMM.Readers.FullPage;
using ReaderExpo.Resources;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.FloatingPanel;


namespace ReaderExpo.Source.Panels
{
    public class OCRToolkitPanel : FloatingPanel
    {
        #region Variables
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox DataBox;
        private System.Windows.Forms.GroupBox OCRToolkitDataGroupBox;

        // Amount of plugin data received in the current document
        private int prPluginReceivedCount = 0;

        // Amount of plugin dat to be received
        private int prActivePluginCount = 0;

        #endregion

        /// <summary>
        /// The panel is registered for both the plug-in and MRZ features.
        /// </summary>
        public OCRToolkitPanel()
            : base(new EnumContainer(typeof(PanelID), ReaderExpo.Source.PanelID.OCRToolkitPanel),
                    ReaderExpo.Resources.Application.OCRToolkitPanel,
                    Capability.None,
                    new EnumContainer[] { new EnumContainer(typeof(FeatureID), FeatureID.PluginFeature),
                    new EnumContainer(typeof(FeatureID), FeatureID.MRZFeature), })
        {
            InitializeComponent();
        }//OCRToolkitPanel

        public override void ClearContent()
        {
            base.ClearContent();
            // Only the text is cleared here. The counters are reset at the start of the next
            // document.
            DataBox.Text = "";
        }//ClearContent

        public override void ProcessData(ReaderData aData)
        {
            base.ProcessData(aData);

            switch (aData.DataType)
            {
                case MMM.Readers.FullPage.DataType.PluginData2:
                    if (aData.Data is PluginData)
                    {
                        PluginData pluginData = (PluginData)aData.Data;
                        // A newline goes between entries only, so the first result has no blank
                        // line above it.
                        if (DataBox.Text != "")
                        {
                            DataBox.Text += System.Environment.NewLine;
                        }
                        // A puData that is not a string gives null, and appending null adds
                        // nothing.
                        string puData = pluginData.puData as string;
                        DataBox.Text += puData;
                    }
                    // This count goes up for every PluginData2 entry, even when its Data is not
                    // PluginData, so such entries still count toward completion.
                    prPluginReceivedCount += 1;

                    break;
            }
        }//ProcessData

        public override void OnStartOfDocumentData()
        {
            base.OnStartOfDocumentData();
            // Reset Plugin counters
            prPluginReceivedCount = 0;

            // One result is expected from each plug-in the reader names.
            string lPluginName = "";
            // The index doubles as the count. With two plug-ins, indexes 0 and 1 return names and
            // index 2 returns an empty one, which leaves the count at 2.
            prActivePluginCount = 0;
            Reader.GetPluginName(ref lPluginName, prActivePluginCount);
            // The loop stops at the first index that yields an empty name.
            while (lPluginName.Length > 0)
            {
                Reader.GetPluginName(ref lPluginName, ++prActivePluginCount);
            }
        }//OnStartOfDocumentData

        public override bool IsAllDataReceived()
        {
            // Uses >= so that extra results still report completion. A reader without plug-ins
            // leaves prActivePluginCount at 0, and then this returns true at once.
            return (prPluginReceivedCount >= prActivePluginCount);
        }//IsAllDataReceived

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }//Dispose

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.DataBox = new System.Windows.Forms.RichTextBox();
            this.OCRToolkitDataGroupBox = new System.Windows.Forms.GroupBox();
            ContentArea.SuspendLayout();
            Main.SuspendLayout();
            this.OCRToolkitDataGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentArea
            // 
            ContentArea.Controls.Add(this.OCRToolkitDataGroupBox);
            ContentArea.Size = new System.Drawing.Size(416, 205);
            // 
            // HeaderArea
            // 
            HeaderArea.Size = new System.Drawing.Size(416, 30);
            // 
            // Seperator
            // 
            Seperator.Size = new System.Drawing.Size(416, 5);
            // 
            // Main
            // 
            Main.Size = new System.Drawing.Size(426, 250);
            // 
            // DummyContentArea
            // 
            DummyContentArea.Size = new System.Drawing.Size(416, 205);
            // 
            // DataBox
            // 
            this.DataBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataBox.Font = new System.Drawing.Font("Arial", 8.25F);
            this.DataBox.Location = new System.Drawing.Point(6, 22);
            this.DataBox.Name = "DataBox";
            this.DataBox.Size = new System.Drawing.Size(392, 166);
            this.DataBox.TabIndex = 24;
            this.DataBox.Text = "";
            // 
            // OCRToolkitDataGroupBox
            // 
            this.OCRToolkitDataGroupBox.Controls.Add(this.DataBox);
            this.OCRToolkitDataGroupBox.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.OCRToolkitDataGroupBox.ForeColor = System.Drawing.Color.Black;
            this.OCRToolkitDataGroupBox.Location = new System.Drawing.Point(6, 6);
            this.OCRToolkitDataGroupBox.Name = "OCRToolkitDataGroupBox";
            this.OCRToolkitDataGroupBox.Size = new System.Drawing.Size(404, 194);
            this.OCRToolkitDataGroupBox.TabIndex = 25;
            this.OCRToolkitDataGroupBox.TabStop = false;
            this.OCRToolkitDataGroupBox.Text = ReaderExpo.Resources.Application.OCRToolkitData;
            // 
            // OCRToolkitPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "OCRToolkitPanel";
            this.Size = new System.Drawing.Size(426, 250);
            ContentArea.ResumeLayout(false);
            Main.ResumeLayout(false);
            this.OCRToolkitDataGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }//InitializeComponent
        #endregion
    }//OCRToolkitPanel
}
