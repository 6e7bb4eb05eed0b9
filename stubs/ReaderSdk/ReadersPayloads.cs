// Stand-in for the reader SDK: the data items of the MMM.Readers namespace (codeline, photo, AAMVA and seal data).
// Strings start as "" and nested parts exist, so that data read from a file never holds null where a value is absent.
namespace MMM.Readers
{
    /// <summary>
    /// A date read from a document; -1 marks a part that could not be read.
    /// </summary>
    public struct DocumentDate
    {
        // Each part is kept plus one, so that a part left out (e.g. in a file) is -1.
        private int prDay, prMonth, prYear;
        public int Day { get { return prDay - 1; } set { prDay = value + 1; } }
        public int Month { get { return prMonth - 1; } set { prMonth = value + 1; } }
        public int Year { get { return prYear - 1; } set { prYear = value + 1; } }

        /// <summary>
        /// Makes a date of the given parts.
        /// </summary>
        public DocumentDate(int aYear, int aMonth, int aDay) : this()
        {
            Year = aYear;
            Month = aMonth;
            Day = aDay;
        }
    }

    /// <summary>
    /// Result of the check digits of a codeline.
    /// </summary>
    public enum CheckDigitResult
    {
        PASSED,
        FAILED,
        WARNING
    }

    /// <summary>
    /// The field a check digit protects.
    /// </summary>
    public enum CheckDigitType
    {
        DOCUMENT_NUMBER,
        DATE_OF_BIRTH,
        DATE_OF_EXPIRY,
        OPTIONAL_DATA,
        FINAL_CHECKDIGIT
    }

    /// <summary>
    /// One check digit of a codeline: the digit printed and the digit computed (-1 when not a digit).
    /// </summary>
    public struct CodelineCheckDigitData
    {
        public CheckDigitType puCheckDigitType;
        public int puValueRead;
        public int puValueExpected;
    }

    /// <summary>
    /// The machine readable zone of a document, split into its fields.
    /// </summary>
    public class CodelineData
    {
        public string Line1 = "";
        public string Line2 = "";
        public string Line3 = "";
        public int LineCount;
        public string DocType = "";
        public string IssuingState = "";
        public string Surname = "";
        public string Forenames = "";
        public string Forename = "";
        public string DocNumber = "";
        public string Nationality = "";
        public DocumentDate DateOfBirth = new DocumentDate(-1, -1, -1);
        public byte ShortSex = (byte)'<';
        public string Sex = "";
        public DocumentDate ExpiryDate = new DocumentDate(-1, -1, -1);
        public string OptionalData1 = "";
        public string OptionalData2 = "";
        public CheckDigitResult CodelineValidationResult = CheckDigitResult.FAILED;
        public CodelineCheckDigitData[] CheckDigitDataList = new CodelineCheckDigitData[0];
        public int CheckDigitDataListCount;
    }

    /// <summary>
    /// Where the holder's photo is on the document.
    /// </summary>
    public class PhotoData
    {
        public bool OnRearSide;
        public MMM.Readers.FullPage.Box FaceLocation;
        public MMM.Readers.FullPage.Box PhotoCropLocation;
    }

    /// <summary>
    /// Unit of an AAMVA measurement.
    /// </summary>
    public enum AAMVAMeasurementFormat
    {
        None,
        CM,
        Inch,
        LB,
        KG
    }

    /// <summary>
    /// Eye colour codes of an AAMVA licence.
    /// </summary>
    public enum AAMVAEyeColour
    {
        Unknown,
        Black,
        Blue,
        Brown,
        Dichromatic,
        Green,
        Grey,
        Hazel,
        Maroon,
        Pink
    }

    /// <summary>
    /// Hair colour codes of an AAMVA licence.
    /// </summary>
    public enum AAMVAHairColour
    {
        Unknown,
        Bald,
        Black,
        Blonde,
        Brown,
        Gray,
        RedAuburn,
        Sandy,
        White
    }

    /// <summary>
    /// A height or weight with its unit.
    /// </summary>
    public struct AAMVAMeasurement
    {
        public AAMVAMeasurementFormat Format;
        public int Measurement;
    }

    /// <summary>
    /// One raw data element of an AAMVA barcode.
    /// </summary>
    public class AAMVADataItem
    {
        public string Name = "";
        public string ID = "";
        public string Value = "";
    }

    /// <summary>
    /// The data of an AAMVA (driving licence) barcode: raw elements, header and parsed fields (4-digit years).
    /// </summary>
    public class AAMVAData
    {
        /// <summary>Header of the barcode.</summary>
        public class HeaderData
        {
            public string IssuerName = "";
        }

        /// <summary>Fields parsed from the elements.</summary>
        public class ParsedData
        {
            public string FullName = "";
            public string Sex = "";
            public DocumentDate DateOfBirth = new DocumentDate(-1, -1, -1);
            public DocumentDate IssueDate = new DocumentDate(-1, -1, -1);
            public DocumentDate ExpiryDate = new DocumentDate(-1, -1, -1);
            public string AddressStreet = "";
            public string AddressCity = "";
            public string AddressState = "";
            public string AddressPostalCode = "";
            public string AddressCountry = "";
            public string LicenceNumber = "";
            public AAMVAHairColour HairColour;
            public AAMVAEyeColour EyeColour;
            public AAMVAMeasurement Weight;
            public AAMVAMeasurement Height;
        }

        public int DataItemCount;
        public AAMVADataItem[] DataItems = new AAMVADataItem[0];
        public HeaderData Header = new HeaderData();
        public ParsedData Parsed = new ParsedData();
    }

    /// <summary>
    /// A decoded EU digital green certificate.
    /// </summary>
    public class eDV_DigitalGreenCertificateData
    {
        /// <summary>Vaccination entry.</summary>
        public class Vaccination
        {
            public string TargetedDiseaseOrAgent = "";
            public string VaccineOrProphylaxis = "";
            public string VaccineProduct = "";
            public string VaccineManufacturerOrHolder = "";
            public int DoseNumber;
            public int TotalDoses;
            public string DateOfVaccination = "";
            public string CountryAdministered = "";
            public string CertificateIssuer = "";
            public string CertificateIdentifier = "";
        }

        /// <summary>Test entry.</summary>
        public class Test
        {
            public string TargetedDiseaseOrAgent = "";
            public string TestType = "";
            public string TestName = "";
            public string TestDeviceIdentifier = "";
            public string SampleCollectionTime = "";
            public string TestResult = "";
            public string TestingFacility = "";
            public string CountryAdministered = "";
            public string CertificateIssuer = "";
            public string CertificateIdentifier = "";
        }

        /// <summary>Recovery entry.</summary>
        public class Recovery
        {
            public string RecoveredFromDiseaseOrAgent = "";
            public string DateOfFirstPositiveTest = "";
            public string CountryPositiveTestAdministered = "";
            public string CertificateIssuer = "";
            public string DateCertificateValidFrom = "";
            public string DateCertificateValidUntil = "";
            public string CertificateIdentifier = "";
        }

        public string Version = "";
        public string Surnames = "";
        public string StandardizedSurnames = "";
        public string Fornames = "";
        public string StandardizedFornames = "";
        public string DateOfBirth = "";
        public Vaccination VaccinationGroup = new Vaccination();
        public Test TestGroup = new Test();
        public Recovery RecoveryGroup = new Recovery();
    }

    /// <summary>
    /// A decoded visible digital seal for non-constrained environments (proof of recovery, test or vaccination).
    /// </summary>
    public class eDV_VDSNCData
    {
        /// <summary>Proof of recovery.</summary>
        public class ProofOfRecovery
        {
            public string URCI = "";
            public string CertificateValidFrom = "";
            public string CertificateValidUntil = "";
            public string Name = "";
            public string DateOfBirth = "";
            public string DocType = "";
            public string DocNum = "";
            public string CountryTestAdministered = "";
            public string DateOfFirstPositiveTest = "";
        }

        /// <summary>Proof of test.</summary>
        public class ProofOfTest
        {
            public string UTCI = "";
            public string Name = "";
            public string DateOfBirth = "";
            public string DocType = "";
            public string DocNum = "";
            public string ProviderName = "";
            public string CountryTestAdministered = "";
            public string ProviderPhone = "";
            public string ProviderEmail = "";
            public string ProviderAddress = "";
            public string SampleCollectionTime = "";
            public string ReportIssuanceTime = "";
            public string TestType = "";
            public string TestResult = "";
            public string TestMethod = "";
            public string OptionalTestData = "";
        }

        /// <summary>One dose of a vaccination event.</summary>
        public class VaccinationDetail
        {
            public string DateOfVaccination = "";
            public string CountryAdministered = "";
            public string AdministeringCenter = "";
            public string BatchNumber = "";
            public string DateOfNextDose = "";
            public int DoseNumber;
        }

        /// <summary>One vaccination event.</summary>
        public class VaccinationEvent
        {
            public string VaccineOrProphylaxis = "";
            public string VaccineProduct = "";
            public string VaccineManufacturer = "";
            public string VaccineMarketAuthorizationHolder = "";
            public string TargetedDiseaseOrAgent = "";
            public int NumVaccinationDetails;
            public VaccinationDetail[] VaccinationDetails = new VaccinationDetail[0];
        }

        /// <summary>Proof of vaccination.</summary>
        public class ProofOfVaccination
        {
            public string UVCI = "";
            public string CertificateValidFrom = "";
            public string CertificateValidUntil = "";
            public string Name = "";
            public string DateOfBirth = "";
            public string Sex = "";
            public string TravelDocumentNumber = "";
            public string AdditionalIdentifier = "";
            public int NumVaccinationEvents;
            public VaccinationEvent[] VaccinationEvents = new VaccinationEvent[0];
        }

        public int Version;
        public string Type = "";
        public string IssuingCountry = "";
        public string SignatureAlgorithm = "";
        public ProofOfRecovery PoR = new ProofOfRecovery();
        public ProofOfTest PoT = new ProofOfTest();
        public ProofOfVaccination PoV = new ProofOfVaccination();
    }

    /// <summary>
    /// A decoded 2D-Doc seal of an identity document. Gender and TypeofForeignDocument are character codes (0 = absent).
    /// </summary>
    public class eDV_2D_DocData_IdentityDocuments
    {
        public int Version;
        public int DocumentType;
        public string DocumentTypeStr = "";
        public string CreationDate = "";
        public string IssueDate = "";
        public char Gender;
        public char TypeofForeignDocument;
        public string ListOfFirstNames = "";
        public string FirstName = "";
        public string Surname = "";
        public string UseName = "";
        public string WifeHusbandName = "";
        public string TypeID = "";
        public string IdNumber = "";
        public string Nationality = "";
        public string DateofBirth = "";
        public string Placeofbirth = "";
        public string DepartmentofIssuingOffice = "";
        public string NativeCountry = "";
        public string FathersLastAndFirstName = "";
        public string MothersLastAndFirstName = "";
        public string MachineReadableZone = "";
        public string Civility = "";
        public string IssuingCountry = "";
        public string ForeignDocumentRequestNumber = "";
        public string ApplicationFilingDate = "";
        public string TitleCategory = "";
        public string StartingDateofValidity = "";
        public string ExpirationDate = "";
        public string Authorization = "";
        public string ForeignNumber = "";
        public string VisaNumber = "";
        public string Line2ofHomeMailingAddress = "";
        public string Line3ofHomeMailingAddress = "";
        public string Line4ofHomeMailingAddress = "";
        public string Line5ofHomeMailingAddress = "";
        public string PostalCodeofAddressFromHome = "";
        public string MunicipalityofHomeMailingAddress = "";
        public string CountryCodeofHomeMailingAddress = "";
        public string ForeignerNumberWorkPermit = "";
    }
}
