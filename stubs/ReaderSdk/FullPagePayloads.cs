// Stand-in for the reader SDK: the data items of the FullPage and module namespaces (plug-in results, document
// detection, fingerprints, chip codeline, magstripe and UHF tag data).
using System.Drawing;

namespace MMM.Readers.FullPage
{
    /// <summary>
    /// A four-cornered region of an image.
    /// </summary>
    public struct Region
    {
        public Point puTopLeft;
        public Point puTopRight;
        public Point puBottomLeft;
        public Point puBottomRight;
    }

    /// <summary>
    /// A rectangle of an image: left, top, width and height.
    /// </summary>
    public struct Box
    {
        public int left;
        public int top;
        public int wdt;
        public int hgt;
    }

    /// <summary>
    /// One part of one feature found by a plug-in (e.g. a barcode); puData is a string or a byte[].
    /// </summary>
    public class PluginData
    {
        public string puFeatureName = "";
        public string puFieldName = "";
        public int puFeatureNum;
        public int puTotalFeatures = 1;
        public int puPartNum;
        public int puTotalParts = 1;
        public Region puFeatureRegion;
        public object puData = "";
    }

    /// <summary>
    /// The document detection state, with the camera image when one was taken.
    /// </summary>
    public class ReaderDocumentDetection
    {
        public ReaderDocumentDetectionState state;
        public Image image;
    }

    /// <summary>
    /// One finger image of data group 3.
    /// </summary>
    public class FingerImage
    {
        public FIR_FINGER_POSITION puFingerPosition;
        public byte[] puDataBuffer = new byte[0];
    }

    /// <summary>
    /// The finger images of data group 3 of a chip.
    /// </summary>
    public class DG3FingerprintData
    {
        public int puFIRNumFingers;
        public FIR_IMG_COMPRESSION puFIRImgCompresion;
        public FingerImage[] puFingerImages = new FingerImage[0];
    }
}

namespace MMM.Readers.Modules.RF
{
    /// <summary>
    /// Codeline data as the chip module delivers it; every codeline the reader delivers is of this type.
    /// </summary>
    public class CodelineData : MMM.Readers.CodelineData
    {
    }
}

namespace MMM.Readers.Modules.Swipe
{
    /// <summary>
    /// The tracks of a magnetic stripe.
    /// </summary>
    public class MsrData
    {
        public string Track1 = "";
        public string Track2 = "";
        public string Track3 = "";
    }
}

namespace MMM.Readers.Modules.UHF
{
    /// <summary>
    /// One memory bank read from a UHF tag.
    /// </summary>
    public class UHFTagMemoryData
    {
        public MemoryBank puMemoryBank;
        public int puBankOffset;
        public byte[] puDataBuffer = new byte[0];
        public byte[] puUID = new byte[0];
    }
}
