/*
 * Shows a decoded VDS-NC record from the reader in this panel. ProcessData caches the record,
 * fills the four header labels and lists one proof section in DataItemsListBox: recovery, test or
 * vaccination. The three buttons redraw the list for another section from the same cached record.
 * Two validation results arrive as separate data items and go straight into their labels.
 * prReceivedVDSNCData is set when a record arrives and reset at the start of each document; it
 * gates every Show method and is the sole answer of IsAllDataReceived.
 */
using System;
using System.Windows.Forms;

using ReaderExpoCore.Source.Reader;
using MMM.Readers;
using MMM.Readers.Modules.RF;
using DataType = MMM.Readers.FullPage.DataType;

namespace ReaderExpo.Source.Panels
{
    public partial class VDSNCDataPanel : ReaderExpoCore.Source.FloatingPanel.FloatingPanel, IDocumentSummary
    {
        // Received all data
        private bool prReceivedVDSNCData;

        /// <summary>
        /// Last record taken from ProcessData; it is read only while prReceivedVDSNCData is true,
        /// so nothing touches it before the first record arrives. It is not cleared when a new
        /// document starts, but the reset flag keeps the old record from being redrawn.
        /// </summary>
        private eDV_VDSNCData VDSNCData;

        // From IDocumentSummary
        public DocumentSummary DocSummary { get; set; }

        /// <summary>
        /// The base receives this panel's id, its title resource, no capabilities and three feature
        /// ids; InitializeComponent runs afterwards and builds the labels, list and buttons, and
        /// wires the three button Click handlers below.
        /// </summary>
        public VDSNCDataPanel()
            : base(new ReaderExpoCore.Source.Utils.EnumContainer(typeof(PanelID), PanelID.VDSNCDataPanel),
                    Resources.Application.VDSNCDataPanel,
                   ReaderExpoCore.Source.FloatingWindow.Capability.None,
            new ReaderExpoCore.Source.Utils.EnumContainer(typeof(FeatureID), FeatureID.VDSNCDataFeature),
            new ReaderExpoCore.Source.Utils.EnumContainer(typeof(FeatureID), FeatureID.PluginFeature),
            new ReaderExpoCore.Source.Utils.EnumContainer(typeof(FeatureID), FeatureID.BarcodeImageFeature))
        {

            InitializeComponent();
        }


        /// <summary>
        /// Adds nothing of its own; activation behaviour is entirely the base class's.
        /// </summary>
        public override void OnActivation()
        {
            base.OnActivation();
        }

        /// <summary>
        /// Maps each of the six known codes to its enum name, e.g. ValidationCode.VALID gives
        /// "VALID". Any other value falls through every branch and returns the empty string, so its
        /// label shows blank.
        /// </summary>
        private string ValidationCodeToString(ValidationCode acode)
        {
            string scode = "";
            if (acode == ValidationCode.NOT_PERFORMED)
                scode = "NOT_PERFORMED";
            else if (acode == ValidationCode.INVALID)
                scode = "INVALID";
            else if (acode == ValidationCode.VALID)
                scode = "VALID";
            else if (acode == ValidationCode.VALID_WITH_REVOKED_CERT)
                scode = "VALID_WITH_REVOKED_CERT";
            else if (acode == ValidationCode.NO_DSC_LOADED)
                scode = "NO_DSC_LOADED";
            else if (acode == ValidationCode.NO_CSC_LOADED)
                scode = "NO_CSC_LOADED";
            return scode;
        }

		/// <summary>
		/// Dispatches on DataType: a VDS-NC record, a signature validation result or a doc signer
		/// certificate validation result. Every other type is handled only by the base call.
		/// </summary>
		public override void ProcessData(ReaderData aData)
		{
			base.ProcessData(aData);

			if (aData.DataType == DataType.DEVICE_DATA_TYPE_VDSNCDATA) // VDS-NC Placed
			{
				// An item of the right DataType whose payload is some other type is ignored; the
				// flag and the cached record keep their earlier values.
				if (aData.Data is eDV_VDSNCData)
				{
					VDSNCData = (eDV_VDSNCData)aData.Data;

					// Update received status
					prReceivedVDSNCData = true;

					// Header labels are filled first, then one section is chosen. Recovery wins
					// whenever URCI is non-empty, even if UTCI is also set. Test is shown only
					// when URCI is empty and UTCI is not. Otherwise vaccination is the fallback.
					// For example, an empty URCI with a non-empty UTCI lists Proof Of Test.
					// Selecting the matching button keeps keyboard focus in line with the section
					// on screen.
					ShowVDSNCData();
                    if (!string.IsNullOrEmpty(VDSNCData.PoR.URCI))
                    {
                        ShowProofOfRecovery();
                        buttonProofOfRecovery.Select();
                    }
                    else
                    if (!string.IsNullOrEmpty(VDSNCData.PoT.UTCI))
                    {
                        ShowProofOfTest();
                        buttonProofOfTest.Select();
                    }
                    else
                    {
                        ShowProofOfVaccination();
                        buttonProofOfVaccination.Select();
                    }
                }
			}

            else if (aData.DataType == DataType.DEVICE_DATA_DSCERTIFICATE_VALIDATE)
            {
                // Validation codes are written directly, without checking prReceivedVDSNCData, so
                // they show whether they come before or after the record. OnStartOfDocumentData
                // does not clear these labels; only ClearContent does.
                if (aData.Data is ValidationCode)
                {
                    ValidationCode acode = (ValidationCode)aData.Data;
                    SIGNATURE_VALIDATE_VALUE.Text = ValidationCodeToString(acode);
                }
            }

            else if (aData.DataType == DataType.DEVICE_DATA_DOCSIGNERCERTIFICATE_VALIDATE)
            {
                if (aData.Data is ValidationCode)
                {
                    ValidationCode acode = (ValidationCode)aData.Data;
                    DOC_SIGNER_CERT_VALIDATE_VALUE.Text = ValidationCodeToString(acode);
                }
            }
        }


        /// <summary>
        /// Empties every label, the list and the group box caption, but leaves prReceivedVDSNCData
        /// and VDSNCData as they are. While the flag is still true, a button click after clearing
        /// redraws that section from the previous record.
        /// </summary>
        public override void ClearContent()
        {
            base.ClearContent();

            VersionValue.Text = "";
            TypeValue.Text = "";
            IssuingCountryValue.Text = "";
            SignatureAlgorithmValue.Text = "";
            SIGNATURE_VALIDATE_VALUE.Text = "";
            DOC_SIGNER_CERT_VALIDATE_VALUE.Text = "";

            DataItemsListBox.Items.Clear();
            OriginalDataGroupBox.Text = "";
        }

        /// <summary>
        /// Resetting the flag makes IsAllDataReceived false and makes the Show methods and buttons
        /// do nothing until a new record arrives. Only the list and caption are cleared, so header
        /// and validation labels keep earlier values until they are overwritten.
        /// </summary>
        public override void OnStartOfDocumentData()
        {
            base.OnStartOfDocumentData();
            prReceivedVDSNCData = false;

            DataItemsListBox.Items.Clear();
            OriginalDataGroupBox.Text = "";
        }

        /// <summary>
        /// Completeness depends on the record alone; the two validation results are not waited for.
        /// </summary>
        public override bool IsAllDataReceived()
        {
            return prReceivedVDSNCData;
        }



        /// <summary>
        /// Copies the four header fields into their labels; Version is numeric and is turned to
        /// text with ToString.
        /// </summary>
        void ShowVDSNCData()
        {
            if (prReceivedVDSNCData)
            {
                VersionValue.Text = VDSNCData.Version.ToString();
                TypeValue.Text = VDSNCData.Type;
                IssuingCountryValue.Text = VDSNCData.IssuingCountry;
                SignatureAlgorithmValue.Text = VDSNCData.SignatureAlgorithm;
            }
        }


        /// <summary>
        /// Rebuilds the list as name/value rows. There are eight identity rows and a count row,
        /// then for each event a 1-based index row and six rows. Under each event come, for each
        /// detail, a 1-based index row and six rows, with leading spaces in the names showing the
        /// nesting. For example, two events with one detail each give 9 + 2 × (7 + 7) = 37 rows.
        /// </summary>
        void ShowProofOfVaccination()
        {
            if (prReceivedVDSNCData)
            {
                DataItemsListBox.Items.Clear();
                OriginalDataGroupBox.Text = "Vaccination Group";

                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "UVCI", VDSNCData.PoV.UVCI }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CertificateValidFrom", VDSNCData.PoV.CertificateValidFrom }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CertificateValidUntil", VDSNCData.PoV.CertificateValidUntil }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Name", VDSNCData.PoV.Name }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DateOfBirth", VDSNCData.PoV.DateOfBirth }));                
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TravelDocumentNumber", VDSNCData.PoV.TravelDocumentNumber }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "AdditionalIdentifier", VDSNCData.PoV.AdditionalIdentifier }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Sex", VDSNCData.PoV.Sex.ToString() }));

                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "NumVaccinationEvents", VDSNCData.PoV.NumVaccinationEvents.ToString() }));

                // Both loops are bounded by the count fields, not by the array lengths, so
                // VaccinationEvents and each VaccinationDetails must hold at least that many
                // entries or indexing throws. A count of zero lists only the count row.
                for (int i = 0; i < VDSNCData.PoV.NumVaccinationEvents; i++)
                {
                    string sIndex = (i + 1).ToString();
                    DataItemsListBox.Items.Add(new ListViewItem(new string[] { " VaccinationEvents ", sIndex }));
                    DataItemsListBox.Items.Add(new ListViewItem(new string[] { "   VaccineOrProphylaxis ", VDSNCData.PoV.VaccinationEvents[i].VaccineOrProphylaxis}));
                    DataItemsListBox.Items.Add(new ListViewItem(new string[] { "   VaccineProduct ", VDSNCData.PoV.VaccinationEvents[i].VaccineProduct}));

                    DataItemsListBox.Items.Add(new ListViewItem(new string[] { "   VaccineManufacturer ", VDSNCData.PoV.VaccinationEvents[i].VaccineManufacturer }));
                    DataItemsListBox.Items.Add(new ListViewItem(new string[] { "   VaccineMarketAuthorizationHolder ", VDSNCData.PoV.VaccinationEvents[i].VaccineMarketAuthorizationHolder }));
                    DataItemsListBox.Items.Add(new ListViewItem(new string[] { "   TargetedDiseaseOrAgent ", VDSNCData.PoV.VaccinationEvents[i].TargetedDiseaseOrAgent }));
                    DataItemsListBox.Items.Add(new ListViewItem(new string[] { "   NumVaccinationDetails ", VDSNCData.PoV.VaccinationEvents[i].NumVaccinationDetails.ToString() }));

                    for (int j = 0; j < VDSNCData.PoV.VaccinationEvents[i].NumVaccinationDetails; j++)
                    {
                        string ssIndex = (j + 1).ToString();
                        DataItemsListBox.Items.Add(new ListViewItem(new string[] { "   VaccinationDetails ", ssIndex }));
                        DataItemsListBox.Items.Add(new ListViewItem(new string[] { "     DateOfVaccination ", VDSNCData.PoV.VaccinationEvents[i].VaccinationDetails[j].DateOfVaccination }));
                        DataItemsListBox.Items.Add(new ListViewItem(new string[] { "     DoseNumber ", VDSNCData.PoV.VaccinationEvents[i].VaccinationDetails[j].DoseNumber.ToString() }));
                        DataItemsListBox.Items.Add(new ListViewItem(new string[] { "     CountryAdministered ", VDSNCData.PoV.VaccinationEvents[i].VaccinationDetails[j].CountryAdministered }));

                        DataItemsListBox.Items.Add(new ListViewItem(new string[] { "     AdministeringCenter ", VDSNCData.PoV.VaccinationEvents[i].VaccinationDetails[j].AdministeringCenter }));
                        DataItemsListBox.Items.Add(new ListViewItem(new string[] { "     BatchNumber ", VDSNCData.PoV.VaccinationEvents[i].VaccinationDetails[j].BatchNumber }));
                        DataItemsListBox.Items.Add(new ListViewItem(new string[] { "     DateOfNextDose ", VDSNCData.PoV.VaccinationEvents[i].VaccinationDetails[j].DateOfNextDose }));
                    }
                }

            }

        }

        /// <summary>
        /// Clears the list before adding, so switching sections replaces rows rather than appending
        /// them. It then adds sixteen test rows in a fixed order, each value taken straight from
        /// the PoT fields.
        /// </summary>
        void ShowProofOfTest()
        {
            if (prReceivedVDSNCData)
            {
                DataItemsListBox.Items.Clear();
                OriginalDataGroupBox.Text = "Proof Of Test";

                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "UTCI", VDSNCData.PoT.UTCI }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Name", VDSNCData.PoT.Name }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DateOfBirth", VDSNCData.PoT.DateOfBirth }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DocType", VDSNCData.PoT.DocType }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DocNum", VDSNCData.PoT.DocNum}));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "ProviderName", VDSNCData.PoT.ProviderName }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CountryTestAdministered", VDSNCData.PoT.CountryTestAdministered}));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "ProviderPhone", VDSNCData.PoT.ProviderPhone }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "ProviderEmail", VDSNCData.PoT.ProviderEmail }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "ProviderAddress", VDSNCData.PoT.ProviderAddress }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "SampleCollectionTime", VDSNCData.PoT.SampleCollectionTime }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "ReportIssuanceTime", VDSNCData.PoT.ReportIssuanceTime }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TestType", VDSNCData.PoT.TestType }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TestResult", VDSNCData.PoT.TestResult }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TestMethod", VDSNCData.PoT.TestMethod }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "OptionalTestData", VDSNCData.PoT.OptionalTestData }));
            }
        }

        /// <summary>
        /// Same clear-then-fill pattern as the test view, with nine recovery rows; the caption is
        /// set before the rows so both change together.
        /// </summary>
        void ShowProofOfRecovery()
        {
            if (prReceivedVDSNCData)
            {
                DataItemsListBox.Items.Clear();
                OriginalDataGroupBox.Text = "Proof Of Recovery";

                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "URCI", VDSNCData.PoR.URCI }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CertificateValidFrom", VDSNCData.PoR.CertificateValidFrom }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CertificateValidUntil", VDSNCData.PoR.CertificateValidUntil }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Name", VDSNCData.PoR.Name }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DateOfBirth", VDSNCData.PoR.DateOfBirth}));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DocType", VDSNCData.PoR.DocType }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DocNum", VDSNCData.PoR.DocNum }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CountryTestAdministered", VDSNCData.PoR.CountryTestAdministered}));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DateOfFirstPositiveTest", VDSNCData.PoR.DateOfFirstPositiveTest }));
            }
        }

        /// <summary>
        /// The button handlers only redraw. Because each Show method checks the flag, clicks before
        /// any record, or after a new document has started, leave the list unchanged.
        /// </summary>
        private void buttonProofOfVaccination_Click(object sender, EventArgs e)
        {
            ShowProofOfVaccination();
        }

        private void buttonbuttonProofOfTest_Click(object sender, EventArgs e)
        {
            ShowProofOfTest();
        }

        private void buttonProofOfRecovery_Click(object sender, EventArgs e)
        {
            ShowProofOfRecovery();
        }

        private void VDSNCDataPanel_ContentContainer_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
