/*
 * Shows a decoded digital green certificate read from a document and the results of checking its
 * signature. ProcessData is the entry point. A certificate item is cached in
 * DigitalGreenCertificateData, sets prReceivedDigitalGreenCertificateData, fills the header labels
 * and picks one of three groups to list. Separate validation-code items fill the two signature
 * labels. The flag and the cached certificate are shared by every Show method, so
 * OnStartOfDocumentData must reset the flag before each document, and ProcessData must set it
 * before any Show method can draw. The three buttons call the same Show methods to switch between
 * groups.
 */
using System;
using System.Windows.Forms;

using MMM.Readers;
using Mmm.Winforms.Controls;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpo.Source.Panels;
using ReaderExpoCore.Source.Reader;
using MMM.Readers.Modules.RF;
using ReaderExpoCore.Source.Utils;


namespace ReaderExpo.Source.Panels
{
    /// <summary>
    /// Panel showing the data of a digital green certificate.
    /// </summary>
    public partial class DigitalGreenCertificatePanel : FloatingPanel, IDocumentSummary
    {
        /// <summary>
        /// Passes the base class this panel's ID, its title resource, no window capability and
        /// three feature IDs.
        /// </summary>
        public DigitalGreenCertificatePanel()
            : base(new EnumContainer(typeof(ReaderExpo.Source.PanelID), ReaderExpo.Source.PanelID.DigitalGreenCertificatePanel),
                Resources.Application.DigitalGreenCertificatePanel, ReaderExpoCore.Source.FloatingWindow.Capability.None, 
                new EnumContainer(typeof(FeatureID), FeatureID.DigitalGreenCertificateFeature),
                new EnumContainer(typeof(FeatureID), FeatureID.PluginFeature),
                new EnumContainer(typeof(FeatureID), FeatureID.BarcodeImageFeature)
                )
        {
            // Builds the labels, the list view and the three group buttons, and wires each
            // button's Click handler to its Show method.
            InitializeComponent();
        }


        /// <summary>
        /// Set to true only when a certificate item arrives, and set back to false at the start of
        /// each document. Every Show method does nothing while it is false, and IsAllDataReceived
        /// returns it.
        /// </summary>
        private bool prReceivedDigitalGreenCertificateData;
        /// <summary>
        /// Holds the most recent certificate and is never cleared. The flag above is what keeps
        /// data from an earlier document from being redrawn.
        /// </summary>
        private MMM.Readers.eDV_DigitalGreenCertificateData DigitalGreenCertificateData;

        /// <summary>
        /// Adds nothing to the base activation.
        /// </summary>
        public override void OnActivation()
        {
            base.OnActivation();
        }

        /// <summary>
        /// This panel puts no settings of its own into the reader settings.
        /// </summary>
        public override void ExtractReaderSettings(ref MMM.Readers.FullPage.ReaderSettings aSettings)
        {
         }

        public DocumentSummary DocSummary
        {
            get;
            set;
        }

        /// <summary>
        /// Turns a validation code into its enum name for display, for example VALID becomes
        /// "VALID". Any code not listed here keeps the empty default, so the label shows blank.
        /// </summary>
        private string ValidationCodeToString(MMM.Readers.Modules.RF.ValidationCode acode)
        {
            string Result="";

            if (acode == MMM.Readers.Modules.RF.ValidationCode.NOT_PERFORMED)
            {
                Result = "NOT_PERFORMED";
            }
            else if (acode == MMM.Readers.Modules.RF.ValidationCode.INVALID)
            {
                Result = "INVALID";
            }
            else if (acode == MMM.Readers.Modules.RF.ValidationCode.VALID)
            {
                Result = "VALID";
            }
            else if (acode == MMM.Readers.Modules.RF.ValidationCode.VALID_WITH_REVOKED_CERT)
            {
                Result = "VALID_WITH_REVOKED_CERT";
            }
            else if (acode == MMM.Readers.Modules.RF.ValidationCode.NO_DSC_LOADED)
            {
                Result = "NO_DSC_LOADED";
            }
            else if (acode == MMM.Readers.Modules.RF.ValidationCode.NO_CSC_LOADED)
            {
                Result = "NO_CSC_LOADED";
            }
            
            return (Result);
        }

        public override void ProcessData(ReaderData aData)
        {
            // The base class handles the item before this panel looks at its type.
            base.ProcessData(aData);

            // The type check and the is-check must both pass. An item whose payload has the wrong
            // type is ignored without an error.
            if (aData.DataType == MMM.Readers.eReader_DataType.DV_DIGITAL_GREEN_CERTIFICATE && aData.Data is MMM.Readers.eDV_DigitalGreenCertificateData)
            {
                DigitalGreenCertificateData = (MMM.Readers.eDV_DigitalGreenCertificateData)aData.Data;
                // Must be set before the calls below, because each Show method returns at once
                // while the flag is false.
                prReceivedDigitalGreenCertificateData = true;
                ShowDigitalGreenData();
                // Chooses which group to show first. The test group wins if its
                // TargetedDiseaseOrAgent is non-empty, otherwise the recovery group if
                // RecoveredFromDiseaseOrAgent is non-empty. Otherwise the vaccination group is
                // shown, even if all its fields are empty.
                if(!string.IsNullOrEmpty(DigitalGreenCertificateData.TestGroup.TargetedDiseaseOrAgent)) {
                    ShowTestGroup();
                    // Gives focus to the button that matches the group now shown.
                    buttonTestGroup.Select();
                }
                else if(!string.IsNullOrEmpty(DigitalGreenCertificateData.RecoveryGroup.RecoveredFromDiseaseOrAgent)) {
                    ShowRecoveryGroup();
                    buttonRecoveryGroup.Select();
                }
                else {
                    ShowVaccinationGroup();
                    buttonVaccinationGroup.Select();
                }
            }
            else if (aData.DataType == MMM.Readers.eReader_DataType.DV_DIGITAL_GREEN_CERTIFICATE_XML_DSIG_VALIDATION && aData.Data is MMM.Readers.Modules.RF.ValidationCode)
            {
                // Signature results come in items of their own and write straight to the label
                // without checking the flag, so they can arrive before or after the certificate
                // item.
                MMM.Readers.Modules.RF.ValidationCode acode = (MMM.Readers.Modules.RF.ValidationCode)aData.Data;
                SIGNATURE_VALIDATE_VALUE.Text = ValidationCodeToString(acode);
            }
            else if (aData.DataType == MMM.Readers.eReader_DataType.DV_DIGITAL_GREEN_CERTIFICATE_XML_DSIG_DSC_CERT_VALIDATION && aData.Data is MMM.Readers.Modules.RF.ValidationCode)
            {
                // The document signer certificate result is handled the same way but goes to its
                // own label.
                MMM.Readers.Modules.RF.ValidationCode acode = (MMM.Readers.Modules.RF.ValidationCode)aData.Data;
                DOC_SIGNER_CERT_VALIDATE_VALUE.Text = ValidationCodeToString(acode);
            }
        }

        /// <summary>
        /// Clear the content of this panel.
        /// </summary>
        public override void ClearContent()
        {
            // Unlike OnStartOfDocumentData, this also blanks the header labels and both validation
            // labels.
            base.ClearContent();
            VersionValue.Text = "";
            SurnamesValue.Text = "";
            StandardizedSurnamesValue.Text = "";
            FornamesValue.Text = "";
            StandardizedFornamesValue.Text = "";
            DateOfBirthValue.Text = "";
            SIGNATURE_VALIDATE_VALUE.Text = "";
            DOC_SIGNER_CERT_VALIDATE_VALUE.Text = "";
            DataItemsListBox.Items.Clear();
            OriginalDataGroupBox.Text = "";
        }

        /// <summary>
        /// Called when start of doc data is received.
        /// </summary>
        public override void OnStartOfDocumentData()
        {
            base.OnStartOfDocumentData();
            // The header and validation labels keep the last document's text until new items
            // overwrite them or ClearContent runs.
            prReceivedDigitalGreenCertificateData = false;
            DataItemsListBox.Items.Clear();
            OriginalDataGroupBox.Text = "";
        }

        /// <summary>
        /// return true if all the data that panel ever needs is received.
        /// </summary>
        /// <returns></returns>
        public override bool IsAllDataReceived()
        {
            // Only the certificate item counts; the two validation items do not affect
            // completeness.
            return (prReceivedDigitalGreenCertificateData);
        }

        /// <summary>
        /// Copies the six personal fields of the cached certificate into their value labels. It
        /// does nothing until a certificate has arrived.
        /// </summary>
        private void ShowDigitalGreenData()
        {
            if (prReceivedDigitalGreenCertificateData)
            {
                VersionValue.Text = DigitalGreenCertificateData.Version;
                SurnamesValue.Text = DigitalGreenCertificateData.Surnames;
                StandardizedSurnamesValue.Text = DigitalGreenCertificateData.StandardizedSurnames;
                FornamesValue.Text = DigitalGreenCertificateData.Fornames;
                StandardizedFornamesValue.Text = DigitalGreenCertificateData.StandardizedFornames;
                DateOfBirthValue.Text = DigitalGreenCertificateData.DateOfBirth;
            }
        }

        private void ShowVaccinationGroup()
        {
            if (prReceivedDigitalGreenCertificateData)
            {
                // Clearing first means switching groups replaces the rows instead of adding to
                // them. Each row has two cells, the field name and its value, which fill the Name
                // and Value columns.
                DataItemsListBox.Items.Clear();
                OriginalDataGroupBox.Text = "Vaccination Group";
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TargetedDiseaseOrAgent", DigitalGreenCertificateData.VaccinationGroup.TargetedDiseaseOrAgent }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "VaccineOrProphylaxis", DigitalGreenCertificateData.VaccinationGroup.VaccineOrProphylaxis }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "VaccineProduct", DigitalGreenCertificateData.VaccinationGroup.VaccineProduct }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "VaccineManufacturerOrHolder", DigitalGreenCertificateData.VaccinationGroup.VaccineManufacturerOrHolder }));
                // The dose fields are not strings, so ToString is needed to fit them into the
                // row's string array.
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DoseNumber", DigitalGreenCertificateData.VaccinationGroup.DoseNumber.ToString() }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TotalDoses", DigitalGreenCertificateData.VaccinationGroup.TotalDoses.ToString() }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DateOfVaccination", DigitalGreenCertificateData.VaccinationGroup.DateOfVaccination }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CountryAdministered", DigitalGreenCertificateData.VaccinationGroup.CountryAdministered }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CertificateIssuer", DigitalGreenCertificateData.VaccinationGroup.CertificateIssuer }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CertificateIdentifier", DigitalGreenCertificateData.VaccinationGroup.CertificateIdentifier }));
            }
        }

        private void ShowTestGroup()
        {
            if (prReceivedDigitalGreenCertificateData)
            {
                // Lists ten rows, the same count as the vaccination group, but with test fields in
                // place of vaccine fields.
                DataItemsListBox.Items.Clear();
                OriginalDataGroupBox.Text = "Test Group";
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TargetedDiseaseOrAgent", DigitalGreenCertificateData.TestGroup.TargetedDiseaseOrAgent }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TestType", DigitalGreenCertificateData.TestGroup.TestType }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TestName", DigitalGreenCertificateData.TestGroup.TestName }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TestDeviceIdentifier", DigitalGreenCertificateData.TestGroup.TestDeviceIdentifier }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "SampleCollectionTime", DigitalGreenCertificateData.TestGroup.SampleCollectionTime }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TestResult", DigitalGreenCertificateData.TestGroup.TestResult }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TestingFacility", DigitalGreenCertificateData.TestGroup.TestingFacility }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CountryAdministered", DigitalGreenCertificateData.TestGroup.CountryAdministered }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CertificateIssuer", DigitalGreenCertificateData.TestGroup.CertificateIssuer }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CertificateIdentifier", DigitalGreenCertificateData.TestGroup.CertificateIdentifier }));
            }
        }
        private void ShowRecoveryGroup()
        {
            if (prReceivedDigitalGreenCertificateData)
            {
                // Lists seven rows, including the validity dates that appear only in this group.
                DataItemsListBox.Items.Clear();
                OriginalDataGroupBox.Text = "Recovery Group";
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "RecoveredFromDiseaseOrAgent", DigitalGreenCertificateData.RecoveryGroup.RecoveredFromDiseaseOrAgent }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DateOfFirstPositiveTest", DigitalGreenCertificateData.RecoveryGroup.DateOfFirstPositiveTest }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CountryPositiveTestAdministered", DigitalGreenCertificateData.RecoveryGroup.CountryPositiveTestAdministered }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CertificateIssuer", DigitalGreenCertificateData.RecoveryGroup.CertificateIssuer }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DateCertificateValidFrom", DigitalGreenCertificateData.RecoveryGroup.DateCertificateValidFrom }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DateCertificateValidUntil", DigitalGreenCertificateData.RecoveryGroup.DateCertificateValidUntil }));
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CertificateIdentifier", DigitalGreenCertificateData.RecoveryGroup.CertificateIdentifier }));
            }
        }

        /// <summary>
        /// Before any certificate has arrived in the current document, clicking a group button
        /// leaves the list unchanged, because the flag is false.
        /// </summary>
        private void buttonVaccinationGroup_Click(object sender, EventArgs e)
        {
            ShowVaccinationGroup();
        }

        private void buttonTestGroup_Click(object sender, EventArgs e)
        {
            ShowTestGroup();
        }

        private void buttonRecoveryGroup_Click(object sender, EventArgs e)
        {
            ShowRecoveryGroup();
        }

        #region NOT USED

        /// <summary>
        /// Attached to ContentArea's Paint event by InitializeComponent; it draws nothing.
        /// </summary>
        private void DigitalGreenCertificatePanel_ContentContainer_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion
    }
}
