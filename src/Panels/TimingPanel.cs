/*
 * Times each stage of a document read by recording millisecond clock values and showing elapsed
 * seconds both in fixed labels and as rows in a three-column event list. OnDocFound zeroes the
 * timestamps, clears the display and restarts the document clock. ProcessData then stamps every
 * incoming reader item, and OnStartOfPlugins starts a second clock that plugin results are
 * measured from. OnEndOfDocumentData records the end time that IsAllDataReceived checks. DG1 and
 * DG2 times are measured from the code line's arrival rather than from document start, and
 * repeated detection states are logged only periodically.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using ReaderExpo.Resources;

using MMM.Readers.FullPage;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.FloatingWindow;

using DataType = MMM.Readers.FullPage.DataType;
using Application = ReaderExpo.Resources.Application;
using System.ComponentModel;

#endregion

namespace ReaderExpo.Source.Panels
{

	#region TimingPanel Class

	public class TimingPanel : ReaderExpoCore.Source.FloatingPanel.FloatingPanel
	{


		#region Data Members

		/// <summary>
		/// Timestamps are whole milliseconds (DateTime ticks divided by TicksPerMillisecond), and
		/// zero means not yet recorded for the current document. Both prStartOfBarcode and
		/// pEndOfDocument are tested against zero later.
		/// </summary>
		private long prStartOfDocument;
		private long pEndOfDocument;
		private long prStartOfBarcode;
		private long prCodeLine;
		/// <summary>
		/// Number of plugin results already placed in the two barcode labels, from 0 to 2. It is
		/// reset only by ClearContentInternal.
		/// </summary>
		private long BarcodeCount;

		/// <summary>
		/// Last detection state seen, plus a count of how many times the same state has repeated.
		/// </summary>
		private ReaderDocumentDetectionState prDetectState;
		private int prDetectStateCounter;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox OriginalDataGroupBox;
		private System.Windows.Forms.ListView DataItemsListBox;
		private System.Windows.Forms.ColumnHeader ItemName;
		private System.Windows.Forms.ColumnHeader ItemID;
		private System.Windows.Forms.ColumnHeader ItemValue;
		private System.Windows.Forms.Label IRLabel;
		private System.Windows.Forms.Label IRValue;
		private System.Windows.Forms.Label CodelineValue;
		private System.Windows.Forms.Label BarcodeStartLabel;
		private System.Windows.Forms.Label BarcodeStartValue;
		private System.Windows.Forms.Label BarcodeOneLabel;
		private System.Windows.Forms.Label BarcodeOneValue;
		private System.Windows.Forms.Label BarcodeTwoLabel;
		private System.Windows.Forms.Label BarcodeTwoValue;
		private System.Windows.Forms.Label TotalDocumentTimeLabel;
		private System.Windows.Forms.Label TotalDocumentTimeValue;
		private System.Windows.Forms.Label DG2Label;
		private System.Windows.Forms.Label DG2Value;
		private System.Windows.Forms.Label DG1Label;
		private System.Windows.Forms.Label DG1Value;
		private System.Windows.Forms.Label UVLabel;
		private System.Windows.Forms.Label UVValue;
		private System.Windows.Forms.Label VisibleLabel;
		private System.Windows.Forms.Label VisibleValue;
		internal System.Windows.Forms.Label CodelineLabel;
		private System.Windows.Forms.Label BarcodeLabel;
		private System.Windows.Forms.Label BarcodeValue;
		private System.Windows.Forms.Label DetectionStatusValue;
		private System.Windows.Forms.Label DetectionStatusLabel;

		#endregion


		#region Constructors


		public TimingPanel() : base(new ReaderExpoCore.Source.Utils.EnumContainer(typeof(PanelID), ReaderExpo.Source.PanelID.TimingPanel),	 
			Application.TimingPanel, 
			ReaderExpoCore.Source.FloatingWindow.Capability.None,
			new ReaderExpoCore.Source.Utils.EnumContainer[] {
				new ReaderExpoCore.Source.Utils.EnumContainer(typeof(FeatureID), FeatureID.DetectProgressFeature),
				new ReaderExpoCore.Source.Utils.EnumContainer(typeof(FeatureID), FeatureID.TimingFeature)
				})

		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			ShowTimeOnHeader = false;

			#region private initializations

			
			prDetectStateCounter = 0;
			prDetectState = ReaderDocumentDetectionState.DOCSTATE_WAIT;

			#endregion

			// The clock starts at construction, so items arriving before the first OnDocFound are
			// timed from panel creation.
			prStartOfDocument = System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

			// Detection status stays hidden until the first ReaderDocumentDetection item makes it
			// visible.
			DetectionStatusValue.Visible = false;
			DetectionStatusLabel.Visible = false;

		}


		#endregion 

		public override void OnActivation()
		{
			base.OnActivation();

			// Clears the display but leaves the timestamps alone, so later items are still timed
			// from the last document start.
			SubCaption = "";
			ClearContentInternal();
		}

		public override void ProcessData(ReaderExpoCore.Source.Reader.ReaderData aData)
		{
			base.ProcessData(aData);

			// Read once so the list row and the label for this item show the same moment.
			long fTickNow = System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
			if (aData.DataType == DataType.ReaderDocumentDetection)
			{
				string fItemValue;
				ReaderDocumentDetectionState vReadyState = ((ReaderDocumentDetection) aData.Data).state;
				fItemValue = vReadyState.ToString();
				DetectionStatusValue.Visible = true;
				DetectionStatusLabel.Visible = true;
				DetectionStatusValue.Text = fItemValue;
				// A state change is logged at once. A repeated state is logged only when the
				// counter exceeds 6, and the counter is not reset on a change. Tracing from 0, the
				// 8th repeat logs and resets the counter to 0, which is then incremented to 1.
				// After that, every 7th repeat logs.
				if(prDetectState != vReadyState)
				{
					prDetectState = vReadyState;
					ShowMessageLine(fTickNow - prStartOfDocument, aData.DataType.ToString(), fItemValue);
				}
				else
				{
					if (prDetectStateCounter > 6)
					{
						ShowMessageLine(fTickNow - prStartOfDocument, aData.DataType.ToString(), fItemValue);
						prDetectStateCounter = 0;
					}
					prDetectStateCounter++;
				}
			}
			else
			{
				// Every item type gets a list row; only detection items fill the data column.
				ShowMessageLine(fTickNow - prStartOfDocument, aData.DataType.ToString(), "");
			}

			if (aData.DataType == DataType.CodeLineData)
			{
				prCodeLine = fTickNow;
				// Elapsed milliseconds become seconds with two decimals, e.g. 1534 ms gives "1.53
				// sec".
				CodelineValue.Text = string.Format("{0:0.00} sec", ((double) (fTickNow - prStartOfDocument) / 1000));
			}
			else if (aData.DataType == DataType.RGB_IR)
			{
				IRValue.Text = string.Format("{0:0.00} sec", ((double) (fTickNow - prStartOfDocument) / 1000));
			}
			else if (aData.DataType == DataType.RGB_VIS)
			{
				VisibleValue.Text = string.Format("{0:0.00} sec", ((double) (fTickNow - prStartOfDocument) / 1000));
			}
			else if (aData.DataType == DataType.RGB_UV)
			{
				UVValue.Text = string.Format("{0:0.00} sec", ((double) (fTickNow - prStartOfDocument) / 1000));
			}
			else if (aData.DataType == DataType.BarcodeData)
			{
				BarcodeValue.Text = string.Format("{0:0.00} sec", (double) (fTickNow - prStartOfDocument) / 1000);
			}
			else if (aData.DataType == DataType.DATA_DG1)
			{
				// Measured from the code line's arrival: code line at 10000 ms and DG1 at 12500 ms
				// gives "2.50 sec".
				DG1Value.Text = string.Format("{0:0.00} sec", (double) (fTickNow - prCodeLine) / 1000);
			}
			else if ((aData.DataType == DataType.DATA_DG2) || (aData.DataType == DataType.DATA_LDS1_DG2))
			{
				DG2Value.Text = string.Format("{0:0.00} sec", (double) (fTickNow - prCodeLine) / 1000);
			}
			else if (aData.DataType >= DataType.e_DataType_Plugin_Base_Value && (aData.Data is PluginData))
			{
				PluginData fPluginData = (PluginData) aData.Data;
				if (BarcodeCount == 0)
				{
					BarcodeOneValue.Text = string.Format("{0:0.00} sec - {1}", (double) (fTickNow - prStartOfBarcode) / 1000, fPluginData.puFeatureName);
					BarcodeCount++;
				}
				else if (BarcodeCount == 1)
				{
					BarcodeTwoValue.Text = string.Format("{0:0.00} sec - {1}", (double) (fTickNow - prStartOfBarcode) / 1000, fPluginData.puFeatureName);
					BarcodeCount++;
				}
				
			}

		}


		#region Clear Panel Content


		/// <summary>
		/// Resets the value labels, the plugin counter and the list. Timestamps, detection state
		/// and detection label visibility are left unchanged.
		/// </summary>
		public void ClearContentInternal()
		{
			base.ClearContent();

			IRValue.Text = "";
			VisibleValue.Text = "";
			UVValue.Text = "";
			BarcodeValue.Text = "";
			CodelineValue.Text = "";
			DG1Value.Text = "";
			DG2Value.Text = "";
			BarcodeStartValue.Text = "";
			BarcodeOneValue.Text = "";
			BarcodeTwoValue.Text = "";
			TotalDocumentTimeValue.Text = "";
			BarcodeCount = 0;
			DataItemsListBox.Items.Clear();
		}


		#endregion


		#region Interface to floating panel


		/// <summary>
		/// Takes milliseconds and shows seconds, e.g. 2047 gives "2.05".
		/// </summary>
		public void ShowMessageLine(long time, string message, string data)
		{
			string strTime = String.Format("{0:0.00}", time/1000.0);
			
			DataItemsListBox.Items.Add( new ListViewItem(new string[] { strTime , message, data }));
		}


		/// <summary>
		/// Used when the time column should hold a ready-made string, such as the wall-clock stamp
		/// written by OnDocFound.
		/// </summary>
		public void ShowMessageLine(string timeStr, string message, string data)
		{
			DataItemsListBox.Items.Add( new ListViewItem(new string[] { timeStr , message, data }));
		}


		#endregion
		
		#region Measurement Result Handling

		public override void OnStartOfPlugins ()
		{
			base.OnStartOfPlugins ();

			// Also serves as the flag OnEndOfDocumentData tests, since it stays zero unless
			// plugins started for this document.
			prStartOfBarcode = System.DateTime.Now.Ticks   /   TimeSpan.TicksPerMillisecond;
			ShowMessageLine(prStartOfBarcode - prStartOfDocument, EventCode.EVT_STARTPLGN.ToString(), "");
			BarcodeStartValue.Text = string.Format("{0:0.00} sec", (double) (prStartOfBarcode - prStartOfDocument) / 1000);
		}

		
		public override void OnDocFound()
		{

			// Zeroing pEndOfDocument makes IsAllDataReceived false until this document ends. The
			// document clock is restarted only after base.OnDocFound returns.
			prStartOfDocument = 0;
			pEndOfDocument = 0;
			prStartOfBarcode = 0;
			prCodeLine = 0;

			ClearContentInternal();

			base.OnDocFound();
			prStartOfDocument = System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

			// The found row shows wall-clock hours, minutes and seconds instead of an elapsed
			// time.
			long lMin = System.DateTime.Now.Minute;
			long lSec = System.DateTime.Now.Second;
			long lHour = System.DateTime.Now.Hour;
			string timeStamp = String.Format("{0:00}:{1:00}:{2:00}", lHour, lMin, lSec);					
			ShowMessageLine(timeStamp, EventCode.EVT_DOCFOUND.ToString(), "");
		}


		public override void OnEndOfDocumentData()
		{
			base.OnEndOfDocumentData();
			pEndOfDocument = System.DateTime.Now.Ticks   /   TimeSpan.TicksPerMillisecond;

			// The plugin-end row appears only if OnStartOfPlugins ran since the document was
			// found.
			if (prStartOfBarcode != 0)
			{
				ShowMessageLine(pEndOfDocument - prStartOfDocument, "END_OF_PLUGINS_DECODE", "");
			}
			ShowMessageLine(pEndOfDocument - prStartOfDocument, EventCode.EVT_ENDOFDOC.ToString(), "");
			// Same elapsed value as the end row, e.g. 4210 ms gives "4.21 sec".
			TotalDocumentTimeValue.Text = String.Format("{0:0.00} sec", (pEndOfDocument - prStartOfDocument)/1000.0);
		}

		
		public override bool IsAllDataReceived ()
		{
			// True once an end time is recorded, and false again after the next OnDocFound.
			return ((pEndOfDocument != 0));
		}

		#endregion

		#region Method -Dispose

		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; the base class is
			// disposed either way.
			if ( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DataItemsListBox = new System.Windows.Forms.ListView();
			this.ItemName = new System.Windows.Forms.ColumnHeader();
			this.ItemID = new System.Windows.Forms.ColumnHeader();
			this.ItemValue = new System.Windows.Forms.ColumnHeader();
			this.OriginalDataGroupBox = new System.Windows.Forms.GroupBox();
			this.IRLabel = new System.Windows.Forms.Label();
			this.IRValue = new System.Windows.Forms.Label();
			this.CodelineLabel = new System.Windows.Forms.Label();
			this.CodelineValue = new System.Windows.Forms.Label();
			this.VisibleLabel = new System.Windows.Forms.Label();
			this.VisibleValue = new System.Windows.Forms.Label();
			this.UVLabel = new System.Windows.Forms.Label();
			this.UVValue = new System.Windows.Forms.Label();
			this.DG1Label = new System.Windows.Forms.Label();
			this.DG1Value = new System.Windows.Forms.Label();
			this.DG2Label = new System.Windows.Forms.Label();
			this.DG2Value = new System.Windows.Forms.Label();
			this.TotalDocumentTimeLabel = new System.Windows.Forms.Label();
			this.TotalDocumentTimeValue = new System.Windows.Forms.Label();
			this.BarcodeTwoLabel = new System.Windows.Forms.Label();
			this.BarcodeTwoValue = new System.Windows.Forms.Label();
			this.BarcodeOneLabel = new System.Windows.Forms.Label();
			this.BarcodeOneValue = new System.Windows.Forms.Label();
			this.BarcodeStartLabel = new System.Windows.Forms.Label();
			this.BarcodeStartValue = new System.Windows.Forms.Label();
			this.BarcodeLabel = new System.Windows.Forms.Label();
			this.BarcodeValue = new System.Windows.Forms.Label();
			this.DetectionStatusValue = new System.Windows.Forms.Label();
			this.DetectionStatusLabel = new System.Windows.Forms.Label();
			this.ContentArea.SuspendLayout();
			this.Main.SuspendLayout();
			this.OriginalDataGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContentArea
			// 
			this.ContentArea.Controls.Add(this.DetectionStatusValue);
			this.ContentArea.Controls.Add(this.DetectionStatusLabel);
			this.ContentArea.Controls.Add(this.BarcodeLabel);
			this.ContentArea.Controls.Add(this.BarcodeValue);
			this.ContentArea.Controls.Add(this.BarcodeStartLabel);
			this.ContentArea.Controls.Add(this.BarcodeStartValue);
			this.ContentArea.Controls.Add(this.BarcodeOneLabel);
			this.ContentArea.Controls.Add(this.BarcodeOneValue);
			this.ContentArea.Controls.Add(this.BarcodeTwoLabel);
			this.ContentArea.Controls.Add(this.BarcodeTwoValue);
			this.ContentArea.Controls.Add(this.TotalDocumentTimeLabel);
			this.ContentArea.Controls.Add(this.TotalDocumentTimeValue);
			this.ContentArea.Controls.Add(this.DG2Label);
			this.ContentArea.Controls.Add(this.DG2Value);
			this.ContentArea.Controls.Add(this.DG1Label);
			this.ContentArea.Controls.Add(this.DG1Value);
			this.ContentArea.Controls.Add(this.UVLabel);
			this.ContentArea.Controls.Add(this.UVValue);
			this.ContentArea.Controls.Add(this.VisibleLabel);
			this.ContentArea.Controls.Add(this.VisibleValue);
			this.ContentArea.Controls.Add(this.CodelineLabel);
			this.ContentArea.Controls.Add(this.CodelineValue);
			this.ContentArea.Controls.Add(this.IRLabel);
			this.ContentArea.Controls.Add(this.IRValue);
			this.ContentArea.Controls.Add(this.OriginalDataGroupBox);
			this.ContentArea.Size = new System.Drawing.Size(886, 545);
			// 
			// HeaderArea
			// 
			this.HeaderArea.Size = new System.Drawing.Size(886, 37);
			// 
			// Seperator
			// 
			this.Seperator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Seperator.Size = new System.Drawing.Size(886, 6);
			// 
			// Main
			// 
			this.Main.Size = new System.Drawing.Size(900, 600);
			// 
			// DummyContentArea
			// 
			this.DummyContentArea.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.DummyContentArea.Size = new System.Drawing.Size(886, 545);
			// 
			// DataItemsListBox
			// 
			this.DataItemsListBox.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.ItemName,
																							this.ItemID,
																							this.ItemValue});
			this.DataItemsListBox.Font = new System.Drawing.Font("Arial", 10F);
			this.DataItemsListBox.Location = new System.Drawing.Point(6, 27);
			this.DataItemsListBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.DataItemsListBox.Name = "DataItemsListBox";
			this.DataItemsListBox.Size = new System.Drawing.Size(854, 313);
			this.DataItemsListBox.TabIndex = 0;
			this.DataItemsListBox.UseCompatibleStateImageBehavior = false;
			this.DataItemsListBox.View = System.Windows.Forms.View.Details;
			// 
			// ItemName
			// 
			this.ItemName.Text = Application.Time;
			this.ItemName.Width = 164;
			// 
			// ItemID
			// 
			this.ItemID.Text = Application.MessageName ;
			this.ItemID.Width = 300;
			// 
			// ItemValue
			// 
			this.ItemValue.Text = Application.Data;
			this.ItemValue.Width = 300;
			// 
			// OriginalDataGroupBox
			// 
			this.OriginalDataGroupBox.Controls.Add(this.DataItemsListBox);
			this.OriginalDataGroupBox.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.OriginalDataGroupBox.ForeColor = System.Drawing.Color.Black;
			this.OriginalDataGroupBox.Location = new System.Drawing.Point(11, 180);
			this.OriginalDataGroupBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.OriginalDataGroupBox.Name = "OriginalDataGroupBox";
			this.OriginalDataGroupBox.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.OriginalDataGroupBox.Size = new System.Drawing.Size(868, 350);
			this.OriginalDataGroupBox.TabIndex = 17;
			this.OriginalDataGroupBox.TabStop = false;
			this.OriginalDataGroupBox.Text = "Events / Data";
			// 
			// IRLabel
			// 
			this.IRLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.IRLabel.ForeColor = System.Drawing.Color.Black;
			this.IRLabel.Location = new System.Drawing.Point(13, 29);
			this.IRLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.IRLabel.Name = "IRLabel";
			this.IRLabel.Size = new System.Drawing.Size(91, 20);
			this.IRLabel.TabIndex = 25;
			this.IRLabel.Text = "Infra Red";
			// 
			// IRValue
			// 
			this.IRValue.Font = new System.Drawing.Font("Arial", 10F);
			this.IRValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.IRValue.Location = new System.Drawing.Point(112, 29);
			this.IRValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.IRValue.Name = "IRValue";
			this.IRValue.Size = new System.Drawing.Size(72, 20);
			this.IRValue.TabIndex = 24;
			// 
			// CodelineLabel
			// 
			this.CodelineLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.CodelineLabel.ForeColor = System.Drawing.Color.Black;
			this.CodelineLabel.Location = new System.Drawing.Point(254, 29);
			this.CodelineLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.CodelineLabel.Name = "CodelineLabel";
			this.CodelineLabel.Size = new System.Drawing.Size(109, 20);
			this.CodelineLabel.TabIndex = 26;
			this.CodelineLabel.Text = "-> Codeline";
			// 
			// CodelineValue
			// 
			this.CodelineValue.Font = new System.Drawing.Font("Arial", 10F);
			this.CodelineValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CodelineValue.Location = new System.Drawing.Point(371, 29);
			this.CodelineValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.CodelineValue.Name = "CodelineValue";
			this.CodelineValue.Size = new System.Drawing.Size(81, 20);
			this.CodelineValue.TabIndex = 27;
			// 
			// VisibleLabel
			// 
			this.VisibleLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.VisibleLabel.ForeColor = System.Drawing.Color.Black;
			this.VisibleLabel.Location = new System.Drawing.Point(13, 51);
			this.VisibleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.VisibleLabel.Name = "VisibleLabel";
			this.VisibleLabel.Size = new System.Drawing.Size(91, 20);
			this.VisibleLabel.TabIndex = 29;
			this.VisibleLabel.Text = "Visible";
			// 
			// VisibleValue
			// 
			this.VisibleValue.Font = new System.Drawing.Font("Arial", 10F);
			this.VisibleValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.VisibleValue.Location = new System.Drawing.Point(112, 51);
			this.VisibleValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.VisibleValue.Name = "VisibleValue";
			this.VisibleValue.Size = new System.Drawing.Size(72, 20);
			this.VisibleValue.TabIndex = 28;
			// 
			// UVLabel
			// 
			this.UVLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.UVLabel.ForeColor = System.Drawing.Color.Black;
			this.UVLabel.Location = new System.Drawing.Point(13, 77);
			this.UVLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.UVLabel.Name = "UVLabel";
			this.UVLabel.Size = new System.Drawing.Size(91, 20);
			this.UVLabel.TabIndex = 31;
			this.UVLabel.Text = "UV";
			// 
			// UVValue
			// 
			this.UVValue.Font = new System.Drawing.Font("Arial", 10F);
			this.UVValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.UVValue.Location = new System.Drawing.Point(112, 77);
			this.UVValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.UVValue.Name = "UVValue";
			this.UVValue.Size = new System.Drawing.Size(72, 20);
			this.UVValue.TabIndex = 30;
			// 
			// DG1Label
			// 
			this.DG1Label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.DG1Label.ForeColor = System.Drawing.Color.Black;
			this.DG1Label.Location = new System.Drawing.Point(466, 29);
			this.DG1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.DG1Label.Name = "DG1Label";
			this.DG1Label.Size = new System.Drawing.Size(136, 20);
			this.DG1Label.TabIndex = 33;
			this.DG1Label.Text = "-> RF       DG1";
			// 
			// DG1Value
			// 
			this.DG1Value.Font = new System.Drawing.Font("Arial", 10F);
			this.DG1Value.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DG1Value.Location = new System.Drawing.Point(644, 29);
			this.DG1Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.DG1Value.Name = "DG1Value";
			this.DG1Value.Size = new System.Drawing.Size(72, 20);
			this.DG1Value.TabIndex = 32;
			// 
			// DG2Label
			// 
			this.DG2Label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.DG2Label.ForeColor = System.Drawing.Color.Black;
			this.DG2Label.Location = new System.Drawing.Point(545, 51);
			this.DG2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.DG2Label.Name = "DG2Label";
			this.DG2Label.Size = new System.Drawing.Size(57, 20);
			this.DG2Label.TabIndex = 35;
			this.DG2Label.Text = "DG2";
			// 
			// DG2Value
			// 
			this.DG2Value.Font = new System.Drawing.Font("Arial", 10F);
			this.DG2Value.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DG2Value.Location = new System.Drawing.Point(644, 51);
			this.DG2Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.DG2Value.Name = "DG2Value";
			this.DG2Value.Size = new System.Drawing.Size(72, 20);
			this.DG2Value.TabIndex = 34;
			// 
			// TotalDocumentTimeLabel
			// 
			this.TotalDocumentTimeLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.TotalDocumentTimeLabel.ForeColor = System.Drawing.Color.Black;
			this.TotalDocumentTimeLabel.Location = new System.Drawing.Point(464, 77);
			this.TotalDocumentTimeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.TotalDocumentTimeLabel.Name = "TotalDocumentTimeLabel";
			this.TotalDocumentTimeLabel.Size = new System.Drawing.Size(187, 20);
			this.TotalDocumentTimeLabel.TabIndex = 37;
			this.TotalDocumentTimeLabel.Text = "Total Document Time";
			// 
			// TotalDocumentTimeValue
			// 
			this.TotalDocumentTimeValue.Font = new System.Drawing.Font("Arial", 10F);
			this.TotalDocumentTimeValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TotalDocumentTimeValue.Location = new System.Drawing.Point(669, 77);
			this.TotalDocumentTimeValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.TotalDocumentTimeValue.Name = "TotalDocumentTimeValue";
			this.TotalDocumentTimeValue.Size = new System.Drawing.Size(72, 20);
			this.TotalDocumentTimeValue.TabIndex = 36;
			// 
			// BarcodeTwoLabel
			// 
			this.BarcodeTwoLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.BarcodeTwoLabel.ForeColor = System.Drawing.Color.Black;
			this.BarcodeTwoLabel.Location = new System.Drawing.Point(263, 163);
			this.BarcodeTwoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.BarcodeTwoLabel.Name = "BarcodeTwoLabel";
			this.BarcodeTwoLabel.Size = new System.Drawing.Size(117, 20);
			this.BarcodeTwoLabel.TabIndex = 39;
			this.BarcodeTwoLabel.Text = "Barcode Two";
			// 
			// BarcodeTwoValue
			// 
			this.BarcodeTwoValue.Font = new System.Drawing.Font("Arial", 10F);
			this.BarcodeTwoValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BarcodeTwoValue.Location = new System.Drawing.Point(388, 163);
			this.BarcodeTwoValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.BarcodeTwoValue.Name = "BarcodeTwoValue";
			this.BarcodeTwoValue.Size = new System.Drawing.Size(214, 20);
			this.BarcodeTwoValue.TabIndex = 38;
			// 
			// BarcodeOneLabel
			// 
			this.BarcodeOneLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.BarcodeOneLabel.ForeColor = System.Drawing.Color.Black;
			this.BarcodeOneLabel.Location = new System.Drawing.Point(263, 135);
			this.BarcodeOneLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.BarcodeOneLabel.Name = "BarcodeOneLabel";
			this.BarcodeOneLabel.Size = new System.Drawing.Size(117, 20);
			this.BarcodeOneLabel.TabIndex = 41;
			this.BarcodeOneLabel.Text = "Barcode One";
			// 
			// BarcodeOneValue
			// 
			this.BarcodeOneValue.Font = new System.Drawing.Font("Arial", 10F);
			this.BarcodeOneValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BarcodeOneValue.Location = new System.Drawing.Point(388, 135);
			this.BarcodeOneValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.BarcodeOneValue.Name = "BarcodeOneValue";
			this.BarcodeOneValue.Size = new System.Drawing.Size(214, 20);
			this.BarcodeOneValue.TabIndex = 40;
			// 
			// BarcodeStartLabel
			// 
			this.BarcodeStartLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.BarcodeStartLabel.ForeColor = System.Drawing.Color.Black;
			this.BarcodeStartLabel.Location = new System.Drawing.Point(15, 135);
			this.BarcodeStartLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.BarcodeStartLabel.Name = "BarcodeStartLabel";
			this.BarcodeStartLabel.Size = new System.Drawing.Size(133, 20);
			this.BarcodeStartLabel.TabIndex = 43;
			this.BarcodeStartLabel.Text = "Barcode Start";
			// 
			// BarcodeStartValue
			// 
			this.BarcodeStartValue.Font = new System.Drawing.Font("Arial", 10F);
			this.BarcodeStartValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BarcodeStartValue.Location = new System.Drawing.Point(156, 135);
			this.BarcodeStartValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.BarcodeStartValue.Name = "BarcodeStartValue";
			this.BarcodeStartValue.Size = new System.Drawing.Size(72, 20);
			this.BarcodeStartValue.TabIndex = 42;
			// 
			// BarcodeLabel
			// 
			this.BarcodeLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.BarcodeLabel.ForeColor = System.Drawing.Color.Black;
			this.BarcodeLabel.Location = new System.Drawing.Point(13, 97);
			this.BarcodeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.BarcodeLabel.Name = "BarcodeLabel";
			this.BarcodeLabel.Size = new System.Drawing.Size(91, 20);
			this.BarcodeLabel.TabIndex = 45;
			this.BarcodeLabel.Text = "Barcode";
			// 
			// BarcodeValue
			// 
			this.BarcodeValue.Font = new System.Drawing.Font("Arial", 10F);
			this.BarcodeValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BarcodeValue.Location = new System.Drawing.Point(112, 97);
			this.BarcodeValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.BarcodeValue.Name = "BarcodeValue";
			this.BarcodeValue.Size = new System.Drawing.Size(72, 20);
			this.BarcodeValue.TabIndex = 44;
			// 
			// DetectionStatusValue
			// 
			this.DetectionStatusValue.Font = new System.Drawing.Font("Arial", 10F);
			this.DetectionStatusValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DetectionStatusValue.Location = new System.Drawing.Point(638, 97);
			this.DetectionStatusValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.DetectionStatusValue.Name = "DetectionStatusValue";
			this.DetectionStatusValue.Size = new System.Drawing.Size(183, 20);
			this.DetectionStatusValue.TabIndex = 51;
			// 
			// DetectionStatusLabel
			// 
			this.DetectionStatusLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.DetectionStatusLabel.ForeColor = System.Drawing.Color.Black;
			this.DetectionStatusLabel.Location = new System.Drawing.Point(466, 97);
			this.DetectionStatusLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.DetectionStatusLabel.Name = "DetectionStatusLabel";
			this.DetectionStatusLabel.Size = new System.Drawing.Size(144, 20);
			this.DetectionStatusLabel.TabIndex = 50;
			this.DetectionStatusLabel.Text = "Detection Status";
			// 
			// TimingPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.Name = "TimingPanel";
			this.Size = new System.Drawing.Size(900, 600);
			this.ContentArea.ResumeLayout(false);
			this.Main.ResumeLayout(false);
			this.OriginalDataGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		 
	}

	#endregion

}
