// Stand-in for the reader SDK: the reader's settings structure.
using MMM.Readers.Modules.Camera;

namespace MMM.Readers.FullPage
{
    /// <summary>
    /// The reader's settings: what to send and how to capture.
    /// </summary>
    public struct ReaderSettings
    {
        public DataToSendSettings puDataToSend;
        public ImageSettings puImageSettings;
        public DocDetectSettings puDocDetectSettings;
        public RFIDSettings puRFIDSettings;
        public CameraSettings puCameraSettings;
    }

    /// <summary>
    /// Which data the reader sends (flag words) and which chip and UHF data it reads.
    /// </summary>
    public struct DataToSendSettings
    {
        public long send;
        public long sendRear;
        public long special;
        public uint sendVDS;
        public uint detectionProgress;
        public int autoOrientation;
        public RFIDDataToSend rfid;
        public UHFDataToSend uhf;
    }

    /// <summary>
    /// Chip data to read and check. The data group arrays are indexed by group number.
    /// </summary>
    public struct RFIDDataToSend
    {
        public int[] puDGFile;
        public int[] puValidateDG;
        public int[] puDGFileEDL;
        public int[] puValidateDGEDL;
        public int puDG1MRZData;
        public int puDG2FaceJPEG;
        public int puDG3Fingerprints;
        public int puDG6FaceJPEG;
        public int puDG7Fingerprints;
        public int puGetBACStatus;
        public int puGetSACStatus;
        public int puGetChipAuthStatus;
        public int puGetTerminalAuthStatus;
        public int puActiveAuthentication;
        public int puPassiveAuthentication;
        public int puValidateDocSignerCert;
        public int puValidateSignature;
        public int puValidateSignedAttrs;
        public int puDataPageToChipMrzComparison;
    }

    /// <summary>
    /// UHF tag data to read: the send position of each item, 0 for not sent.
    /// </summary>
    public struct UHFDataToSend
    {
        public int puEPC;
        public int puTagID;
        public int puMemoryMap;
    }

    /// <summary>
    /// Image processing settings.
    /// </summary>
    public struct ImageSettings
    {
        public int useVisibleForBarcode;
        public bool allowGlareDetection;
        public bool faceFind;
    }

    /// <summary>
    /// Document detection settings.
    /// </summary>
    public struct DocDetectSettings
    {
        public int findDarkObjects;
    }

    /// <summary>
    /// Chip reading settings.
    /// </summary>
    public struct RFIDSettings
    {
        public RFProcessSettings puRFProcessSettings;
    }

    /// <summary>
    /// How the chip is processed.
    /// </summary>
    public struct RFProcessSettings
    {
        /// <summary>Flag bits of the chip application to read.</summary>
        public enum RF_APPLICATION_MODE
        {
            RF_APP_MODE_DG = 0x01,
            RF_APP_MODE_ePassport = 0x04
        }

        public uint puRFApplicationMode;
    }

    /// <summary>
    /// Camera settings: scale, resolution, document detection flags and the light sources.
    /// </summary>
    public struct CameraSettings
    {
        public int scaleFactor;
        public int xDPI;
        public int yDPI;
        public int flap;
        public bool puSplitImage;
        public LightSettings ir;
        public LightSettings vis;
        public UVSettings uv;
    }

    /// <summary>
    /// Settings of one light source.
    /// </summary>
    public struct LightSettings
    {
        public bool puUseAntiGlare;
        public bool puUseSequentialImaging;
    }

    /// <summary>
    /// Settings of the ultraviolet light.
    /// </summary>
    public struct UVSettings
    {
        public AmbientRemovalMethod puAmbientRemoval;
    }
}
