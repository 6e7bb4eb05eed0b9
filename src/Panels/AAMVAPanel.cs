/*
 * Displays AAMVA licence data from a document read on a floating panel. ProcessData accepts only
 * standard or generic AAMVA records. Each raw data item becomes a row in the list view, and the
 * parsed fields are formatted into labels. When DocSummary is set, name, sex, birth date, address
 * and expiry date are copied into it, while nationality and document number are filled only if
 * still empty. OnStartOfDocumentData clears the received flag that IsAllDataReceived reports, and
 * ClearContent blanks the labels and list between documents.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MMM.Readers;
using ReaderExpoCore;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Utils;
using DataType = MMM.Readers.FullPage.DataType;
using ReaderSettings = MMM.Readers.FullPage.ReaderSettings;
using Res = ReaderExpo.Resources.Application;

namespace ReaderExpo.Source.Panels
{
	public class AAMVAPanel : FloatingPanel, IDocumentSummary
	{
		/// <summary>
		/// Set once a standard or generic AAMVA record has been processed and cleared at the start
		/// of each document, so IsAllDataReceived stays false until such a record arrives.
		/// </summary>
		private bool prReceivedAAMVAData;

		// designer code

		private IContainer components;

		private Label SexLabel;
		private Label DOBLabel;
		private Label DOBValue;
		private Label ExpiryDateValue;
		private Label ExpiryDateLabel;
		private Label IssueDateValue;
		private Label IssueDateLabel;
		private Label LicenceNumValue;
		private Label LicenceNumLabel;
		private Label SexValue;
		private Label AddressValue;
		private Label FullNameValue;
		private Label IssuerNameValue;
		private Label IssuerNameLabel;
		private GroupBox OriginalDataGroupBox;
		private ListView DataItemsListBox;
		private ColumnHeader ItemName;
		private ColumnHeader ItemID;
		private ColumnHeader ItemValue;
		private Label HeightLabel;
		private Label WeightLabel;
		private Label EyeLabel;
		private Label HairLabel;
		private Label HeightValue;
		private Label WeightValue;
		private Label EyeValue;
		private Label HairValue;
		private Label AgeLabel;
		private Label AgeValue;

		/// <summary>
		/// InitializeComponent has to run here because the label and list fields stay null until it
		/// creates them, and ClearContent and ProcessData write to them directly.
		/// </summary>
		public AAMVAPanel() : base(new EnumContainer(typeof(PanelID), PanelID.AAMVAPanel), Res.AAMVAPanel, Capability.None,
			new EnumContainer(typeof(FeatureID), FeatureID.AAMVAFeature),
			new EnumContainer(typeof(FeatureID), FeatureID.PluginFeature),
			new EnumContainer(typeof(FeatureID), FeatureID.BarcodeImageFeature))
		{
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();
		}

		/// <summary>
		/// Optional target for summary values; every write to it is guarded by a null check, so the
		/// panel also works when nothing assigns it.
		/// </summary>
		public DocumentSummary DocSummary { get; set; }

		public override void OnActivation()
		{
			base.OnActivation();
		}

		public override void ExtractReaderSettings(ref ReaderSettings aSettings)
		{
			// no need to extract reader settings
		}

		/// <summary>
		/// Payloads that are not AAMVAData fall through the switch and leave the panel and the
		/// received flag unchanged.
		/// </summary>
		public override void ProcessData(ReaderData aData)
		{
			switch (aData.Data)
			{
				case AAMVAData _:
				{
					// Only StandardAAMVA and GenericAAMVA records fill the panel and count as received;
					// other AAMVA data types are ignored.
					if (aData.DataType == DataType.GenericAAMVA || aData.DataType == DataType.StandardAAMVA)
					{
						if (aData.Data is AAMVAData data)
						{
							this.PopulateDataItems(data);
							this.FillParsedDataValues(data);
						}

						this.prReceivedAAMVAData = true;
					}

					break;
				}
			}
		}

		/// <summary>
		/// Leaves prReceivedAAMVAData alone; only OnStartOfDocumentData resets it.
		/// </summary>
		public override void ClearContent()
		{
			base.ClearContent();
			this.FullNameValue.Text = "";
			this.SexValue.Text = "";
			this.DOBValue.Text = "";
			this.AddressValue.Text = "";
			this.LicenceNumValue.Text = "";
			this.IssuerNameValue.Text = "";
			this.IssueDateValue.Text = "";
			this.ExpiryDateValue.Text = "";
			this.HairValue.Text = "";
			this.EyeValue.Text = "";
			this.WeightValue.Text = "";
			this.HeightValue.Text = "";
			this.AgeValue.Text = "";

			this.DataItemsListBox.Items.Clear();
		}

		public override void OnStartOfDocumentData()
		{
			base.OnStartOfDocumentData();
			this.prReceivedAAMVAData = false;
		}

		public override bool IsAllDataReceived()
		{
			return this.prReceivedAAMVAData;
		}

		/// <summary>
		/// Adds one row per item in Name, ID, Value order to match the column headers. It appends
		/// without clearing, so rows from an earlier document stay unless ClearContent runs first.
		/// </summary>
		private void PopulateDataItems(AAMVAData aData)
		{
			for (var Idx = 0; Idx < aData.DataItemCount; Idx++)
			{
				AAMVADataItem Item = aData.DataItems[Idx];
				this.DataItemsListBox.Items.Add(
					new ListViewItem(new string[] { Item.Name, Item.ID, Item.Value }));
			}
		}

		/// <summary>
		/// Each block writes its own labels, so a part that is skipped leaves its label as it was,
		/// which is blank after ClearContent.
		/// </summary>
		private void FillParsedDataValues(AAMVAData aData)
		{
			// Name fields
			this.FullNameValue.Text = aData.Parsed.FullName;
			this.SexValue.Text = aData.Parsed.Sex;

			if (this.DocSummary != null)
			{
				this.DocSummary.FullName = this.FullNameValue.Text;
				this.DocSummary.Gender = this.SexValue.Text;

				// An earlier source that already set Nationality keeps its value, and the issuer
				// name is used only as a fallback.
				if (string.IsNullOrEmpty(this.DocSummary.Nationality))
				{
					this.DocSummary.Nationality = aData.Header.IssuerName;
				}
			}

			// A date is used only when none of its year, month or day is -1. Otherwise the label
			// and summary date are left untouched.
			if (aData.Parsed.DateOfBirth.Year != -1 && aData.Parsed.DateOfBirth.Month != -1 && aData.Parsed.DateOfBirth.Day != -1)
			{
				var DOBDate = new DateTime(aData.Parsed.DateOfBirth.Year, aData.Parsed.DateOfBirth.Month, aData.Parsed.DateOfBirth.Day);
				this.DOBValue.Text = DOBDate.ToShortDateString();

				// The elapsed time is turned into a DateTime counted from the start of year 1, so
				// Year - 1 gives whole years. For example, 8,800 elapsed days is about 24.09
				// years, which lands in year 25 and gives an age of 24.
				var Now = new DateTime(DateTime.Now.Subtract(DOBDate).Ticks);
				var Age = Now.Year - 1;
				this.AgeValue.Text = Age.ToString();

				if (this.DocSummary != null)
				{
					this.DocSummary.BirthDate = DOBDate;
				}
			}

			// Address
			this.AddressValue.Text = this.BuildAddress(aData.Parsed.AddressStreet, aData.Parsed.AddressCity,
				aData.Parsed.AddressState, aData.Parsed.AddressPostalCode, aData.Parsed.AddressCountry);

			// Identity Fields
			this.LicenceNumValue.Text = aData.Parsed.LicenceNumber;
			this.IssuerNameValue.Text = aData.Header.IssuerName;

			if (this.DocSummary != null)
			{
				// Same fallback rule as Nationality. Address, by contrast, is always overwritten.
				if (string.IsNullOrEmpty(this.DocSummary.DocumentNumber))
				{
					this.DocSummary.DocumentNumber = this.LicenceNumValue.Text;
				}

				this.DocSummary.Address = this.AddressValue.Text;
			}

			// Attributes
			this.HairValue.Text = this.BuildHairColour(aData.Parsed.HairColour);
			this.EyeValue.Text = this.BuildEyeColour(aData.Parsed.EyeColour);

			this.WeightValue.Text = this.BuildMeasurement(aData.Parsed.Weight);
			this.HeightValue.Text = this.BuildMeasurement(aData.Parsed.Height);

			// Document Validity
			if (aData.Parsed.IssueDate.Year != -1 && aData.Parsed.IssueDate.Month != -1 && aData.Parsed.IssueDate.Day != -1)
			{
				this.IssueDateValue.Text =
					new DateTime(aData.Parsed.IssueDate.Year, aData.Parsed.IssueDate.Month, aData.Parsed.IssueDate.Day)
						.ToShortDateString();
			}

			// Only a complete expiry date is shown and pushed into the summary; otherwise the
			// summary's ExpirationDate is not touched.
			if (aData.Parsed.ExpiryDate.Year != -1 && aData.Parsed.ExpiryDate.Month != -1 && aData.Parsed.ExpiryDate.Day != -1)
			{
				var ExpirationDate = new DateTime(aData.Parsed.ExpiryDate.Year, aData.Parsed.ExpiryDate.Month, aData.Parsed.ExpiryDate.Day);
				this.ExpiryDateValue.Text = ExpirationDate.ToShortDateString();

				if (this.DocSummary != null)
				{
					this.DocSummary.ExpirationDate = ExpirationDate;
				}
			}
		}

		/// <summary>
		/// Any value not listed, including one added to the enum later, maps to an empty label.
		/// </summary>
		private string BuildEyeColour(AAMVAEyeColour aColour)
		{
			switch (aColour)
			{
				case AAMVAEyeColour.Black:
					return "Black";
				case AAMVAEyeColour.Blue:
					return "Blue";
				case AAMVAEyeColour.Brown:
					return "Brown";
				case AAMVAEyeColour.Dichromatic:
					return "Dichromatic";
				case AAMVAEyeColour.Green:
					return "Green";
				case AAMVAEyeColour.Grey:
					return "Grey";
				case AAMVAEyeColour.Hazel:
					return "Hazel";
				case AAMVAEyeColour.Maroon:
					return "Maroon";
				case AAMVAEyeColour.Pink:
					return "Pink";
				case AAMVAEyeColour.Unknown:
					return "Unknown";
				default:
					return "";
			}
		}

		/// <summary>
		/// Display text does not always match the enum name: Blonde shows as "Blond" and Gray shows
		/// as "Grey". Unlisted values give "".
		/// </summary>
		private string BuildHairColour(AAMVAHairColour aColour)
		{
			switch (aColour)
			{
				case AAMVAHairColour.Bald:
					return "Bald";
				case AAMVAHairColour.Black:
					return "Black";
				case AAMVAHairColour.Blonde:
					return "Blond";
				case AAMVAHairColour.Brown:
					return "Brown";
				case AAMVAHairColour.Gray:
					return "Grey";
				case AAMVAHairColour.RedAuburn:
					return "Red/Auburn";
				case AAMVAHairColour.Sandy:
					return "Sandy";
				case AAMVAHairColour.Unknown:
					return "Unknown";
				case AAMVAHairColour.White:
					return "White";
				default:
					return "";
			}
		}

		/// <summary>
		/// Adds a unit suffix to the number, so 180 in CM gives "180 CM". An unrecognised format
		/// returns "" and drops the number.
		/// </summary>
		private string BuildMeasurement(AAMVAMeasurement aMeasurement)
		{
			switch (aMeasurement.Format)
			{
				case AAMVAMeasurementFormat.CM:
					return aMeasurement.Measurement + " CM";

				case AAMVAMeasurementFormat.Inch:
					return aMeasurement.Measurement + " IN";

				case AAMVAMeasurementFormat.LB:
					return aMeasurement.Measurement + " LB";

				case AAMVAMeasurementFormat.KG:
					return aMeasurement.Measurement + " KG";

				default:
					return "";
			}
		}

		/// <summary>
		/// Street goes on the first line, and city, state and postcode go single-space joined on a
		/// second line. For example, street "1 Main St", city "", state "NY" and postcode "12345"
		/// give "1 Main St", a newline, then "NY 12345".
		/// </summary>
		private string BuildAddress(string aStreet, string aCity, string aState, string aPostCode, string aCountry)
		{
			string Result = "";

			if (aStreet != "")
			{
				Result += aStreet;
			}

			// The second line is added only when at least one of its parts is non-empty. With an
			// empty street the result then starts with a newline.
			if (aCity != "" || aState != "" || aPostCode != "")
			{
				string Suffix = aCity;

				if (aState != "")
				{
					if (Suffix != "")
					{
						Suffix += " ";
					}

					Suffix += aState;
				}

				if (aPostCode != "")
				{
					if (Suffix != "")
					{
						Suffix += " ";
					}

					Suffix += aPostCode;
				}

				Result += Environment.NewLine + Suffix;
			}

			return Result;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on the explicit dispose path, while the base
			// call runs on both paths.
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.HeightValue = new Label();
			this.WeightValue = new Label();
			this.EyeValue = new Label();
			this.HairValue = new Label();
			this.HeightLabel = new Label();
			this.WeightLabel = new Label();
			this.EyeLabel = new Label();
			this.HairLabel = new Label();
			this.FullNameValue = new Label();
			this.AddressValue = new Label();
			this.DOBLabel = new Label();
			this.DOBValue = new Label();
			this.IssuerNameLabel = new Label();
			this.IssuerNameValue = new Label();
			this.LicenceNumLabel = new Label();
			this.LicenceNumValue = new Label();
			this.IssueDateLabel = new Label();
			this.IssueDateValue = new Label();
			this.ExpiryDateLabel = new Label();
			this.ExpiryDateValue = new Label();
			this.SexLabel = new Label();
			this.SexValue = new Label();
			this.OriginalDataGroupBox = new GroupBox();
			this.DataItemsListBox = new ListView();
			this.ItemName = new ColumnHeader();
			this.ItemID = new ColumnHeader();
			this.ItemValue = new ColumnHeader();
			this.AgeLabel = new Label();
			this.AgeValue = new Label();
			this.ContentArea.SuspendLayout();
			this.Main.SuspendLayout();
			this.OriginalDataGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContentArea
			// 
			this.ContentArea.Controls.Add(this.AgeLabel);
			this.ContentArea.Controls.Add(this.AgeValue);
			this.ContentArea.Controls.Add(this.EyeLabel);
			this.ContentArea.Controls.Add(this.EyeValue);
			this.ContentArea.Controls.Add(this.HairValue);
			this.ContentArea.Controls.Add(this.HairLabel);
			this.ContentArea.Controls.Add(this.DOBLabel);
			this.ContentArea.Controls.Add(this.DOBValue);
			this.ContentArea.Size = new System.Drawing.Size(572, 396);
			// 
			// HeaderArea
			// 
			this.HeaderArea.Size = new System.Drawing.Size(572, 30);
			// 
			// Seperator
			// 
			this.Seperator.Size = new System.Drawing.Size(572, 5);
			// 
			// Main
			// 
			this.Main.Controls.Add(this.HeightValue);
			this.Main.Controls.Add(this.WeightValue);
			this.Main.Controls.Add(this.HeightLabel);
			this.Main.Controls.Add(this.WeightLabel);
			this.Main.Controls.Add(this.FullNameValue);
			this.Main.Controls.Add(this.AddressValue);
			this.Main.Controls.Add(this.IssuerNameLabel);
			this.Main.Controls.Add(this.IssuerNameValue);
			this.Main.Controls.Add(this.LicenceNumLabel);
			this.Main.Controls.Add(this.LicenceNumValue);
			this.Main.Controls.Add(this.IssueDateLabel);
			this.Main.Controls.Add(this.IssueDateValue);
			this.Main.Controls.Add(this.ExpiryDateLabel);
			this.Main.Controls.Add(this.ExpiryDateValue);
			this.Main.Controls.Add(this.SexLabel);
			this.Main.Controls.Add(this.SexValue);
			this.Main.Controls.Add(this.OriginalDataGroupBox);
			this.Main.Size = new System.Drawing.Size(582, 441);
			this.Main.Controls.SetChildIndex(this.HeaderArea, 0);
			this.Main.Controls.SetChildIndex(this.Seperator, 0);
			this.Main.Controls.SetChildIndex(this.DummyContentArea, 0);
			this.Main.Controls.SetChildIndex(this.ContentArea, 0);
			this.Main.Controls.SetChildIndex(this.OriginalDataGroupBox, 0);
			this.Main.Controls.SetChildIndex(this.SexValue, 0);
			this.Main.Controls.SetChildIndex(this.SexLabel, 0);
			this.Main.Controls.SetChildIndex(this.ExpiryDateValue, 0);
			this.Main.Controls.SetChildIndex(this.ExpiryDateLabel, 0);
			this.Main.Controls.SetChildIndex(this.IssueDateValue, 0);
			this.Main.Controls.SetChildIndex(this.IssueDateLabel, 0);
			this.Main.Controls.SetChildIndex(this.LicenceNumValue, 0);
			this.Main.Controls.SetChildIndex(this.LicenceNumLabel, 0);
			this.Main.Controls.SetChildIndex(this.IssuerNameValue, 0);
			this.Main.Controls.SetChildIndex(this.IssuerNameLabel, 0);
			this.Main.Controls.SetChildIndex(this.AddressValue, 0);
			this.Main.Controls.SetChildIndex(this.FullNameValue, 0);
			this.Main.Controls.SetChildIndex(this.WeightLabel, 0);
			this.Main.Controls.SetChildIndex(this.HeightLabel, 0);
			this.Main.Controls.SetChildIndex(this.WeightValue, 0);
			this.Main.Controls.SetChildIndex(this.HeightValue, 0);
			// 
			// DummyContentArea
			// 
			this.DummyContentArea.Size = new System.Drawing.Size(572, 396);
			// 
			// HeightValue
			// 
			this.HeightValue.Font = new System.Drawing.Font("Arial", 10F);
			this.HeightValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HeightValue.Location = new System.Drawing.Point(437, 154);
			this.HeightValue.Name = "HeightValue";
			this.HeightValue.Size = new System.Drawing.Size(120, 16);
			this.HeightValue.TabIndex = 21;
			// 
			// WeightValue
			// 
			this.WeightValue.Font = new System.Drawing.Font("Arial", 10F);
			this.WeightValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.WeightValue.Location = new System.Drawing.Point(437, 138);
			this.WeightValue.Name = "WeightValue";
			this.WeightValue.Size = new System.Drawing.Size(120, 16);
			this.WeightValue.TabIndex = 20;
			// 
			// EyeValue
			// 
			this.EyeValue.Font = new System.Drawing.Font("Arial", 10F);
			this.EyeValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.EyeValue.Location = new System.Drawing.Point(154, 120);
			this.EyeValue.Name = "EyeValue";
			this.EyeValue.Size = new System.Drawing.Size(120, 16);
			this.EyeValue.TabIndex = 19;
			// 
			// HairValue
			// 
			this.HairValue.Font = new System.Drawing.Font("Arial", 10F);
			this.HairValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HairValue.Location = new System.Drawing.Point(154, 104);
			this.HairValue.Name = "HairValue";
			this.HairValue.Size = new System.Drawing.Size(120, 16);
			this.HairValue.TabIndex = 18;
			// 
			// HeightLabel
			// 
			this.HeightLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.HeightLabel.ForeColor = System.Drawing.Color.Black;
			this.HeightLabel.Location = new System.Drawing.Point(290, 154);
			this.HeightLabel.Name = "HeightLabel";
			this.HeightLabel.Size = new System.Drawing.Size(147, 16);
			this.HeightLabel.TabIndex = 17;
			this.HeightLabel.Text = "Height";
			// 
			// WeightLabel
			// 
			this.WeightLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.WeightLabel.ForeColor = System.Drawing.Color.Black;
			this.WeightLabel.Location = new System.Drawing.Point(290, 138);
			this.WeightLabel.Name = "WeightLabel";
			this.WeightLabel.Size = new System.Drawing.Size(147, 16);
			this.WeightLabel.TabIndex = 16;
			this.WeightLabel.Text = "Weight";
			// 
			// EyeLabel
			// 
			this.EyeLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.EyeLabel.ForeColor = System.Drawing.Color.Black;
			this.EyeLabel.Location = new System.Drawing.Point(7, 120);
			this.EyeLabel.Name = "EyeLabel";
			this.EyeLabel.Size = new System.Drawing.Size(147, 16);
			this.EyeLabel.TabIndex = 15;
			this.EyeLabel.Text = "Eye Colour";
			// 
			// HairLabel
			// 
			this.HairLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.HairLabel.ForeColor = System.Drawing.Color.Black;
			this.HairLabel.Location = new System.Drawing.Point(7, 104);
			this.HairLabel.Name = "HairLabel";
			this.HairLabel.Size = new System.Drawing.Size(147, 16);
			this.HairLabel.TabIndex = 14;
			this.HairLabel.Text = "Hair Colour";
			// 
			// FullNameValue
			// 
			this.FullNameValue.Font = new System.Drawing.Font("Arial", 10F);
			this.FullNameValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FullNameValue.Location = new System.Drawing.Point(12, 47);
			this.FullNameValue.Name = "FullNameValue";
			this.FullNameValue.Size = new System.Drawing.Size(267, 16);
			this.FullNameValue.TabIndex = 2;
			// 
			// AddressValue
			// 
			this.AddressValue.Font = new System.Drawing.Font("Arial", 10F);
			this.AddressValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AddressValue.Location = new System.Drawing.Point(12, 64);
			this.AddressValue.Name = "AddressValue";
			this.AddressValue.Size = new System.Drawing.Size(267, 48);
			this.AddressValue.TabIndex = 3;
			// 
			// DOBLabel
			// 
			this.DOBLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.DOBLabel.ForeColor = System.Drawing.Color.Black;
			this.DOBLabel.Location = new System.Drawing.Point(7, 88);
			this.DOBLabel.Name = "DOBLabel";
			this.DOBLabel.Size = new System.Drawing.Size(147, 16);
			this.DOBLabel.TabIndex = 12;
			this.DOBLabel.Text = "Date of Birth";
			// 
			// DOBValue
			// 
			this.DOBValue.Font = new System.Drawing.Font("Arial", 10F);
			this.DOBValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DOBValue.Location = new System.Drawing.Point(154, 88);
			this.DOBValue.Name = "DOBValue";
			this.DOBValue.Size = new System.Drawing.Size(120, 16);
			this.DOBValue.TabIndex = 11;
			// 
			// IssuerNameLabel
			// 
			this.IssuerNameLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.IssuerNameLabel.ForeColor = System.Drawing.Color.Black;
			this.IssuerNameLabel.Location = new System.Drawing.Point(290, 47);
			this.IssuerNameLabel.Name = "IssuerNameLabel";
			this.IssuerNameLabel.Size = new System.Drawing.Size(147, 16);
			this.IssuerNameLabel.TabIndex = 0;
			this.IssuerNameLabel.Text = "Issuer";
			// 
			// IssuerNameValue
			// 
			this.IssuerNameValue.Font = new System.Drawing.Font("Arial", 10F);
			this.IssuerNameValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.IssuerNameValue.Location = new System.Drawing.Point(437, 47);
			this.IssuerNameValue.Name = "IssuerNameValue";
			this.IssuerNameValue.Size = new System.Drawing.Size(120, 16);
			this.IssuerNameValue.TabIndex = 1;
			// 
			// LicenceNumLabel
			// 
			this.LicenceNumLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.LicenceNumLabel.ForeColor = System.Drawing.Color.Black;
			this.LicenceNumLabel.Location = new System.Drawing.Point(290, 64);
			this.LicenceNumLabel.Name = "LicenceNumLabel";
			this.LicenceNumLabel.Size = new System.Drawing.Size(147, 16);
			this.LicenceNumLabel.TabIndex = 5;
			this.LicenceNumLabel.Text = "Licence Number";
			// 
			// LicenceNumValue
			// 
			this.LicenceNumValue.Font = new System.Drawing.Font("Arial", 10F);
			this.LicenceNumValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LicenceNumValue.Location = new System.Drawing.Point(437, 64);
			this.LicenceNumValue.Name = "LicenceNumValue";
			this.LicenceNumValue.Size = new System.Drawing.Size(120, 16);
			this.LicenceNumValue.TabIndex = 6;
			// 
			// IssueDateLabel
			// 
			this.IssueDateLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.IssueDateLabel.ForeColor = System.Drawing.Color.Black;
			this.IssueDateLabel.Location = new System.Drawing.Point(290, 90);
			this.IssueDateLabel.Name = "IssueDateLabel";
			this.IssueDateLabel.Size = new System.Drawing.Size(147, 16);
			this.IssueDateLabel.TabIndex = 7;
			this.IssueDateLabel.Text = "Issue Date";
			// 
			// IssueDateValue
			// 
			this.IssueDateValue.Font = new System.Drawing.Font("Arial", 10F);
			this.IssueDateValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.IssueDateValue.Location = new System.Drawing.Point(437, 90);
			this.IssueDateValue.Name = "IssueDateValue";
			this.IssueDateValue.Size = new System.Drawing.Size(120, 16);
			this.IssueDateValue.TabIndex = 8;
			// 
			// ExpiryDateLabel
			// 
			this.ExpiryDateLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.ExpiryDateLabel.ForeColor = System.Drawing.Color.Black;
			this.ExpiryDateLabel.Location = new System.Drawing.Point(290, 106);
			this.ExpiryDateLabel.Name = "ExpiryDateLabel";
			this.ExpiryDateLabel.Size = new System.Drawing.Size(147, 16);
			this.ExpiryDateLabel.TabIndex = 9;
			this.ExpiryDateLabel.Text = "Expiry Date";
			// 
			// ExpiryDateValue
			// 
			this.ExpiryDateValue.Font = new System.Drawing.Font("Arial", 10F);
			this.ExpiryDateValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ExpiryDateValue.Location = new System.Drawing.Point(437, 106);
			this.ExpiryDateValue.Name = "ExpiryDateValue";
			this.ExpiryDateValue.Size = new System.Drawing.Size(120, 16);
			this.ExpiryDateValue.TabIndex = 10;
			// 
			// SexLabel
			// 
			this.SexLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.SexLabel.ForeColor = System.Drawing.Color.Black;
			this.SexLabel.Location = new System.Drawing.Point(290, 122);
			this.SexLabel.Name = "SexLabel";
			this.SexLabel.Size = new System.Drawing.Size(147, 16);
			this.SexLabel.TabIndex = 13;
			this.SexLabel.Text = "Sex";
			// 
			// SexValue
			// 
			this.SexValue.Font = new System.Drawing.Font("Arial", 10F);
			this.SexValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.SexValue.Location = new System.Drawing.Point(437, 122);
			this.SexValue.Name = "SexValue";
			this.SexValue.Size = new System.Drawing.Size(120, 16);
			this.SexValue.TabIndex = 4;
			// 
			// OriginalDataGroupBox
			// 
			this.OriginalDataGroupBox.Controls.Add(this.DataItemsListBox);
			this.OriginalDataGroupBox.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.OriginalDataGroupBox.ForeColor = System.Drawing.Color.Black;
			this.OriginalDataGroupBox.Location = new System.Drawing.Point(11, 181);
			this.OriginalDataGroupBox.Name = "OriginalDataGroupBox";
			this.OriginalDataGroupBox.Size = new System.Drawing.Size(559, 251);
			this.OriginalDataGroupBox.TabIndex = 16;
			this.OriginalDataGroupBox.TabStop = false;
			this.OriginalDataGroupBox.Text = "Original Data";
			// 
			// DataItemsListBox
			// 
			this.DataItemsListBox.Columns.AddRange(new[] { this.ItemName, this.ItemID, this.ItemValue });
			this.DataItemsListBox.Font = new System.Drawing.Font("Arial", 10F);
			this.DataItemsListBox.Location = new System.Drawing.Point(6, 22);
			this.DataItemsListBox.Name = "DataItemsListBox";
			this.DataItemsListBox.Size = new System.Drawing.Size(547, 223);
			this.DataItemsListBox.TabIndex = 0;
			this.DataItemsListBox.UseCompatibleStateImageBehavior = false;
			this.DataItemsListBox.View = System.Windows.Forms.View.Details;
			// 
			// ItemName
			// 
			this.ItemName.Text = Res.Name;
			this.ItemName.Width = 164;
			// 
			// ItemID
			// 
			this.ItemID.Text = Res.ID;
			this.ItemID.Width = 49;
			// 
			// ItemValue
			// 
			this.ItemValue.Text = Res.Value;
			this.ItemValue.Width = 208;
			// 
			// AgeLabel
			// 
			this.AgeLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.AgeLabel.ForeColor = System.Drawing.Color.Black;
			this.AgeLabel.Location = new System.Drawing.Point(7, 72);
			this.AgeLabel.Name = "AgeLabel";
			this.AgeLabel.Size = new System.Drawing.Size(147, 16);
			this.AgeLabel.TabIndex = 23;
			this.AgeLabel.Text = "Age";
			// 
			// AgeValue
			// 
			this.AgeValue.Font = new System.Drawing.Font("Arial", 10F);
			this.AgeValue.ForeColor = System.Drawing.SystemColors.ControlText;
			this.AgeValue.Location = new System.Drawing.Point(154, 72);
			this.AgeValue.Name = "AgeValue";
			this.AgeValue.Size = new System.Drawing.Size(120, 16);
			this.AgeValue.TabIndex = 22;
			// 
			// AAMVAPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "AAMVAPanel";
			this.Size = new System.Drawing.Size(582, 441);
			this.ContentArea.ResumeLayout(false);
			this.Main.ResumeLayout(false);
			this.OriginalDataGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

	}
}
