/*
 * Shows the reader's document-detection progress in a floating panel as a status label and, when
 * one arrives, a detection image. The base FloatingPanel hands each reader data item to
 * ProcessData, which reacts only to DocumentDetection entries. ClearContent empties both controls
 * so one document's state does not carry into the next.
 */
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
	public class DocumentDetectPanel : FloatingPanel
	{		
		#region Variables
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.PictureBox DocumentDetectionImage;
		private System.Windows.Forms.Label DetectionStatusValue;
		private System.Windows.Forms.Label DetectionStatusLabel;
		#endregion
		
		public DocumentDetectPanel()
			: base(new EnumContainer(typeof(PanelID), PanelID.DocumentDetectPanel),
					ReaderExpo.Resources.Application.DocumentDetectPanel,
					Capability.None,
            new EnumContainer[] { new EnumContainer(typeof(FeatureID), FeatureID.DetectProgressImageFeature) })

		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The header of this panel does not show a timestamp.
			ShowTimeOnHeader = false;
		}//DocumentDetectPanel

		public override void ClearContent()
		{
			base.ClearContent();
			DetectionStatusValue.Text = "";
			// Invalidate forces a repaint, so the old image vanishes at once.
			DocumentDetectionImage.Image = null;	DocumentDetectionImage.Invalidate();
		}
		
		public override void ProcessData(ReaderData aData)
		{
			base.ProcessData(aData);

			// Every other data type is ignored here.
			if (aData.DataType == MMM.Readers.FullPage.DataType.DocumentDetection)
			{
				ReaderDocumentDetection dDetection = (ReaderDocumentDetection)aData.Data;
				ReaderDocumentDetectionState state = dDetection.state;

				// The state is shown by its enum name.
				DetectionStatusValue.Text = state.ToString();
				
				// Update document detection image
				if (dDetection.image != null)
				{
					// A later detection update with no image keeps the previous picture on screen.
					DocumentDetectionImage.Image = dDetection.image;
				}
			}
		}//ProcessData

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
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.DetectionStatusValue = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.DocumentDetectionImage = new System.Windows.Forms.PictureBox();
			this.DetectionStatusLabel = new System.Windows.Forms.Label();
			ContentArea.SuspendLayout();
			Main.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DocumentDetectionImage)).BeginInit();
			this.SuspendLayout();
			// 
			// ContentArea
			// 
			ContentArea.Controls.Add(this.groupBox2);
			ContentArea.Size = new System.Drawing.Size(686, 495);
			// 
			// HeaderArea
			// 
			HeaderArea.Size = new System.Drawing.Size(686, 37);
			// 
			// Seperator
			// 
			Seperator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			Seperator.Size = new System.Drawing.Size(686, 6);
			// 
			// Main
			// 
			Main.Size = new System.Drawing.Size(700, 550);
			// 
			// DummyContentArea
			// 
			DummyContentArea.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			DummyContentArea.Size = new System.Drawing.Size(686, 495);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.DetectionStatusValue);
			this.groupBox2.Controls.Add(this.groupBox4);
			this.groupBox2.Controls.Add(this.DetectionStatusLabel);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(6, 25);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(647, 456);
			this.groupBox2.TabIndex = 47;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Document Detection (Image requires ActiveVideo enabled)";
			// 
			// DetectionStatusValue
			// 
			this.DetectionStatusValue.Font = new System.Drawing.Font("Arial", 10F);
			this.DetectionStatusValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DetectionStatusValue.Location = new System.Drawing.Point(181, 411);
			this.DetectionStatusValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.DetectionStatusValue.Name = "DetectionStatusValue";
			this.DetectionStatusValue.Size = new System.Drawing.Size(183, 20);
			this.DetectionStatusValue.TabIndex = 49;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.DocumentDetectionImage);
			this.groupBox4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.groupBox4.ForeColor = System.Drawing.Color.Black;
			this.groupBox4.Location = new System.Drawing.Point(-1, 30);
			this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
			this.groupBox4.Size = new System.Drawing.Size(624, 367);
			this.groupBox4.TabIndex = 37;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Image";
			// 
			// DocumentDetectionImage
			// 
			this.DocumentDetectionImage.BackColor = System.Drawing.Color.White;
			this.DocumentDetectionImage.Location = new System.Drawing.Point(8, 23);
			this.DocumentDetectionImage.Margin = new System.Windows.Forms.Padding(4);
			this.DocumentDetectionImage.Name = "DocumentDetectionImage";
			this.DocumentDetectionImage.Size = new System.Drawing.Size(606, 322);
			this.DocumentDetectionImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.DocumentDetectionImage.TabIndex = 29;
			this.DocumentDetectionImage.TabStop = false;
			// 
			// DetectionStatusLabel
			// 
			this.DetectionStatusLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.DetectionStatusLabel.ForeColor = System.Drawing.Color.Black;
			this.DetectionStatusLabel.Location = new System.Drawing.Point(9, 411);
			this.DetectionStatusLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.DetectionStatusLabel.Name = "DetectionStatusLabel";
			this.DetectionStatusLabel.Size = new System.Drawing.Size(144, 20);
			this.DetectionStatusLabel.TabIndex = 48;
			this.DetectionStatusLabel.Text = "Detection Status";
			// 
			// DocumentDetectPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.Name = "DocumentDetectPanel";
			this.Size = new System.Drawing.Size(700, 550);
			ContentArea.ResumeLayout(false);
			Main.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DocumentDetectionImage)).EndInit();
			this.ResumeLayout(false);
		}//InitializeComponent
		#endregion
	}//DocumentDetectPanel
}
