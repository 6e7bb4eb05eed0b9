/*
 * Defines the tamper-image panel by passing the LightSourcePanel base its panel id, its feature,
 * the DT_TAMPER_IMAGE data type and its resource title. Every bit of data handling and display
 * comes from that base, and this class only adds designer setup and disposal.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ReaderExpoCore.Source.Reader;
using ReaderExpo.Resources;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.Utils;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpo.Source;


namespace ReaderExpo.Source.Panels
{
    public class TamperImagePanel : LightSourcePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TamperImagePanel()
            : base(PanelID.TamperImagePanel,
                FeatureID.TamperImageFeature,
                MMM.Readers.FullPage.DataType.DT_TAMPER_IMAGE,
                ReaderExpo.Resources.Application.TamperImagePanel)

        {
            // The base constructor has already run, so HeaderArea and Main exist before the
            // designer code suspends their layout.
            InitializeComponent();
        }//TamperImagePanel

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not from a
            // finalizer. The base then releases its own resources.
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
            HeaderArea.SuspendLayout();
            Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // TamperImagePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TamperImagePanel";
            HeaderArea.ResumeLayout(false);
            Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }//InitializeComponent
        #endregion
    }//TamperImagePanel
}
