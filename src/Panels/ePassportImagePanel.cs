/*
 * Shows images from a document's chip: a signature parsed by hand from the raw DG7 byte buffer, a
 * photo from DG2 or chip-photo data, and up to two fingerprints from DG3 data, each with a
 * caption. ProcessData runs once per data item and fills whichever picture box matches its type.
 * OnStartOfDocumentData resets the per-document finger count and photo flag, and requests the RF
 * chip feature so these items arrive. IsAllDataReceived reports completion once a photo has been
 * shown.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using ReaderExpo.Resources;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Utils;
using MMM.Readers;
using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
    public partial class ePassportImagePanel : FloatingPanel, IDocumentSummary
    {
        public DocumentSummary DocSummary { get; set; }

        /// <summary>
        /// Number of finger slots already filled (0 to 2). It carries across DG3 items within one
        /// document and is reset only in OnStartOfDocumentData.
        /// </summary>
        private int prFingerCount;
        /// <summary>
        /// Set when a photo bitmap is shown; it is the only test used by IsAllDataReceived.
        /// </summary>
        private bool prPhotoReceived;

        #region Constructors

        public ePassportImagePanel() : base(new EnumContainer(typeof(PanelID), PanelID.ePassportImagePanel), Application.ePassportImagePanel, Capability.None, new EnumContainer(typeof(FeatureID), FeatureID.RFChipFeature))
        {
            InitializeComponent();

        } // ePassportImagePanel

        #endregion

        public override void ClearContent()
        {
            base.ClearContent();
            PhotoImage.Image = null;
            SignatureImage.Image = null;
            FingerImage1.Image = null;
            FingerImage2.Image = null;
            label_photo.Text = "";
            label_signature.Text = "";
            label_finger1.Text = "";
            label_finger2.Text = "";
        } // ClearContent

        /// <summary>
        /// Handles each data type independently, so one call can update at most the signature, the
        /// photo or the fingers. Types it does not recognise pass through to the base only.
        /// </summary>
        public override void ProcessData(ReaderData aData)
        {
            base.ProcessData(aData);

            if (aData.DataType == DataType.DG7ChipSignature)
            {
                byte[] buffer = (byte[])aData.Data;

                // Index of the next byte to read. Every read first checks it against
                // buffer.Length, so a truncated buffer falls through with nothing shown.
                int cursor = 0;

                int dataIndex = 0;
                int imageCount = 0;
                int length = 0;

                // The first byte must be 0x67; any other value, or a null or empty buffer, skips
                // the signature.
                if (buffer != null && cursor < buffer.Length && buffer[cursor++] == 0x67)
                {
                    if (cursor < buffer.Length && (buffer[cursor] & 0x80) == 0x80)
                    {
                        cursor += buffer[cursor] & 0x7F;
                    }
                    cursor++; //Length of JP2000

                    // Expects the bytes 02 01 n, where n is read as the image count.
                    if (cursor < buffer.Length && buffer[cursor++] == 2)  //Number of Components
                    {
                        if (cursor < buffer.Length && buffer[cursor++] == 1)  //Length of Num of Components
                        {
                            if (cursor < buffer.Length)
                            {
                                imageCount = buffer[cursor++];
                            }
                        }

                        // imageCount stays 0 unless the count item read 02 01 n, so only a count
                        // of exactly one image is shown.
                        if (imageCount == 1) //Single Image
                        {
                            // The signature item must start with the two-byte tag 0x5F 0x43.
                            if (cursor < buffer.Length && buffer[cursor++] == 0x5F)
                            {
                                if (cursor < buffer.Length && buffer[cursor++] == 0x43)
                                {
                                    bool validLength = cursor < buffer.Length;

                                    // Here cursor points at the first length byte, so the loop
                                    // reads the bytes after it, most significant first. For 0x82
                                    // 0x01 0x2C, lengthOfLength is 2 and length is 0x012C = 300.
                                    if (validLength && (buffer[cursor] & 0x80) == 0x80)
                                    {
                                        int lengthOfLength = buffer[cursor] & 0x7F;
                                        // More than four length bytes could not fit an int. Too
                                        // few remaining bytes would read past the buffer. Either
                                        // case marks the length invalid, and no image is made.
                                        if (lengthOfLength > 4 || lengthOfLength >= buffer.Length - cursor)
                                        {
                                            validLength = false;
                                        }
                                        else
                                        {
                                            for (int i = 1; i <= lengthOfLength; i++)
                                            {
                                                if (i > 1)
                                                {
                                                    length = length << 8;
                                                }
                                                length |= buffer[cursor + i];
                                            }
                                            cursor += lengthOfLength;
                                        }
                                    }
                                    else if (validLength)
                                    {
                                        length = buffer[cursor];
                                    }

                                    // Steps past the last length byte (or the single short-form
                                    // byte), so cursor now points at the first image byte.
                                    cursor++;

                                    // Rejects a negative length, which a four-byte length with its
                                    // top bit set produces, and any length longer than the bytes
                                    // left, so the copy stays inside the buffer.
                                    if (validLength && length >= 0 && length <= buffer.Length - cursor)
                                    {
                                        byte[] image = new byte[length];

                                        Buffer.BlockCopy(buffer, cursor, image, dataIndex, length);

                                        // If the conversion yields null, the previous signature
                                        // picture and caption stay as they were.
                                        Bitmap bitmap = Utilities.ConvertBitmap(image);
                                        if (bitmap != null)
                                        {
                                            SignatureImage.Image = bitmap;
                                            label_signature.Text = "Signature";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Both types fill the same picture box, so whichever arrives later replaces the
            // earlier photo.
            if (aData.DataType == DataType.DATA_DG2 ||
                aData.DataType == DataType.ChipPhotoImage)
            {
                if (aData.Data is byte[])
                {
                    // Convert the raw data to a bitmap.
                    Bitmap bitmap = Utilities.ConvertBitmap(aData.Data as byte[]);

                    if (bitmap != null)
                    {
                        // Set the image.
                        PhotoImage.Image = bitmap;
                        prPhotoReceived = true;

                        label_photo.Text = "Chip Photo";

                        // The bitmap is also shared with the document summary when one is
                        // attached.
                        if (DocSummary != null)
                            DocSummary.Photo = bitmap;
                    }
                }
            }

            // Are we processing a DG3 Finger Image? Should have a maximum of 2 finger images.
            if (aData.DataType == DataType.DATA_DG3)
            {
                if (aData.Data is DG3FingerprintData)
                {
                    DG3FingerprintData dg3file = (DG3FingerprintData)aData.Data;

                    // Only the four listed compression types are converted; for any other type,
                    // bitmap stays null and that finger is skipped without using a slot.
                    for (int i = 0; i < dg3file.puFIRNumFingers; ++i)
                    {
                        Bitmap bitmap = null;

                        if ((dg3file.puFIRImgCompresion == FIR_IMG_COMPRESSION.BMP_RGB) ||
                            (dg3file.puFIRImgCompresion == FIR_IMG_COMPRESSION.BMP_BW) ||
                            (dg3file.puFIRImgCompresion == FIR_IMG_COMPRESSION.JPEG_LOSS) ||
                            (dg3file.puFIRImgCompresion == FIR_IMG_COMPRESSION.JPEG_LOSSLESS))
                        {
                            // Convert the raw data to a bitmap.
                            bitmap = Utilities.ConvertBitmap(dg3file.puFingerImages[i].puDataBuffer);
                        }

                        if (bitmap != null)
                        {
                            // Fills slot one, then slot two. Any later fingers, even from a
                            // further DG3 item, are ignored until the count is reset.
                            if (prFingerCount == 0)
                            {
                                label_finger1.Text = GetStringForFinger(dg3file.puFingerImages[i].puFingerPosition);
                                FingerImage1.Image = bitmap;
                                prFingerCount++;
                            }
                            else if (prFingerCount == 1)
                            {
                                label_finger2.Text = GetStringForFinger(dg3file.puFingerImages[i].puFingerPosition);
                                FingerImage2.Image = bitmap;
                                prFingerCount++;
                            }
                        }
                    }
                }
            }
        } // ProcessData

        /// <summary>
        /// Maps a finger position to its caption; any value without a case returns "Unknown".
        /// </summary>
        private string GetStringForFinger(FIR_FINGER_POSITION aPosition)
        {
            string tempString = "Unknown";

            switch (aPosition)
            {
                case FIR_FINGER_POSITION.UNKNOWN:
                    tempString = "Unknown";
                    break;
                case FIR_FINGER_POSITION.RIGHT_THUMB:
                    tempString = "Right Thumb";
                    break;
                case FIR_FINGER_POSITION.RIGHT_INDEX:
                    tempString = "Right Index";
                    break;
                case FIR_FINGER_POSITION.RIGHT_MIDDLE:
                    tempString = "Right Middle";
                    break;
                case FIR_FINGER_POSITION.RIGHT_RING:
                    tempString = "Right Ring";
                    break;
                case FIR_FINGER_POSITION.RIGHT_LITTLE:
                    tempString = "Right Little";
                    break;
                case FIR_FINGER_POSITION.LEFT_THUMB:
                    tempString = "Left Thumb";
                    break;
                case FIR_FINGER_POSITION.LEFT_INDEX:
                    tempString = "Left Index";
                    break;
                case FIR_FINGER_POSITION.LEFT_MIDDLE:
                    tempString = "Left Middle";
                    break;
                case FIR_FINGER_POSITION.LEFT_RING:
                    tempString = "Left Ring";
                    break;
                case FIR_FINGER_POSITION.LEFT_LITTLE:
                    tempString = "Left Little";
                    break;
                case FIR_FINGER_POSITION.RIGHT_FOUR:
                    tempString = "Right Four";
                    break;
                case FIR_FINGER_POSITION.LEFT_FOUR:
                    tempString = "Left Four";
                    break;
                case FIR_FINGER_POSITION.THUMBS:
                    tempString = "Thumbs";
                    break;
            }
            return tempString;
        } // GetStringForFinger

        public override void OnStartOfDocumentData()
        {
            base.OnStartOfDocumentData();
            prFingerCount = 0;
            prPhotoReceived = false;

            // Get the feature so we receive the Data Events
            CoreManager.Instance.FeatureManager.GetFeature(new EnumContainer(typeof(FeatureID), FeatureID.RFChipFeature));
        } // OnStartOfDocumentData

        /// <summary>
        /// True only once a photo has been shown; the signature and fingerprints are not required.
        /// </summary>
        public override bool IsAllDataReceived()
        {
            return prPhotoReceived;
        } // IsAllDataReceived
    } // ePassportImagePanel
}
