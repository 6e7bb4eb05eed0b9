using System.ComponentModel;
using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
	/// <summary>
	/// Class representing a light source panel for the Confirm Image window
	/// </summary>
	public class ConfirmImagePanel : LightSourcePanel
	{
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor for ConfirmImagePanel
        /// </summary>
		public ConfirmImagePanel()
            : base(PanelID.ConfirmImagePanel, FeatureID.ConfirmImageFeature, DataType.ConfirmImage, ReaderExpo.Resources.Application.ConfirmImagePanel)
		{
			// Panel ID, feature, the ConfirmImage data type and the title are all passed to
			// LightSourcePanel. InitializeComponent here only sets the name and font-based
			// scaling.
			InitializeComponent();			
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal always runs last, after this class's container, whether disposing is
            // true or false.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeaderArea.SuspendLayout();
            this.Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConfirmImagePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ConfirmImagePanel";
            this.HeaderArea.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
