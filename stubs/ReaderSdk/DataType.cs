// Stand-in for the reader SDK: the data type numbers of the items a document read delivers.
//
// Values (names on one line share one value, so that a feature and the panel showing its data agree):
//   1   Mrz = Codeline = CodeLineData            (MMM.Readers.Modules.RF.CodelineData)
//   2   VisibleImage = RGB_VIS                   3   IRImage = RGB_IR
//   4   e_DataType_UVImageFrontside = RGB_UV     5   VisibleImageRear
//   6   IRImageRear                              7   e_DataType_UVImageRearside
//   8   ConfirmImage   9 Crc                     10  e_DataType_PassportPhotoFrontside (photo Bitmap)
//   11  ExtractedPortrait                        12  ExtractedPortraitRear
//   13  DecodedImage = BarcodeImage              14  DecodedImageRear = BarcodeImage2
//   15  MSR = CD_SWIPE_MSR_DATA                  16  StandardAAMVA          17 GenericAAMVA
//   18  e_DataType_DetectionProgress = DocumentDetection = ReaderDocumentDetection
//   19  e_DataType_Security                      20  e_DataType_TamperCompare = DT_TAMPER_IMAGE
//   21  e_DataType_RFIDData = UHF_TAG_UID_DATA   38  e_DataType_MiscData = UHF_TAG_MEMBANK_DATA   39 e_DataType_RTLSData
//   22-37   DATA_DG1..DATA_DG16 (DATA_DG7 = DG7ChipSignature)
//   44-59   OC_RESULT_DG1..OC_RESULT_DG16
//   40-42   e_DataType_VDSDDDocument(_Signature, _DecodeResults) = DD_DD, DDDocData_SIGNATURE_VALIDATE_VALUE,
//           DDDocData_DOCUMENT_SIGNER_CERTIFICATE_VALIDATE_VALUE
//   60-62   e_DataType_VDSEuropeanCertificate(_Signature, _DecodeResults) = eReader_DataType.DV_DIGITAL_GREEN_CERTIFICATE(...)
//   63-65   e_DataType_VDSNonconfidential(_Signature, _DecodeResults) = DEVICE_DATA_TYPE_VDSNCDATA,
//           DEVICE_DATA_DSCERTIFICATE_VALIDATE, DEVICE_DATA_DOCSIGNERCERTIFICATE_VALIDATE
//   96  e_DataType_PassportPhotoRearside (MMM.Readers.PhotoData: where the photo is)
//   168-181 DATA_LDS1_DG1..14     182-195 OC_RESULT_LDS1_DG1..14
//   197 DATA_BAC_RESULT  198 DATA_SAC_RESULT  199 OC_RESULT_ACTIVE_AUTH  200 OC_RESULT_PASSIVE_AUTH
//   201 e_rfCompleteData = DATA_MRZ   202 e_rfError   203 e_rfRFIDFaceJP2 = DATA_FACE_COMPARISON_RESULT
//   204 e_rfRFIDFaceJPEG = ChipPhotoImage   205 e_rfRFIDFpJP2   206 e_rfRFIDFpJPEG = DATA_DG3CBEFF   207 e_rfIrisJP2
//   208 e_rfIrisJPEG   209 e_rfSecurity = DATA_MRZ_COMPARISON_RESULT   210 e_rfGetTerminalAuthStatus = OC_RESULT_TERM_AUTH
//   211 e_rfGetChipAuthStatus = OC_RESULT_CHIP_AUTH   212 e_rfValidateSignature = OC_RESULT_SIGNATURE
//   213 e_rfValidateSignedAttributes = OC_RESULT_ATTRIBUTES   214 e_rfValidateDocumentSignerCertificate = OC_RESULT_DOC_SIGNER_CERT
//   0x10000000 e_DataType_Plugin_Base_Value; plug-in data above it: BarcodeData, PluginData2
namespace MMM.Readers.FullPage
{
    /// <summary>
    /// The kind of a data item delivered by the reader (see the value table at the top of this file).
    /// </summary>
    public enum DataType
    {
        Mrz = 1,
        Codeline = Mrz,
        CodeLineData = Mrz,
        VisibleImage = 2,
        RGB_VIS = VisibleImage,
        IRImage = 3,
        RGB_IR = IRImage,
        e_DataType_UVImageFrontside = 4,
        RGB_UV = e_DataType_UVImageFrontside,
        VisibleImageRear = 5,
        IRImageRear = 6,
        e_DataType_UVImageRearside = 7,
        ConfirmImage = 8,
        Crc = 9,
        e_DataType_PassportPhotoFrontside = 10,
        ExtractedPortrait = 11,
        ExtractedPortraitRear = 12,
        DecodedImage = 13,
        BarcodeImage = DecodedImage,
        DecodedImageRear = 14,
        BarcodeImage2 = DecodedImageRear,
        MSR = 15,
        CD_SWIPE_MSR_DATA = MSR,
        StandardAAMVA = 16,
        GenericAAMVA = 17,
        e_DataType_DetectionProgress = 18,
        DocumentDetection = e_DataType_DetectionProgress,
        ReaderDocumentDetection = e_DataType_DetectionProgress,
        e_DataType_Security = 19,
        e_DataType_TamperCompare = 20,
        DT_TAMPER_IMAGE = e_DataType_TamperCompare,
        e_DataType_RFIDData = 21,
        UHF_TAG_UID_DATA = e_DataType_RFIDData,

        DATA_DG1 = 22, DATA_DG2, DATA_DG3, DATA_DG4, DATA_DG5, DATA_DG6, DATA_DG7, DATA_DG8,
        DATA_DG9, DATA_DG10, DATA_DG11, DATA_DG12, DATA_DG13, DATA_DG14, DATA_DG15, DATA_DG16,
        DG7ChipSignature = DATA_DG7,

        e_DataType_MiscData = 38,
        UHF_TAG_MEMBANK_DATA = e_DataType_MiscData,
        e_DataType_RTLSData = 39,
        e_DataType_VDSDDDocument = 40,
        DD_DD = e_DataType_VDSDDDocument,
        e_DataType_VDSDDDocument_Signature = 41,
        DDDocData_SIGNATURE_VALIDATE_VALUE = e_DataType_VDSDDDocument_Signature,
        e_DataType_VDSDDDocument_DecodeResults = 42,
        DDDocData_DOCUMENT_SIGNER_CERTIFICATE_VALIDATE_VALUE = e_DataType_VDSDDDocument_DecodeResults,

        OC_RESULT_DG1 = 44, OC_RESULT_DG2, OC_RESULT_DG3, OC_RESULT_DG4, OC_RESULT_DG5, OC_RESULT_DG6, OC_RESULT_DG7, OC_RESULT_DG8,
        OC_RESULT_DG9, OC_RESULT_DG10, OC_RESULT_DG11, OC_RESULT_DG12, OC_RESULT_DG13, OC_RESULT_DG14, OC_RESULT_DG15, OC_RESULT_DG16,

        e_DataType_VDSEuropeanCertificate = 60,
        e_DataType_VDSEuropeanCertificate_Signature = 61,
        e_DataType_VDSEuropeanCertificate_DecodeResults = 62,
        e_DataType_VDSNonconfidential = 63,
        DEVICE_DATA_TYPE_VDSNCDATA = e_DataType_VDSNonconfidential,
        e_DataType_VDSNonconfidential_Signature = 64,
        DEVICE_DATA_DSCERTIFICATE_VALIDATE = e_DataType_VDSNonconfidential_Signature,
        e_DataType_VDSNonconfidential_DecodeResults = 65,
        DEVICE_DATA_DOCSIGNERCERTIFICATE_VALIDATE = e_DataType_VDSNonconfidential_DecodeResults,

        e_DataType_PassportPhotoRearside = 96,

        DATA_LDS1_DG1 = 168, DATA_LDS1_DG2, DATA_LDS1_DG3, DATA_LDS1_DG4, DATA_LDS1_DG5, DATA_LDS1_DG6, DATA_LDS1_DG7,
        DATA_LDS1_DG8, DATA_LDS1_DG9, DATA_LDS1_DG10, DATA_LDS1_DG11, DATA_LDS1_DG12, DATA_LDS1_DG13, DATA_LDS1_DG14,
        OC_RESULT_LDS1_DG1 = 182, OC_RESULT_LDS1_DG2, OC_RESULT_LDS1_DG3, OC_RESULT_LDS1_DG4, OC_RESULT_LDS1_DG5,
        OC_RESULT_LDS1_DG6, OC_RESULT_LDS1_DG7, OC_RESULT_LDS1_DG8, OC_RESULT_LDS1_DG9, OC_RESULT_LDS1_DG10,
        OC_RESULT_LDS1_DG11, OC_RESULT_LDS1_DG12, OC_RESULT_LDS1_DG13, OC_RESULT_LDS1_DG14,

        DATA_BAC_RESULT = 197,
        DATA_SAC_RESULT = 198,
        OC_RESULT_ACTIVE_AUTH = 199,
        OC_RESULT_PASSIVE_AUTH = 200,
        e_rfCompleteData = 201,
        DATA_MRZ = e_rfCompleteData,
        e_rfError = 202,
        e_rfRFIDFaceJP2 = 203,
        DATA_FACE_COMPARISON_RESULT = e_rfRFIDFaceJP2,
        e_rfRFIDFaceJPEG = 204,
        ChipPhotoImage = e_rfRFIDFaceJPEG,
        e_rfRFIDFpJP2 = 205,
        e_rfRFIDFpJPEG = 206,
        DATA_DG3CBEFF = e_rfRFIDFpJPEG,
        e_rfIrisJP2 = 207,
        e_rfIrisJPEG = 208,
        e_rfSecurity = 209,
        DATA_MRZ_COMPARISON_RESULT = e_rfSecurity,
        e_rfGetTerminalAuthStatus = 210,
        OC_RESULT_TERM_AUTH = e_rfGetTerminalAuthStatus,
        e_rfGetChipAuthStatus = 211,
        OC_RESULT_CHIP_AUTH = e_rfGetChipAuthStatus,
        e_rfValidateSignature = 212,
        OC_RESULT_SIGNATURE = e_rfValidateSignature,
        e_rfValidateSignedAttributes = 213,
        OC_RESULT_ATTRIBUTES = e_rfValidateSignedAttributes,
        e_rfValidateDocumentSignerCertificate = 214,
        OC_RESULT_DOC_SIGNER_CERT = e_rfValidateDocumentSignerCertificate,

        e_DataType_Plugin_Base_Value = 0x10000000,
        BarcodeData = 0x10000001,
        PluginData2 = 0x10000002
    }
}

namespace MMM.Readers
{
    using DataType = MMM.Readers.FullPage.DataType;

    /// <summary>
    /// Reader data types of the digital green certificate, under the names its panel uses.
    /// </summary>
    public static class eReader_DataType
    {
        /// <summary>The decoded certificate (eDV_DigitalGreenCertificateData).</summary>
        public const DataType DV_DIGITAL_GREEN_CERTIFICATE = DataType.e_DataType_VDSEuropeanCertificate;
        /// <summary>The signature check (Modules.RF.ValidationCode).</summary>
        public const DataType DV_DIGITAL_GREEN_CERTIFICATE_XML_DSIG_VALIDATION = DataType.e_DataType_VDSEuropeanCertificate_Signature;
        /// <summary>The document signer certificate check (Modules.RF.ValidationCode).</summary>
        public const DataType DV_DIGITAL_GREEN_CERTIFICATE_XML_DSIG_DSC_CERT_VALIDATION = DataType.e_DataType_VDSEuropeanCertificate_DecodeResults;
    }
}
