/*
 * Shows one decoded 2D-barcode identity document, plus the results of two signature checks.
 * ProcessData looks at each ReaderData by its DataType. An identity payload is stored in a field,
 * a received flag is set, and ShowDocumentIdentity then fills the header labels and the name/value
 * list. Each validation code goes straight into its own label. OnStartOfDocumentData resets the
 * flag and the list before a new document arrives. IsAllDataReceived reports that flag.
 * ClearContent blanks every visible field.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using ReaderExpoCore.Source;
using ReaderExpo.Source;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.Utils;
using MMM.Readers;
using ReaderExpo.Resources;
using MMM.Readers.Modules;
using MMM.Readers.Modules.RF;
using DataType = MMM.Readers.FullPage.DataType;

namespace ReaderExpo.Source.Panels
{
    public partial class DDDocDataPanel : FloatingPanel, IDocumentSummary
    {
        /// <summary>
        /// Set only when an identity payload has been stored in the field below. It gates both
        /// ShowDocumentIdentity and IsAllDataReceived, and only OnStartOfDocumentData sets it back
        /// to false.
        /// </summary>
        private bool prReceivedDDDocData;
        /// <summary>
        /// The last identity payload taken from ProcessData. Neither ClearContent nor
        /// OnStartOfDocumentData resets it, so the previous document's object stays here until a
        /// new one arrives.
        /// </summary>
        private eDV_2D_DocData_IdentityDocuments DDDocDataIdentityDocuments;

        /// <summary>
        /// The panel is registered under its own panel ID and tied to three features, which
        /// presumably control when it is offered.
        /// </summary>
        public DDDocDataPanel()
            : base(
            new EnumContainer(typeof(PanelID), PanelID.DDDocDataPanel),
                Resources.Application.DDDocDataPanel,
                 Capability.None,
                new EnumContainer(typeof(FeatureID), FeatureID.DDDocDataFeature),
                new EnumContainer(typeof(FeatureID), FeatureID.PluginFeature),
                new EnumContainer(typeof(FeatureID), FeatureID.BarcodeImageFeature)
            )
        {
            // Builds the labels, group box and list view defined in the designer part of this
            // class, before any data can be shown.
            InitializeComponent(); 
        }

        #region IDocumentSummary Members

        /// <summary>
        /// Satisfies IDocumentSummary with a plain get/set property that holds whatever summary a
        /// caller assigns.
        /// </summary>
        public DocumentSummary DocSummary { get; set; }

        #endregion

        public override void OnActivation()
        {
            // Only defers to the base class; activation adds nothing specific to this panel.
            base.OnActivation();
        }
        /// <summary>
        /// Turns a ValidationCode into the text shown in the two validation labels. Each of the six
        /// recognised codes maps to its own name, so VALID_WITH_REVOKED_CERT becomes
        /// "VALID_WITH_REVOKED_CERT".
        /// </summary>
        private string ValidationCodeToString(ValidationCode acode)
        {
            // Stays empty for any code that none of the branches below matches, so such a value
            // leaves the label blank.
            string lres = "";

            if (acode == ValidationCode.NOT_PERFORMED)
                lres = "NOT_PERFORMED";
            else
                if (acode == ValidationCode.INVALID)
                lres = "INVALID";
            else
                    if (acode == ValidationCode.VALID)
                lres = "VALID";
            else
                    if (acode == ValidationCode.VALID_WITH_REVOKED_CERT)
                lres = "VALID_WITH_REVOKED_CERT";
            else
                        if (acode == ValidationCode.NO_DSC_LOADED)
                lres = "NO_DSC_LOADED";
            else
                            if (acode == ValidationCode.NO_CSC_LOADED)
                lres = "NO_CSC_LOADED";
            return lres;
        }
        /// <summary>
        /// Routes each incoming ReaderData by its DataType. The three checks are separate ifs, but
        /// each tests a different DataType, so one call can match at most one of them.
        /// </summary>
        public override void ProcessData(ReaderData aData)
        {
            // Runs the base handling first, whatever the data type, before this panel looks at the
            // data itself.
            base.ProcessData(aData);

            // The 'is' test stops the cast below from failing when the data has an unexpected
            // type, and a null Data fails it too. Data of any other type or DataType is simply
            // ignored here.
            if (aData.DataType == DataType.DD_DD && aData.Data is eDV_2D_DocData_IdentityDocuments)
            {
                DDDocDataIdentityDocuments = (eDV_2D_DocData_IdentityDocuments)aData.Data;
                // The flag has to be set before the call below, because ShowDocumentIdentity
                // returns early while it is false.
                prReceivedDDDocData = true;

                ShowDocumentIdentity();
            }

            // Validation results arrive as separate items and only update their label. They do not
            // set the received flag, so they never affect IsAllDataReceived.
            if (aData.DataType == DataType.DDDocData_SIGNATURE_VALIDATE_VALUE &&
                aData.Data is ValidationCode)
            {
                ValidationCode val = (ValidationCode)aData.Data;
                SIGNATURE_VALIDATE_VALUE.Text = ValidationCodeToString(val);
            }
            if (aData.DataType == DataType.DDDocData_DOCUMENT_SIGNER_CERTIFICATE_VALIDATE_VALUE &&
                aData.Data is ValidationCode)
            {
                ValidationCode val = (ValidationCode)aData.Data;
                DOC_SIGNER_CERT_VALIDATE_VALUE.Text = ValidationCodeToString(val);
            }
        }

        /// <summary>
        /// Blanks every label, the list and the group box title. It leaves the received flag and
        /// the stored payload as they are, so IsAllDataReceived keeps its answer.
        /// </summary>
        public override void ClearContent()
        {
            base.ClearContent();

            VersionValue.Text = "";
            DoucmentTypeValue.Text = "";
            CreationDateValue.Text = "";
            IssueDateValue.Text = "";

            SIGNATURE_VALIDATE_VALUE.Text = "";
            DOC_SIGNER_CERT_VALIDATE_VALUE.Text = "";

            DataItemsListBox.Items.Clear();
            // The group box title is cleared as well, so an empty panel shows no "Document
            // Identity" heading.
            OriginalDataGroupBox.Text = "";
        }

        /// <summary>
        /// Prepares for a new document by resetting the flag and clearing the list. The header and
        /// validation labels keep their old text until new data or ClearContent replaces it.
        /// </summary>
        public override void OnStartOfDocumentData()
        {
            base.OnStartOfDocumentData();

            prReceivedDDDocData = false;
            DataItemsListBox.Items.Clear();
            OriginalDataGroupBox.Text = "";
        }

        /// <summary>
        /// True only after an identity payload arrives for the current document. Validation codes
        /// alone never make it true.
        /// </summary>
        public override bool IsAllDataReceived()
        {
            return prReceivedDDDocData;
        }

        /// <summary>
        /// Copies the stored payload into the header labels, then rebuilds the list with one row
        /// for each populated field.
        /// </summary>
        private void ShowDocumentIdentity()
        {
            // Guards against calls made before any payload has been stored for the current
            // document.
            if (!prReceivedDDDocData)
                return;

            VersionValue.Text = DDDocDataIdentityDocuments.Version.ToString();
            // Joins the numeric form and the text form of the type. A type printing as 1 with the
            // text "ID" shows as "1 -  ID", with two spaces after the dash.
            DoucmentTypeValue.Text =
                DDDocDataIdentityDocuments.DocumentType.ToString()+" -  "
                +DDDocDataIdentityDocuments.DocumentTypeStr ;
            CreationDateValue.Text =DDDocDataIdentityDocuments.CreationDate;
            IssueDateValue.Text = DDDocDataIdentityDocuments.IssueDate;
        
            // Clearing first means a second payload replaces the rows instead of adding to them.
            DataItemsListBox.Items.Clear();
            // Replaces the designer's "Original Data" title once identity data is shown.
            OriginalDataGroupBox.Text = "Document Identity";

            // A row is added only for a string field with at least one character, so empty fields
            // get no row. Rows appear in the fixed order of these checks, and each row's first
            // column is the field name as written here.
            if (DDDocDataIdentityDocuments.ListOfFirstNames.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "ListOfFirstNames", DDDocDataIdentityDocuments.ListOfFirstNames.ToString() }));
            if (DDDocDataIdentityDocuments.FirstName.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "FirstName", DDDocDataIdentityDocuments.FirstName.ToString() }));
            if (DDDocDataIdentityDocuments.Surname.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Surname", DDDocDataIdentityDocuments.Surname.ToString() }));
            if (DDDocDataIdentityDocuments.UseName.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "UseName", DDDocDataIdentityDocuments.UseName.ToString() }));
            if (DDDocDataIdentityDocuments.WifeHusbandName.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "WifeHusbandName", DDDocDataIdentityDocuments.WifeHusbandName.ToString() }));
            if (DDDocDataIdentityDocuments.TypeID.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TypeID", DDDocDataIdentityDocuments.TypeID.ToString() }));
            if (DDDocDataIdentityDocuments.IdNumber.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "IdNumber", DDDocDataIdentityDocuments.IdNumber.ToString() }));
            if (DDDocDataIdentityDocuments.Nationality.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Nationality", DDDocDataIdentityDocuments.Nationality.ToString() }));
            // Gender is tested against 0 rather than by length, so a zero value counts as absent
            // and gets no row.
            if (DDDocDataIdentityDocuments.Gender != 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Gender", DDDocDataIdentityDocuments.Gender.ToString() }));
            if (DDDocDataIdentityDocuments.DateofBirth.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DateofBirth", DDDocDataIdentityDocuments.DateofBirth.ToString() }));
            if (DDDocDataIdentityDocuments.Placeofbirth.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Placeofbirth", DDDocDataIdentityDocuments.Placeofbirth.ToString() }));
            if (DDDocDataIdentityDocuments.DepartmentofIssuingOffice.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "DepartmentofIssuingOffice", DDDocDataIdentityDocuments.DepartmentofIssuingOffice.ToString() }));
            if (DDDocDataIdentityDocuments.NativeCountry.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "NativeCountry", DDDocDataIdentityDocuments.NativeCountry.ToString() }));
            if (DDDocDataIdentityDocuments.FathersLastAndFirstName.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "FathersLastAndFirstName", DDDocDataIdentityDocuments.FathersLastAndFirstName.ToString() }));
            if (DDDocDataIdentityDocuments.MothersLastAndFirstName.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "MothersLastAndFirstName", DDDocDataIdentityDocuments.MothersLastAndFirstName.ToString() }));
            if (DDDocDataIdentityDocuments.MachineReadableZone.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "MachineReadableZone", DDDocDataIdentityDocuments.MachineReadableZone.ToString() }));
            if (DDDocDataIdentityDocuments.Civility.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Civility", DDDocDataIdentityDocuments.Civility.ToString() }));
            if (DDDocDataIdentityDocuments.IssuingCountry.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "IssuingCountry", DDDocDataIdentityDocuments.IssuingCountry.ToString() }));
            // Like Gender, this field is tested against 0, so a zero value adds no row.
            if (DDDocDataIdentityDocuments.TypeofForeignDocument != 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TypeofForeignDocument", DDDocDataIdentityDocuments.TypeofForeignDocument.ToString() }));
            if (DDDocDataIdentityDocuments.ForeignDocumentRequestNumber.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "ForeignDocumentRequestNumber", DDDocDataIdentityDocuments.ForeignDocumentRequestNumber.ToString() }));
            if (DDDocDataIdentityDocuments.ApplicationFilingDate.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "ApplicationFilingDate", DDDocDataIdentityDocuments.ApplicationFilingDate.ToString() }));
            if (DDDocDataIdentityDocuments.TitleCategory.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "TitleCategory", DDDocDataIdentityDocuments.TitleCategory.ToString() }));
            if (DDDocDataIdentityDocuments.StartingDateofValidity.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "StartingDateofValidity", DDDocDataIdentityDocuments.StartingDateofValidity.ToString() }));
            if (DDDocDataIdentityDocuments.ExpirationDate.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "ExpirationDate", DDDocDataIdentityDocuments.ExpirationDate.ToString() }));
            if (DDDocDataIdentityDocuments.Authorization.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Authorization", DDDocDataIdentityDocuments.Authorization.ToString() }));
            if (DDDocDataIdentityDocuments.ForeignNumber.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "ForeignNumber", DDDocDataIdentityDocuments.ForeignNumber.ToString() }));
            if (DDDocDataIdentityDocuments.VisaNumber.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "VisaNumber", DDDocDataIdentityDocuments.VisaNumber.ToString() }));
            if (DDDocDataIdentityDocuments.Line2ofHomeMailingAddress.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Line2ofHomeMailingAddress", DDDocDataIdentityDocuments.Line2ofHomeMailingAddress.ToString() }));
            if (DDDocDataIdentityDocuments.Line3ofHomeMailingAddress.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Line3ofHomeMailingAddress", DDDocDataIdentityDocuments.Line3ofHomeMailingAddress.ToString() }));
            if (DDDocDataIdentityDocuments.Line4ofHomeMailingAddress.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Line4ofHomeMailingAddress", DDDocDataIdentityDocuments.Line4ofHomeMailingAddress.ToString() }));
            if (DDDocDataIdentityDocuments.Line5ofHomeMailingAddress.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "Line5ofHomeMailingAddress", DDDocDataIdentityDocuments.Line5ofHomeMailingAddress.ToString() }));
            if (DDDocDataIdentityDocuments.PostalCodeofAddressFromHome.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "PostalCodeofAddressFromHome", DDDocDataIdentityDocuments.PostalCodeofAddressFromHome.ToString() }));
            if (DDDocDataIdentityDocuments.MunicipalityofHomeMailingAddress.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "MunicipalityofHomeMailingAddress", DDDocDataIdentityDocuments.MunicipalityofHomeMailingAddress.ToString() }));
            if (DDDocDataIdentityDocuments.CountryCodeofHomeMailingAddress.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "CountryCodeofHomeMailingAddress", DDDocDataIdentityDocuments.CountryCodeofHomeMailingAddress.ToString() }));
            if (DDDocDataIdentityDocuments.ForeignerNumberWorkPermit.Length > 0)
                DataItemsListBox.Items.Add(new ListViewItem(new string[] { "ForeignerNumberWorkPermit", DDDocDataIdentityDocuments.ForeignerNumberWorkPermit.ToString() }));


        }

        /// <summary>
        /// Has an empty body, so handling a paint event through it draws nothing extra.
        /// </summary>
        private void DDDocDataPanel_ContentContainer_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
