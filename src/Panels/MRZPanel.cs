/*
 * Shows a document's codeline data and portrait photo from reader events in a floating panel, and
 * copies the parsed values into an optional DocumentSummary. ProcessData chooses a path by data
 * type. Codeline data goes through DisplayCodelineData, which fills the labels, widens two-digit
 * years with ExpandYearIfRequired and looks up the issuing state in the country-name table that
 * LoadCountryNames fills once in the constructor. Photo image and photo location data update the
 * picture box and prPhotoData. OnStartOfDocumentData resets three received flags, ProcessData sets
 * them, and IsAllDataReceived combines them; ClearContent blanks the display between documents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Scheme;
using ReaderExpoCore.Source.Utils;
using ReaderExpo.Resources;
using MMM.Readers;
using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
   /// <summary>
   /// Floaing panel class
   /// </summary>
   public class MRZPanel : FloatingPanel, IDocumentSummary
   {

      #region Member declaration

      /// <summary>
      /// Reader data type carrying the codeline data
      /// </summary>
      private const MMM.Readers.FullPage.DataType CodelineDataType = MMM.Readers.FullPage.DataType.Mrz;
      /// <summary>
      /// Reader data type carrying the photo image
      /// </summary>
      private const MMM.Readers.FullPage.DataType PhotoImageDataType = MMM.Readers.FullPage.DataType.e_DataType_PassportPhotoFrontside;
      /// <summary>
      /// Reader data type carrying the photo location data
      /// </summary>
      private const MMM.Readers.FullPage.DataType PhotoDataDataType = MMM.Readers.FullPage.DataType.e_DataType_PassportPhotoRearside;

      /// <summary>
      /// Codeline received flag
      /// </summary>
      private bool prCodelineDataReceived;
      /// <summary>
      /// Photo image received flag
      /// </summary>
      private bool prPhotoImageReceived;
      private System.Windows.Forms.PictureBox PhotoImagePictureBox;

      /// <summary>
      /// Set when a PhotoData payload arrives, or forced to true by IsAllDataReceived when the
      /// active scheme does not ask for the photo image.
      /// </summary>
      private bool prPhotoDataReceived;
      /// <summary>
      /// Last photo location data seen. ClearContent replaces it with a fresh instance, and
      /// ProcessData hands it to DocSummary even when the incoming payload is not PhotoData.
      /// </summary>
      private PhotoData prPhotoData;


	  private Label SexLabel;
	  private Label SurnameLabel;
	  private Label SexValue;
	  private Label DocNumValue;
	  private Label DateOfBirthValue;
	  private Label SurnameValue;
	  private Label DateOfExpiryLabel;
	  private Label DocNumLabel;
	  private Label DateOfBirthLabel;
	  private Label GivenNamesLabel;
	  private Label DateOfExpiryValue;
	  private Label DocumentTypeValue;
	  private Label NationalityValue;
	  private Label GivenNamesValue;
	  private Label IssuerCodeLabel;
	  private Label NationalityLabel;
	  private Label CodelineLabel;
	  private Label IssuerCodeValue;
	  private Label OptionalData1Value;
	  private Label OptionalData1Label;
	  private Label OptionalData2Value;
	  private Label OptionalData2Label;
	  /// <summary>
	  /// Holds designer-created components; Dispose releases them only when it is not null.
	  /// </summary>
	  private IContainer components;
      /// <summary>
      /// Country names keyed by their 3-letter country code
      /// </summary>
      private Dictionary<string, string> prCountryNames = new Dictionary<string, string>();
      #endregion Member declaration

      #region Constructor
      /// <summary>
      /// Panel constructor
      /// </summary>
      public MRZPanel()
         : base(new EnumContainer(typeof(PanelID), PanelID.MRZPanel),
                Resources.Application.MRZPanel,
                Capability.None,
                new EnumContainer[] { new EnumContainer(typeof(FeatureID), FeatureID.MRZFeature),
                                      new EnumContainer(typeof(FeatureID), FeatureID.PassportPhotoFeature)})
      {
         // Must run before anything touches the labels, since every control field is created here.
         InitializeComponent();

         // The file path is relative, so it resolves against the process working directory. If the
         // file is missing, the table stays empty and every document type is shown without a
         // country name.
         LoadCountryNames();
      }
      #endregion Constructor

      #region Public Method Implementation

      /// <summary>
      /// Optional sink for the parsed values. Every write to it is guarded by a null check, so the
      /// panel also works when nothing is attached.
      /// </summary>
      public DocumentSummary DocSummary { get; set; }

      /// <summary>
      /// To clear the panel contents
      /// <seealso cref="ReaderExpoCore.Source.FloatingPanel.FloatingPanel.ClearContent()"/>
      /// </summary>
      public override void ClearContent()
      {
         base.ClearContent();
         DocNumValue.Text = "";
         this.DocumentTypeValue.Text = "";
         this.SurnameValue.Text = "";
         this.GivenNamesValue.Text = "";
         this.DateOfBirthValue.Text = "";
         this.SexValue.Text = "";
         this.DocNumValue.Text = "";
         this.IssuerCodeValue.Text = "";
         this.NationalityValue.Text = "";
         this.DateOfExpiryValue.Text = "";
         this.CodelineLabel.Text = "";
         this.OptionalData1Value.Text = "";
         this.OptionalData2Value.Text = "";

         // DisplayCodelineData only ever makes the optional rows visible and never hides them, so
         // this reset keeps a previous document's optional rows from lingering.
         this.OptionalData1Label.Visible = false;
         this.OptionalData2Label.Visible = false;
         this.OptionalData1Value.Visible = false;
         this.OptionalData2Value.Visible = false;

         this.PhotoImagePictureBox.Image = null;
         // Forces a repaint so the old portrait disappears at once.
         this.PhotoImagePictureBox.Invalidate();

         // A fresh instance means that a later photo-data event with an unexpected payload passes
         // empty data to DocSummary instead of the last document's data.
         prPhotoData = new PhotoData();
      }

      /// <summary>
      /// Loads the file of 3-letter country codes and their country names
      /// </summary>
      private void LoadCountryNames()
      {
         // IOException covers a missing file or directory. Any lines read before the failure
         // remain in the table.
         try
         {
            #region Read and Populate Country names and Codes
            string lineToRead = null;
            TextReader textReader = new StreamReader("ISO_CountryCodes(3166).txt");
            do
            {
               lineToRead = textReader.ReadLine();

               if (lineToRead != null)
               {
                  // Each line is tab separated and needs at least four fields. Field 1 becomes the
                  // key and field 3 the name, so "a\tb\tc\td" maps "b" to "d". Lines with fewer
                  // fields are skipped, and a repeated key keeps the last name read.
                  string[] countryNameList = lineToRead.Split('\t');
                  if (countryNameList != null && countryNameList.Length > 3)
                  {
                     string shortCountryCode = countryNameList[1];
                     string countryName = countryNameList[3];
                     this.prCountryNames[shortCountryCode] = countryName;
                  }
               }
            }
            while (lineToRead != null);
            textReader.Close();
            textReader = null;

            #endregion
         }
         catch (IOException ex)
         {
            string ioErrMsg = ex.Message;
         }
      }

      /// <summary>
      /// Processes the readerdata given and sets to local variables
      /// </summary>
      /// <param name="aData">ReaderData</param>
      public override void ProcessData(ReaderData aData)
      {
         // The base class sees every item before the type-specific handling below.
         base.ProcessData(aData);

         if (aData.DataType == CodelineDataType)
         {
            // The flag is set only after display succeeds. If DisplayCodelineData throws, for
            // example on an out-of-range date, the codeline never counts as received.
            DisplayCodelineData((CodelineData)aData.Data);
            prCodelineDataReceived = true;
         }
         else if (aData.DataType == PhotoImageDataType)
         {
            if (aData.Data is Bitmap)
            {
               this.PhotoImagePictureBox.Image = aData.Data as Bitmap;
            }
            // Set even when the payload is not a Bitmap, in which case the picture box keeps
            // whatever image it already had.
            prPhotoImageReceived = true;

            // DocSummary gets the picture box's current image, not the raw payload.
            if (DocSummary != null)
               DocSummary.Photo = this.PhotoImagePictureBox.Image;
         }
         else if (aData.DataType == PhotoDataDataType)
         {
            if (aData.Data is PhotoData)
            {
               prPhotoDataReceived = true;
            }

            if (prPhotoDataReceived)
            {
               PhotoData photoData = (PhotoData)aData.Data;
               // Builds a new PhotoData from the three fields, so the panel's copy is a separate
               // object from the payload.
               prPhotoData = new PhotoData()
                                 {
                                    OnRearSide = photoData.OnRearSide,
                                    FaceLocation = photoData.FaceLocation,
                                    PhotoCropLocation = photoData.PhotoCropLocation
                                 };
            }

            if (DocSummary != null)
               DocSummary.PhotoData = prPhotoData;
         }
      }

      /// <summary>
      /// Implementation for reset events
      /// </summary>
      /// <remarks>
      /// This method will get called when StartOfDocumentData event is received
      /// </remarks>
      public override void OnStartOfDocumentData()
      {
         // Only the flags reset here; the labels keep their text until ClearContent runs.
         base.OnStartOfDocumentData();
         prCodelineDataReceived = false;
         prPhotoImageReceived = false;
         prPhotoDataReceived = false;
      }

      /// <summary>
      /// To check all data  are recieved.
      /// </summary>
      /// <returns>True if are data receibved ,else false</returns>
      public override bool IsAllDataReceived()
      {
         SchemeManager schemeManagerObj = CoreManager.Instance.SchemeManager;

         // When no image has arrived and PhotoImage is not among the active scheme's feature
         // parameters, both photo flags are forced true, so completion depends on the codeline
         // alone. The forced values last until the next OnStartOfDocumentData.
         if (!prPhotoImageReceived && !schemeManagerObj.GetActiveScheme().FeatureParams.GetActiveParams().Contains(new EnumContainer(typeof(FeatureParam), FeatureParam.PhotoImage)))
         {
            prPhotoDataReceived = prPhotoImageReceived = true;
         }

         // With the photo feature active, all three items must arrive. The order in which they
         // arrive does not matter.
         return prCodelineDataReceived && prPhotoImageReceived && prPhotoDataReceived;

      }

      #endregion Public Method Implementation

      #region Non public member function Implementation
      /// <summary>
      /// To display Codeline data in the respective labels
      /// </summary>
      /// <param name="aCodelineData">data structure to hold the codeline data</param>
      private void DisplayCodelineData(CodelineData aCodelineData)
      {
         this.SurnameValue.Text = aCodelineData.Surname;
         this.GivenNamesValue.Text = aCodelineData.Forenames;
         this.NationalityValue.Text = aCodelineData.Nationality;

         if (DocSummary != null)
         {
            // Given names come first, joined to the surname by one space, using the label text
            // just set.
            DocSummary.FullName = GivenNamesValue.Text + " " + SurnameValue.Text;
            DocSummary.Nationality = aCodelineData.Nationality;
         }

         // A -1 in any part marks an unreadable date. The whole date is then skipped and its label
         // keeps its previous text.
         if ((aCodelineData.DateOfBirth.Day != -1) && (aCodelineData.DateOfBirth.Month != -1) && (aCodelineData.DateOfBirth.Year != -1))
         {
            // Birth dates are widened with aExpectFutureDate false, so they never land after the
            // current year. An invalid day or month makes the DateTime constructor throw, and the
            // rest of the labels stay unset.
            DateTime birthDate = new DateTime(ExpandYearIfRequired(aCodelineData.DateOfBirth.Year, false),
                                              aCodelineData.DateOfBirth.Month,
                                              aCodelineData.DateOfBirth.Day);

            this.DateOfBirthValue.Text = birthDate.ToShortDateString();

            if (DocSummary != null)
               DocSummary.BirthDate = birthDate;
         }

         if ((aCodelineData.ExpiryDate.Day != -1) && (aCodelineData.ExpiryDate.Month != -1) && (aCodelineData.ExpiryDate.Year != -1))
         {
            // Expiry dates may lie in the future, so they use the nearest-century rule.
            DateTime expiryDate = new DateTime(ExpandYearIfRequired(aCodelineData.ExpiryDate.Year, true),
                                               aCodelineData.ExpiryDate.Month,
                                               aCodelineData.ExpiryDate.Day);

            this.DateOfExpiryValue.Text = expiryDate.ToShortDateString();

            if (DocSummary != null)
               DocSummary.ExpirationDate = expiryDate;
         }

         // Both male and female sex are represented as hex
         // on mrz, so the enumerator is used to display the
         // ASCII character.
         try
         {
            // ShortSex becomes a single ASCII character; for example, byte 0x46 gives "F". If the
            // conversion throws, the Sex string is shown instead.
            this.SexValue.Text = Encoding.ASCII.GetString(new byte[] { aCodelineData.ShortSex });
         }
         catch
         {
            this.SexValue.Text = aCodelineData.Sex;
         }

         if (DocSummary != null)
            DocSummary.Gender = SexValue.Text;

         this.IssuerCodeValue.Text = aCodelineData.IssuingState;

         this.DocNumValue.Text = aCodelineData.DocNumber;

         if (DocSummary != null)
            DocSummary.DocumentNumber = DocNumValue.Text;

         // The comparison ignores case. For an unknown document, the type label is left as it was,
         // which is blank after ClearContent.
         if (aCodelineData.DocType.ToLower() != "unknown document")
         {
            try
            {
               TextInfo textInfo = Thread.CurrentThread.CurrentCulture.TextInfo;
               // Throws KeyNotFoundException when the issuing state is not in the table, for
               // instance when the country file failed to load. In that case only the raw DocType
               // is shown.
               String issuingStateLongName = prCountryNames[aCodelineData.IssuingState];
               // To handle string with multiple "&" characters
               issuingStateLongName = issuingStateLongName.Replace("&", "&&");
               
               // DocType "PASSPORT" becomes "Passport - " followed by the country name, with title
               // casing from the current thread culture.
               this.DocumentTypeValue.Text = textInfo.ToTitleCase(textInfo.ToLower(aCodelineData.DocType))
                                             + " - " + issuingStateLongName;
            }
            catch (KeyNotFoundException)
            {
               this.DocumentTypeValue.Text = aCodelineData.DocType;
            }
         }

         // Line1 and Line2 are always shown. Line3 is appended only when LineCount is exactly 3.
         this.CodelineLabel.Text = aCodelineData.Line1 + Environment.NewLine + aCodelineData.Line2 + ((aCodelineData.LineCount == 3) ? Environment.NewLine + aCodelineData.Line3 : string.Empty);

         // A row is shown only when its text is non-empty. An empty value leaves the row hidden as
         // ClearContent left it.
         if (aCodelineData.OptionalData1.Length > 0)
         {
            this.OptionalData1Label.Visible = true;
            this.OptionalData1Value.Visible = true;
            this.OptionalData1Value.Text = aCodelineData.OptionalData1;
         }

         if (aCodelineData.OptionalData2.Length > 0)
         {
            this.OptionalData2Label.Visible = true;
            this.OptionalData2Value.Visible = true;
            this.OptionalData2Value.Text = aCodelineData.OptionalData2;
         }
      }

      /// <summary>
      /// Method to get the year corresponding to 20th or 21st century
      /// </summary>
      private int ExpandYearIfRequired(int aYear, bool aExpectFutureDate)
      {
         int year = aYear;

         // More than two digits means the year is already complete and is returned unchanged.
         // Years 0 to 9 have one digit and are still widened.
         if (year.ToString().Length > 2)
         {
            return year;
         }

         if (!aExpectFutureDate)
         {
            #region DontExpectFutureDate

            int currentSystemYear = DateTime.Now.Year;
            // The first two digits of the current year give the century, for example 20 for 2030.
            int currentCentury = int.Parse(currentSystemYear.ToString().Substring(0, 2));

            int maxNextCentryYear = currentCentury * 100;
            int maxCurrentYear = currentSystemYear;

            int currCenturyCalcYear = year + (currentCentury * 100);

            // The candidate is kept if it does not pass the current year, otherwise it moves back
            // a century. With 2030 as the current year, 25 gives 2025, while 45 gives 2045, which
            // is too late, so it becomes 1945.
            if (currCenturyCalcYear >= maxNextCentryYear &&
                currCenturyCalcYear <= maxCurrentYear)
            {
               return currCenturyCalcYear;
            }
            return (currCenturyCalcYear - 100);

            #endregion
         }
         else
         {
            #region ExpectFutureDate

            int currentSystemYear = DateTime.Now.Year;
            int currentCentury = int.Parse(currentSystemYear.ToString().Substring(0, 2)); ;

            int lastCenturyCalc, currCenturyCalc, nextCenturyCalc, absDiffLast, absDiffCurr, absDiffNext;
            // There are three candidates, one each in the previous, current and next century. With
            // 2030 as the current year, 75 gives 1975, 2075 and 2175.
            lastCenturyCalc = ((currentCentury - 1) * 100) + year;
            currCenturyCalc = (currentCentury * 100) + year;
            nextCenturyCalc = ((currentCentury + 1) * 100) + year;

            absDiffLast = Math.Abs(currentSystemYear - lastCenturyCalc);
            absDiffCurr = Math.Abs(currentSystemYear - currCenturyCalc);
            absDiffNext = Math.Abs(currentSystemYear - nextCenturyCalc);

            //Passport/doc expiry issue date should not be more than 50 yrs validity, so if the diff is > 50yrs from 
            //currect date, the year is discarded. Other 2 options are evaluated as to which has the lowest diff to the correct date
            //Used as a safety guard for past and future

            if (absDiffLast <= 50)
            {
               return lastCenturyCalc;
            }
            if (absDiffCurr <= 50)
            {
               return currCenturyCalc;
            }
            // Reached when neither earlier candidate is within 50 years. It is returned without
            // checking its own distance.
            return nextCenturyCalc;

            #endregion
         }

      }

      #endregion Non public member function Implementation

      #region component generated code
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Owned components are released only on an explicit dispose; the base class cleans up in
         // both cases.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
		  this.PhotoImagePictureBox = new System.Windows.Forms.PictureBox();
		  this.SurnameLabel = new System.Windows.Forms.Label();
		  this.DocNumValue = new System.Windows.Forms.Label();
		  this.SurnameValue = new System.Windows.Forms.Label();
		  this.DocNumLabel = new System.Windows.Forms.Label();
		  this.GivenNamesLabel = new System.Windows.Forms.Label();
		  this.DocumentTypeValue = new System.Windows.Forms.Label();
		  this.GivenNamesValue = new System.Windows.Forms.Label();
		  this.NationalityLabel = new System.Windows.Forms.Label();
		  this.IssuerCodeLabel = new System.Windows.Forms.Label();
		  this.NationalityValue = new System.Windows.Forms.Label();
		  this.DateOfExpiryValue = new System.Windows.Forms.Label();
		  this.DateOfBirthLabel = new System.Windows.Forms.Label();
		  this.DateOfExpiryLabel = new System.Windows.Forms.Label();
		  this.DateOfBirthValue = new System.Windows.Forms.Label();
		  this.SexValue = new System.Windows.Forms.Label();
		  this.SexLabel = new System.Windows.Forms.Label();
		  this.CodelineLabel = new System.Windows.Forms.Label();
		  this.IssuerCodeValue = new System.Windows.Forms.Label();
		  this.OptionalData2Value = new System.Windows.Forms.Label();
		  this.OptionalData2Label = new System.Windows.Forms.Label();
		  this.OptionalData1Value = new System.Windows.Forms.Label();
		  this.OptionalData1Label = new System.Windows.Forms.Label();
		  this.Main.SuspendLayout();
		  ((System.ComponentModel.ISupportInitialize)(this.PhotoImagePictureBox)).BeginInit();
		  this.SuspendLayout();
		  // 
		  // ContentArea
		  // 
		  this.ContentArea.Location = new System.Drawing.Point(9, 50);
		  this.ContentArea.Margin = new System.Windows.Forms.Padding(5);
		  this.ContentArea.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
		  this.ContentArea.Size = new System.Drawing.Size(722, 385);
		  // 
		  // HeaderArea
		  // 
		  this.HeaderArea.Location = new System.Drawing.Point(9, 7);
		  this.HeaderArea.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
		  this.HeaderArea.Size = new System.Drawing.Size(722, 37);
		  // 
		  // Seperator
		  // 
		  this.Seperator.Location = new System.Drawing.Point(9, 44);
		  this.Seperator.Margin = new System.Windows.Forms.Padding(5);
		  this.Seperator.Size = new System.Drawing.Size(722, 6);
		  // 
		  // Main
		  // 
		  this.Main.Controls.Add(this.OptionalData1Value);
		  this.Main.Controls.Add(this.OptionalData1Label);
		  this.Main.Controls.Add(this.OptionalData2Value);
		  this.Main.Controls.Add(this.OptionalData2Label);
		  this.Main.Controls.Add(this.CodelineLabel);
		  this.Main.Controls.Add(this.PhotoImagePictureBox);
		  this.Main.Controls.Add(this.SexLabel);
		  this.Main.Controls.Add(this.SurnameLabel);
		  this.Main.Controls.Add(this.SexValue);
		  this.Main.Controls.Add(this.DocNumValue);
		  this.Main.Controls.Add(this.DateOfBirthValue);
		  this.Main.Controls.Add(this.SurnameValue);
		  this.Main.Controls.Add(this.DateOfExpiryLabel);
		  this.Main.Controls.Add(this.DocNumLabel);
		  this.Main.Controls.Add(this.DateOfBirthLabel);
		  this.Main.Controls.Add(this.GivenNamesLabel);
		  this.Main.Controls.Add(this.DateOfExpiryValue);
		  this.Main.Controls.Add(this.DocumentTypeValue);
		  this.Main.Controls.Add(this.NationalityValue);
		  this.Main.Controls.Add(this.GivenNamesValue);
		  this.Main.Controls.Add(this.IssuerCodeLabel);
		  this.Main.Controls.Add(this.IssuerCodeValue);
		  this.Main.Controls.Add(this.NationalityLabel);
		  this.Main.Margin = new System.Windows.Forms.Padding(5);
		  this.Main.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
		  this.Main.Size = new System.Drawing.Size(740, 442);
		  this.Main.Controls.SetChildIndex(this.HeaderArea, 0);
		  this.Main.Controls.SetChildIndex(this.Seperator, 0);
		  this.Main.Controls.SetChildIndex(this.DummyContentArea, 0);
		  this.Main.Controls.SetChildIndex(this.ContentArea, 0);
		  this.Main.Controls.SetChildIndex(this.NationalityLabel, 0);
		  this.Main.Controls.SetChildIndex(this.IssuerCodeValue, 0);
		  this.Main.Controls.SetChildIndex(this.IssuerCodeLabel, 0);
		  this.Main.Controls.SetChildIndex(this.GivenNamesValue, 0);
		  this.Main.Controls.SetChildIndex(this.NationalityValue, 0);
		  this.Main.Controls.SetChildIndex(this.DocumentTypeValue, 0);
		  this.Main.Controls.SetChildIndex(this.DateOfExpiryValue, 0);
		  this.Main.Controls.SetChildIndex(this.GivenNamesLabel, 0);
		  this.Main.Controls.SetChildIndex(this.DateOfBirthLabel, 0);
		  this.Main.Controls.SetChildIndex(this.DocNumLabel, 0);
		  this.Main.Controls.SetChildIndex(this.DateOfExpiryLabel, 0);
		  this.Main.Controls.SetChildIndex(this.SurnameValue, 0);
		  this.Main.Controls.SetChildIndex(this.DateOfBirthValue, 0);
		  this.Main.Controls.SetChildIndex(this.DocNumValue, 0);
		  this.Main.Controls.SetChildIndex(this.SexValue, 0);
		  this.Main.Controls.SetChildIndex(this.SurnameLabel, 0);
		  this.Main.Controls.SetChildIndex(this.SexLabel, 0);
		  this.Main.Controls.SetChildIndex(this.PhotoImagePictureBox, 0);
		  this.Main.Controls.SetChildIndex(this.CodelineLabel, 0);
		  this.Main.Controls.SetChildIndex(this.OptionalData2Label, 0);
		  this.Main.Controls.SetChildIndex(this.OptionalData2Value, 0);
		  this.Main.Controls.SetChildIndex(this.OptionalData1Label, 0);
		  this.Main.Controls.SetChildIndex(this.OptionalData1Value, 0);
		  // 
		  // DummyContentArea
		  // 
		  this.DummyContentArea.Location = new System.Drawing.Point(9, 50);
		  this.DummyContentArea.Margin = new System.Windows.Forms.Padding(5);
		  this.DummyContentArea.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
		  this.DummyContentArea.Size = new System.Drawing.Size(722, 385);
		  // 
		  // PhotoImagePictureBox
		  // 
		  this.PhotoImagePictureBox.Location = new System.Drawing.Point(24, 112);
		  this.PhotoImagePictureBox.Margin = new System.Windows.Forms.Padding(4);
		  this.PhotoImagePictureBox.Name = "PhotoImagePictureBox";
		  this.PhotoImagePictureBox.Size = new System.Drawing.Size(183, 213);
		  this.PhotoImagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		  this.PhotoImagePictureBox.TabIndex = 103;
		  this.PhotoImagePictureBox.TabStop = false;
		  // 
		  // SurnameLabel
		  // 
		  this.SurnameLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		  this.SurnameLabel.ForeColor = System.Drawing.Color.Black;
		  this.SurnameLabel.Location = new System.Drawing.Point(224, 107);
		  this.SurnameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.SurnameLabel.Name = "SurnameLabel";
		  this.SurnameLabel.Size = new System.Drawing.Size(243, 20);
		  this.SurnameLabel.TabIndex = 86;
		  this.SurnameLabel.Text = "Family Name";
		  // 
		  // DocNumValue
		  // 
		  this.DocNumValue.AutoEllipsis = true;
		  this.DocNumValue.Font = new System.Drawing.Font("Arial", 10F);
		  this.DocNumValue.Location = new System.Drawing.Point(481, 80);
		  this.DocNumValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.DocNumValue.Name = "DocNumValue";
		  this.DocNumValue.Size = new System.Drawing.Size(243, 20);
		  this.DocNumValue.TabIndex = 102;
		  this.DocNumValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		  // 
		  // SurnameValue
		  // 
		  this.SurnameValue.AutoEllipsis = true;
		  this.SurnameValue.Font = new System.Drawing.Font("Arial", 10F);
		  this.SurnameValue.Location = new System.Drawing.Point(224, 127);
		  this.SurnameValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.SurnameValue.Name = "SurnameValue";
		  this.SurnameValue.Size = new System.Drawing.Size(243, 20);
		  this.SurnameValue.TabIndex = 87;
		  // 
		  // DocNumLabel
		  // 
		  this.DocNumLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		  this.DocNumLabel.ForeColor = System.Drawing.Color.Black;
		  this.DocNumLabel.Location = new System.Drawing.Point(481, 60);
		  this.DocNumLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.DocNumLabel.Name = "DocNumLabel";
		  this.DocNumLabel.Size = new System.Drawing.Size(243, 20);
		  this.DocNumLabel.TabIndex = 101;
		  this.DocNumLabel.Text = "Document Number";
		  this.DocNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		  // 
		  // GivenNamesLabel
		  // 
		  this.GivenNamesLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		  this.GivenNamesLabel.ForeColor = System.Drawing.Color.Black;
		  this.GivenNamesLabel.Location = new System.Drawing.Point(224, 153);
		  this.GivenNamesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.GivenNamesLabel.Name = "GivenNamesLabel";
		  this.GivenNamesLabel.Size = new System.Drawing.Size(243, 20);
		  this.GivenNamesLabel.TabIndex = 88;
		  this.GivenNamesLabel.Text = "Given Names";
		  // 
		  // DocumentTypeValue
		  // 
		  this.DocumentTypeValue.AutoEllipsis = true;
		  this.DocumentTypeValue.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		  this.DocumentTypeValue.ForeColor = System.Drawing.Color.Black;
		  this.DocumentTypeValue.Location = new System.Drawing.Point(16, 60);
		  this.DocumentTypeValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.DocumentTypeValue.Name = "DocumentTypeValue";
		  this.DocumentTypeValue.Size = new System.Drawing.Size(455, 39);
		  this.DocumentTypeValue.TabIndex = 100;
		  // 
		  // GivenNamesValue
		  // 
		  this.GivenNamesValue.AutoEllipsis = true;
		  this.GivenNamesValue.Font = new System.Drawing.Font("Arial", 10F);
		  this.GivenNamesValue.Location = new System.Drawing.Point(224, 172);
		  this.GivenNamesValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.GivenNamesValue.Name = "GivenNamesValue";
		  this.GivenNamesValue.Size = new System.Drawing.Size(243, 20);
		  this.GivenNamesValue.TabIndex = 89;
		  // 
		  // NationalityLabel
		  // 
		  this.NationalityLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		  this.NationalityLabel.ForeColor = System.Drawing.Color.Black;
		  this.NationalityLabel.Location = new System.Drawing.Point(481, 244);
		  this.NationalityLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.NationalityLabel.Name = "NationalityLabel";
		  this.NationalityLabel.Size = new System.Drawing.Size(243, 20);
		  this.NationalityLabel.TabIndex = 90;
		  this.NationalityLabel.Text = "Nationality";
		  this.NationalityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		  // 
		  // IssuerCodeLabel
		  // 
		  this.IssuerCodeLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		  this.IssuerCodeLabel.ForeColor = System.Drawing.Color.Black;
		  this.IssuerCodeLabel.Location = new System.Drawing.Point(481, 290);
		  this.IssuerCodeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.IssuerCodeLabel.Name = "IssuerCodeLabel";
		  this.IssuerCodeLabel.Size = new System.Drawing.Size(243, 20);
		  this.IssuerCodeLabel.TabIndex = 98;
		  this.IssuerCodeLabel.Text = "Issuer";
		  this.IssuerCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		  // 
		  // NationalityValue
		  // 
		  this.NationalityValue.AutoEllipsis = true;
		  this.NationalityValue.Font = new System.Drawing.Font("Arial", 10F);
		  this.NationalityValue.Location = new System.Drawing.Point(481, 263);
		  this.NationalityValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.NationalityValue.Name = "NationalityValue";
		  this.NationalityValue.Size = new System.Drawing.Size(243, 20);
		  this.NationalityValue.TabIndex = 91;
		  this.NationalityValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		  // 
		  // DateOfExpiryValue
		  // 
		  this.DateOfExpiryValue.AutoEllipsis = true;
		  this.DateOfExpiryValue.Font = new System.Drawing.Font("Arial", 10F);
		  this.DateOfExpiryValue.Location = new System.Drawing.Point(224, 310);
		  this.DateOfExpiryValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.DateOfExpiryValue.Name = "DateOfExpiryValue";
		  this.DateOfExpiryValue.Size = new System.Drawing.Size(243, 20);
		  this.DateOfExpiryValue.TabIndex = 97;
		  // 
		  // DateOfBirthLabel
		  // 
		  this.DateOfBirthLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		  this.DateOfBirthLabel.ForeColor = System.Drawing.Color.Black;
		  this.DateOfBirthLabel.Location = new System.Drawing.Point(224, 244);
		  this.DateOfBirthLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.DateOfBirthLabel.Name = "DateOfBirthLabel";
		  this.DateOfBirthLabel.Size = new System.Drawing.Size(243, 20);
		  this.DateOfBirthLabel.TabIndex = 92;
		  this.DateOfBirthLabel.Text = "Date of Birth";
		  // 
		  // DateOfExpiryLabel
		  // 
		  this.DateOfExpiryLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		  this.DateOfExpiryLabel.ForeColor = System.Drawing.Color.Black;
		  this.DateOfExpiryLabel.Location = new System.Drawing.Point(224, 290);
		  this.DateOfExpiryLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.DateOfExpiryLabel.Name = "DateOfExpiryLabel";
		  this.DateOfExpiryLabel.Size = new System.Drawing.Size(243, 20);
		  this.DateOfExpiryLabel.TabIndex = 96;
		  this.DateOfExpiryLabel.Text = "Date of Expiry";
		  // 
		  // DateOfBirthValue
		  // 
		  this.DateOfBirthValue.AutoEllipsis = true;
		  this.DateOfBirthValue.Font = new System.Drawing.Font("Arial", 10F);
		  this.DateOfBirthValue.ForeColor = System.Drawing.Color.Black;
		  this.DateOfBirthValue.Location = new System.Drawing.Point(224, 263);
		  this.DateOfBirthValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.DateOfBirthValue.Name = "DateOfBirthValue";
		  this.DateOfBirthValue.Size = new System.Drawing.Size(243, 20);
		  this.DateOfBirthValue.TabIndex = 93;
		  // 
		  // SexValue
		  // 
		  this.SexValue.AutoEllipsis = true;
		  this.SexValue.Font = new System.Drawing.Font("Arial", 10F);
		  this.SexValue.Location = new System.Drawing.Point(224, 218);
		  this.SexValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.SexValue.Name = "SexValue";
		  this.SexValue.Size = new System.Drawing.Size(243, 20);
		  this.SexValue.TabIndex = 95;
		  // 
		  // SexLabel
		  // 
		  this.SexLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		  this.SexLabel.ForeColor = System.Drawing.Color.Black;
		  this.SexLabel.Location = new System.Drawing.Point(224, 198);
		  this.SexLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.SexLabel.Name = "SexLabel";
		  this.SexLabel.Size = new System.Drawing.Size(243, 20);
		  this.SexLabel.TabIndex = 94;
		  this.SexLabel.Text = "Sex";
		  // 
		  // CodelineLabel
		  // 
		  this.CodelineLabel.BackColor = System.Drawing.Color.White;
		  this.CodelineLabel.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold);
		  this.CodelineLabel.Location = new System.Drawing.Point(13, 330);
		  this.CodelineLabel.Margin = new System.Windows.Forms.Padding(0);
		  this.CodelineLabel.Name = "CodelineLabel";
		  this.CodelineLabel.Size = new System.Drawing.Size(712, 101);
		  this.CodelineLabel.TabIndex = 104;
		  this.CodelineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		  // 
		  // IssuerCodeValue
		  // 
		  this.IssuerCodeValue.AutoEllipsis = true;
		  this.IssuerCodeValue.Font = new System.Drawing.Font("Arial", 10F);
		  this.IssuerCodeValue.Location = new System.Drawing.Point(481, 310);
		  this.IssuerCodeValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.IssuerCodeValue.Name = "IssuerCodeValue";
		  this.IssuerCodeValue.Size = new System.Drawing.Size(243, 20);
		  this.IssuerCodeValue.TabIndex = 99;
		  this.IssuerCodeValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		  // 
		  // OptionalData2Value
		  // 
		  this.OptionalData2Value.AutoEllipsis = true;
		  this.OptionalData2Value.Font = new System.Drawing.Font("Arial", 10F);
		  this.OptionalData2Value.Location = new System.Drawing.Point(481, 197);
		  this.OptionalData2Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.OptionalData2Value.Name = "OptionalData2Value";
		  this.OptionalData2Value.Size = new System.Drawing.Size(243, 20);
		  this.OptionalData2Value.TabIndex = 106;
		  this.OptionalData2Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		  // 
		  // OptionalData2Label
		  // 
		  this.OptionalData2Label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		  this.OptionalData2Label.ForeColor = System.Drawing.Color.Black;
		  this.OptionalData2Label.Location = new System.Drawing.Point(481, 177);
		  this.OptionalData2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.OptionalData2Label.Name = "OptionalData2Label";
		  this.OptionalData2Label.Size = new System.Drawing.Size(243, 20);
		  this.OptionalData2Label.TabIndex = 105;
		  this.OptionalData2Label.Text = "Optional Data 2";
		  this.OptionalData2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		  // 
		  // OptionalData1Value
		  // 
		  this.OptionalData1Value.AutoEllipsis = true;
		  this.OptionalData1Value.Font = new System.Drawing.Font("Arial", 10F);
		  this.OptionalData1Value.Location = new System.Drawing.Point(481, 151);
		  this.OptionalData1Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.OptionalData1Value.Name = "OptionalData1Value";
		  this.OptionalData1Value.Size = new System.Drawing.Size(243, 20);
		  this.OptionalData1Value.TabIndex = 108;
		  this.OptionalData1Value.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		  // 
		  // OptionalData1Label
		  // 
		  this.OptionalData1Label.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		  this.OptionalData1Label.ForeColor = System.Drawing.Color.Black;
		  this.OptionalData1Label.Location = new System.Drawing.Point(481, 132);
		  this.OptionalData1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		  this.OptionalData1Label.Name = "OptionalData1Label";
		  this.OptionalData1Label.Size = new System.Drawing.Size(243, 20);
		  this.OptionalData1Label.TabIndex = 107;
		  this.OptionalData1Label.Text = "Optional Data 1";
		  this.OptionalData1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		  // 
		  // MRZPanel
		  // 
		  this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
		  this.Name = "MRZPanel";
		  this.Size = new System.Drawing.Size(740, 442);
		  this.Main.ResumeLayout(false);
		  ((System.ComponentModel.ISupportInitialize)(this.PhotoImagePictureBox)).EndInit();
		  this.ResumeLayout(false);

      }

        private void PhotoImagePictureBox_Paint(object sender, PaintEventArgs aPaintEventArgs)
        {
        }
      
      #endregion Component Designer generated code

      #endregion component generated code
   }
}
