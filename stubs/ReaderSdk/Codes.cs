// Stand-in for the reader SDK: the result, event, state and flag codes of the reader.
namespace MMM.Readers
{
    /// <summary>
    /// Result and error codes of the reader.
    /// </summary>
    public enum ErrorCode
    {
        Success = 0,
        NO_ERROR_OCCURRED = Success,
        /// <summary>The request is not allowed in the reader's current state.</summary>
        ccCommandInvalidState,
        /// <summary>A parameter of the request is not valid.</summary>
        ccInvalidParameter,
        /// <summary>A document file names no known data type.</summary>
        ccUnknownDataType,
        /// <summary>A document file could not be read or decoded.</summary>
        ccFileReadError,
        /// <summary>The settings file could not be written or read.</summary>
        ccSettingsFileError,
        ccDRMStopped,
        ccDRMSamErrUnknown,
        ePassportNotValid,
        ePassportError,
        /// <summary>The reader is in its error state (a ReaderError.txt document file).</summary>
        ccReaderError
    }
}

namespace MMM.Readers.FullPage
{
    /// <summary>
    /// Events the reader raises.
    /// </summary>
    public enum EventCode
    {
        SettingsInitialised,
        PluginsInitialised,
        DocumentOnWindow,
        DocumentStillOnWindow,
        DocumentRemoved,
        StartOfDocumentData,
        StartOfPluginsDecode,
        EndOfDocumentData,
        ReadingData,
        DataRead,
        BeginResolvingError,
        ReaderErrorResolved,
        COMPortOpen,
        COMPortClosed,
        DeviceConnected,
        DeviceDisconnected,
        StartOfSwipeData,
        EndOfSwipeData,
        SwipeReaderConnected,
        SwipeReaderDisconnected,
        ReadyForSmartcard,
        RFChipOpenedSuccessfully,
        RFChipOpenFailed,
        RFChipOpenTimedOut,
        RFChipRemovalSuccess,
        RFChipRemovalTimedOut,
        EVT_DOCFOUND,
        EVT_STARTPLGN,
        EVT_ENDOFDOC
    }

    /// <summary>
    /// States of the reader.
    /// </summary>
    public enum ReaderState
    {
        ReaderStateInitialising,
        ReaderStateEnabled,
        ReaderStateDisabled,
        ReaderStateSuspended,
        ReaderStateAsleep,
        ReaderStateBusy,
        ReaderStateError
    }

    /// <summary>
    /// Flag bits of the data-to-send words (send, sendRear, special) besides the ones given by number.
    /// </summary>
    public enum DataToSend
    {
        uvimgfront = 1 << 3,
        croppedimgfront = 1 << 5,
        security = 1 << 8,
        tampercompare = 1 << 9,
        chipdata = 1 << 10,
        brfid = 1 << 11,
        Mask_Free_RFReadBACBoth = 1 << 12,
        colour = 1 << 13,
        UVBackgroundSubtract = 1 << 14
    }

    /// <summary>
    /// Image flag bits of the data-to-send words.
    /// </summary>
    public static class ImageType
    {
        /// <summary>Visible image.</summary>
        public const int kVisible = 1 << 1;
        /// <summary>Portrait cut out of the visible image.</summary>
        public const int kExtractedPortrait = 1 << 6;
    }

    /// <summary>
    /// Flag bits of the visible digital seals to decode (sendVDS).
    /// </summary>
    public enum SendVDS
    {
        DD = 1,
        EU = 2,
        Nonconfidential = 4
    }

    /// <summary>
    /// Flag bits of the document detection progress to send (detectionProgress).
    /// </summary>
    public enum SendDetectionProgress
    {
        AllUpToPercentage = 0xFF,
        Image = 0x100
    }

    /// <summary>
    /// Document detection state.
    /// </summary>
    public enum ReaderDocumentDetectionState
    {
        DOCSTATE_WAIT
    }

    /// <summary>
    /// A yes / no / unknown result of a chip check.
    /// </summary>
    public enum TriState
    {
        Unknown,
        Valid,
        Invalid
    }

    /// <summary>
    /// Compression of the finger images of data group 3 (two name sets for the same codes).
    /// </summary>
    public enum FIR_IMG_COMPRESSION
    {
        IMG_BMP = 0,
        BMP_RGB = IMG_BMP,
        IMG_BMP_COMPRESSED = 1,
        BMP_BW = IMG_BMP_COMPRESSED,
        IMG_WSQ = 2,
        IMG_JPEG = 3,
        JPEG_LOSS = IMG_JPEG,
        JPEG_LOSSLESS = 4
    }

    /// <summary>
    /// Position of a finger image of data group 3 (two name sets for the same codes).
    /// </summary>
    public enum FIR_FINGER_POSITION
    {
        FIR_FINGER_POSTION_UNKNOWN = 0,
        FIR_FINGER_POSTION_RIGHT_THUMB = 1,
        FIR_FINGER_POSTION_RIGHT_INDEX_FINGER = 2,
        FIR_FINGER_POSTION_RIGHT_MIDDLE_FINGER = 3,
        FIR_FINGER_POSTION_RIGHT_RING_FINGER = 4,
        FIR_FINGER_POSTION_RIGHT_LITTLE_FINGER = 5,
        FIR_FINGER_POSTION_LEFT_THUMB = 6,
        FIR_FINGER_POSTION_LEFT_INDEX_FINGER = 7,
        FIR_FINGER_POSTION_LEFT_MIDDLE_FINGER = 8,
        FIR_FINGER_POSTION_LEFT_RING_FINGER = 9,
        FIR_FINGER_POSTION_LEFT_LITTLE_FINGER = 10,
        FIR_FINGER_POSTION_RIGHT_FOUR_FINGER = 13,
        FIR_FINGER_POSTION_LEFT_FOUR_FINGER = 14,
        FIR_FINGER_POSTION_THUMB_UNKNOWN = 15,
        UNKNOWN = FIR_FINGER_POSTION_UNKNOWN,
        RIGHT_THUMB = FIR_FINGER_POSTION_RIGHT_THUMB,
        RIGHT_INDEX = FIR_FINGER_POSTION_RIGHT_INDEX_FINGER,
        RIGHT_MIDDLE = FIR_FINGER_POSTION_RIGHT_MIDDLE_FINGER,
        RIGHT_RING = FIR_FINGER_POSTION_RIGHT_RING_FINGER,
        RIGHT_LITTLE = FIR_FINGER_POSTION_RIGHT_LITTLE_FINGER,
        LEFT_THUMB = FIR_FINGER_POSTION_LEFT_THUMB,
        LEFT_INDEX = FIR_FINGER_POSTION_LEFT_INDEX_FINGER,
        LEFT_MIDDLE = FIR_FINGER_POSTION_LEFT_MIDDLE_FINGER,
        LEFT_RING = FIR_FINGER_POSTION_LEFT_RING_FINGER,
        LEFT_LITTLE = FIR_FINGER_POSTION_LEFT_LITTLE_FINGER,
        RIGHT_FOUR = FIR_FINGER_POSTION_RIGHT_FOUR_FINGER,
        LEFT_FOUR = FIR_FINGER_POSTION_LEFT_FOUR_FINGER,
        THUMBS = FIR_FINGER_POSTION_THUMB_UNKNOWN
    }
}

namespace MMM.Readers.Modules.RF
{
    /// <summary>
    /// Result of a chip or seal validation (two name sets; Valid = VALID, Invalid = INVALID).
    /// </summary>
    public enum ValidationCode
    {
        NOT_PERFORMED = 0,
        VALID = 1,
        Valid = VALID,
        INVALID = 2,
        Invalid = INVALID,
        VALID_WITH_REVOKED_CERT = 3,
        NO_DSC_LOADED = 4,
        NO_CSC_LOADED = 5,
        ValidationRequired = 6,
        IncorrectORNoDG = 7,
        NotSupported = 8
    }
}

namespace MMM.Readers.Modules.UHF
{
    /// <summary>
    /// Memory bank of a UHF tag.
    /// </summary>
    public enum MemoryBank
    {
        RESERVED,
        EPC,
        TID,
        USER
    }
}

namespace MMM.Readers.Modules.Camera
{
    /// <summary>
    /// Ambient light removal of the camera.
    /// </summary>
    public enum AmbientRemovalMethod
    {
        ARM_NONE = 0,
        /// <summary>The stand-in's camera has a single removal method.</summary>
        ARM_ON = 1
    }
}
