/*
 * Displays the results of reading an RF chip document. ProcessData takes each ReaderData item and
 * routes it by DataType: data-group read and validation notices go into lists that two owner-drawn
 * list boxes use for colouring, authentication and comparison results set tick-box images, the MRZ
 * fills a label and the optional DocumentSummary, and the DG2 photo, DG3 fingerprints and a DG7
 * signature image fill a scrollable image viewer. OnStartOfDocumentData clears the per-document
 * received flags and loads the expected DG lists from RFChipFeature, and IsAllDataReceived reports
 * when all of those flags are set again. ClearContent empties the lists and images and resets
 * every indicator. prImages and prImageStrings are parallel lists that the scrollbar value
 * indexes, with the photo kept at index 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ReaderExpo.Resources;
using ReaderExpo.Source.Features;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Utils;
using MMM.Readers.FullPage;
using MMM.Readers.Modules.RF;

namespace ReaderExpo.Source.Panels
{
   /// <summary>
   /// Floating panel bound to the RF chip feature that also fills a DocumentSummary when one is
   /// attached through DocSummary.
   /// </summary>
   public class ePassportPanel : FloatingPanel, IDocumentSummary
   {
      /// <summary>
      /// Per-document flags. ProcessData sets each one when its DataType arrives,
      /// OnStartOfDocumentData clears them all, and IsAllDataReceived requires every one of them.
      /// </summary>
      private bool prCodelineReceived;
      private bool prSignatureValidateReceived;
      private bool prSignedAttribsReceived;
      private bool prPhotoReceived;

      private bool prPAStatusReceived;
      private bool prAAStatusReceived;
      private bool prCAStatusReceived;
      private bool prTAStatusReceived;
      private bool prDSCStatusReceived;
      private bool prBACStatusReceived;
      private bool prSACStatusReceived;
      private bool prMrzComparisonStatusReceived;
      private bool prFaceComparisonStatusReceived;
      /// <summary>
      /// DG numbers from 1 to 16. The Expected lists come from RFChipFeature and the Received and
      /// Invalid lists are filled by ProcessData. The DrawItem handlers compare them by list-box
      /// index + 1 to colour each item.
      /// </summary>
      private List<int> prExpectedReadDGs;
      private List<int> prExpectedValidationDGs;
      private List<int> prReceivedReadDGs;
      private List<int> prReceivedValidationDGs;
      private List<int> prInvalidDGs;

      /// <summary>
      /// Parallel lists: prImageStrings[i] is the caption for prImages[i]. Every insert and add
      /// must touch both lists so that SetPhotoIndex can use one index for both.
      /// </summary>
      private List<Bitmap> prImages;
      private List<String> prImageStrings;

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.PictureBox PhotoImage;
      private System.Windows.Forms.ListBox DGReadListBox;
      private System.Windows.Forms.Label SignatureLabel;
      private System.Windows.Forms.Label DGReadLabel;
      private System.Windows.Forms.Label SignedAttribsLabel;
      private System.Windows.Forms.GroupBox DGGroupBox;
      private System.Windows.Forms.ListBox DGValidatedListBox;
      private System.Windows.Forms.Label DGValidatedLabel;
      private System.Windows.Forms.PictureBox SignedAttribsPictureBox;
      private System.Windows.Forms.GroupBox ValidationGroupBox;
      private System.Windows.Forms.PictureBox SignaturePictureBox;
      private System.Windows.Forms.Label CodelineLabel;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.PictureBox PAPictureBox;
      private System.Windows.Forms.PictureBox DSCPictureBox;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.PictureBox TAPictureBox;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.PictureBox CAPictureBox;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.PictureBox AAPictureBox;
      private System.Windows.Forms.Label lblBACStatus;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.PictureBox FaceComparisonPictureBox;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.PictureBox MrzComparisonPictureBox;
      private System.Windows.Forms.Label label_current_image;
      private System.Windows.Forms.HScrollBar hScrollBar_image_list;

      public DocumentSummary DocSummary { get; set; }
      /// <summary>
      /// The lists are created after InitializeComponent and before any data arrives, because
      /// ProcessData, ClearContent and the DrawItem handlers dereference them.
      /// </summary>
      public ePassportPanel() : base(new EnumContainer(typeof(PanelID), PanelID.ePassportPanel), Resources.Application.ePassportPanel, Capability.None, new EnumContainer(typeof(FeatureID), FeatureID.RFChipFeature))
      {
         InitializeComponent();

         prExpectedReadDGs = new List<int>();
         prExpectedValidationDGs = new List<int>();
         prReceivedReadDGs = new List<int>();
         prReceivedValidationDGs = new List<int>();
         prInvalidDGs = new List<int>();
         prImages = new List<Bitmap>();
         prImageStrings = new List<String>();
      }

      /// <summary>
      /// Resets the panel to empty. The tick boxes go back to UnsetTickBox, replacing the images
      /// set at design time. SetPhotoIndex(-1) runs after the image lists are cleared so that the
      /// picture, caption and scrollbar are blanked. Invalidate makes both list boxes repaint with
      /// empty lists, so no item is coloured. The received flags are not touched here;
      /// OnStartOfDocumentData clears them.
      /// </summary>
      public override void ClearContent()
      {
         base.ClearContent();

         PhotoImage.Image = null;
         CodelineLabel.Text = "";
         SignedAttribsPictureBox.Image = Resources.Application.UnsetTickBox;
         SignaturePictureBox.Image = Resources.Application.UnsetTickBox;
         CAPictureBox.Image = Resources.Application.UnsetTickBox;
         TAPictureBox.Image = Resources.Application.UnsetTickBox;
         AAPictureBox.Image = Resources.Application.UnsetTickBox;
         PAPictureBox.Image = Resources.Application.UnsetTickBox;
         DSCPictureBox.Image = Resources.Application.UnsetTickBox;
         MrzComparisonPictureBox.Image = Resources.Application.UnsetTickBox;
         FaceComparisonPictureBox.Image = Resources.Application.UnsetTickBox;
         prExpectedReadDGs.Clear();
         prExpectedValidationDGs.Clear();
         prReceivedReadDGs.Clear();
         prReceivedValidationDGs.Clear();
         prInvalidDGs.Clear();
         prImages.Clear();
         prImageStrings.Clear();
         SetPhotoIndex(-1);
         DGReadListBox.Invalidate();
         DGValidatedListBox.Invalidate();
         lblBACStatus.Text = "";
      }

      /// <summary>
      /// Handles one reader item. The range checks first record DG validation results and DG reads;
      /// these checks rely on the DG1..DG16 and LDS1 DG1..DG14 enum members being contiguous. For
      /// DG7 the method also parses a TLV structure to extract one embedded image. Every item then
      /// falls through to the switch below. The only early exit is a rejected DG7 length, and DG7
      /// has no case in that switch.
      /// </summary>
      public override void ProcessData(ReaderData aData)
      {
         base.ProcessData(aData);

         if (((aData.DataType >= DataType.OC_RESULT_DG1) && (aData.DataType <= DataType.OC_RESULT_DG16)) ||
           ((aData.DataType >= DataType.OC_RESULT_LDS1_DG1) && (aData.DataType <= DataType.OC_RESULT_LDS1_DG14)))
         {
            DisplayDGValidation(aData.DataType, (ValidationCode)aData.Data);
         }
         else if (((aData.DataType >= DataType.DATA_DG1) && (aData.DataType <= DataType.DATA_DG16)) ||
           ((aData.DataType >= DataType.DATA_LDS1_DG1) && (aData.DataType <= DataType.DATA_LDS1_DG14)))
         {
            DisplayDGRead(aData.DataType);
            if (aData.DataType == DataType.DATA_DG7)
            {
               byte[] lDG7 = (byte[])aData.Data;
               int lIndex = 0;
               int lImageCount = 0;
               int lAsn1Len2 = 0;

               // The array must hold at least 2 bytes, so that the length byte at index 1 exists,
               // and must start with tag 0x67. The post-increment leaves lIndex at 1, the first
               // length byte.
               if (lDG7 != null && lDG7.Length > 1 && lDG7[lIndex++] == (byte)0x67)               //TAG
                  {
                     // BER length. In long form, the low 7 bits give the number of extra length
                     // bytes, and those bytes are skipped without being read. The lIndex++ that
                     // follows always steps over the first length byte. Example: 0x82 moves lIndex
                     // on by 2 + 1 = 3. The outer length value itself is never checked.
                     if ((lDG7[lIndex] & 0x80) == 0x80)        //LEN
                     {
                        lIndex += (lDG7[lIndex] & 0x7F);
                     }
                     lIndex++;

                     // Requires three bytes for tag 0x02, a length of 1 and a one-byte count. The
                     // count is read only when the length byte is exactly 1. On a mismatch, lIndex
                     // has still advanced and lImageCount stays 0, so the next block is skipped.
                     if (lIndex + 3 <= lDG7.Length && lDG7[lIndex++] == (byte)0x02)
                     {
                        if (lDG7[lIndex++] == (byte)0x01)
                        {
                           lImageCount = lDG7[lIndex++];
                        } 
                     }
                     //Data Group Tag
                     if (lImageCount == 1 && lIndex + 3 <= lDG7.Length)
                     {
                        if (lDG7[lIndex++] == 0x5F)
                        {
                           if ( lDG7[lIndex++] == 0x43)
                           {
                              bool lLengthValid = true;

                              //Presentation Data Signature Group/Signed data object
                              if ((lDG7[lIndex] & 0x80) == 0x80)        //LEN
                              {
                                 // The long-form length is read big-endian from up to 4 bytes.
                                 // Example: 0x82 0x01 0x2C gives (0x01 << 8) | 0x2C = 300. The
                                 // check lIndex + lLengthBytes < Length ensures that the last
                                 // length byte is inside the array.
                                 int lLengthBytes = lDG7[lIndex] & 0x7F;
                                 if (lLengthBytes > 4 || lIndex + lLengthBytes >= lDG7.Length)
                                 {
                                    lLengthValid = false;
                                 }
                                 else
                                 {
                                    for (int j = 1; j <= lLengthBytes; j++)
                                    {
                                       if (j > 1)
                                       {
                                          lAsn1Len2 <<= 8;
                                       }
                                       lAsn1Len2 |= lDG7[lIndex + j];
                                    }
                                    // After this step and the lIndex++ below, lIndex points at the
                                    // first value byte in both long and short form.
                                    lIndex += lLengthBytes;
                                 }
                              }
                              else
                              {
                                 // Short form: the byte is the length itself, 0 to 127.
                                 lAsn1Len2 = lDG7[lIndex];
                              }
                              lIndex++;

                              // Rejects bad lengths before the copy. The < 0 test catches 4-byte
                              // lengths whose top bit makes the int negative. The upper bound
                              // keeps BlockCopy inside lDG7.
                              if (!lLengthValid || lAsn1Len2 < 0 || lAsn1Len2 > lDG7.Length - lIndex)
                              {
                                 return;
                              }

                              //Extract signature
                              byte[] lSig = new byte[lAsn1Len2];
                              Buffer.BlockCopy(lDG7, lIndex, lSig, 0, lAsn1Len2);

                              // If ConvertBitmap returns null, the bytes are dropped and the image
                              // list stays unchanged. A decoded image is appended after any
                              // existing images, so it comes after the photo, which is inserted at
                              // 0.
                              Bitmap lTmp = Utilities.ConvertBitmap(lSig);
                              if (lTmp != null)
                              {
                                 prImages.Add(lTmp);
                                 prImageStrings.Add("Signature");
                                 SetImageScroll();
                              }

                           }
                        }
                     }
                  }
            }
         }

         {
            // This switch runs for every DataType, including the DG types handled above. As a
            // result, DG2 and DG3 are both marked as read and decoded into images.
            switch (aData.DataType)
            {
               // Each case sets its received flag even when Data is not of the expected type. Only
               // the display update depends on the type check.
               case DataType.DATA_MRZ:
                  {
                     if (aData.Data is CodelineData)
                     {
                        CodelineData lData = (CodelineData)aData.Data;
                        CodelineLabel.Text = string.Format("{0}{1}{2}", lData.Line1, Environment.NewLine, lData.Line2);
                        if (lData.LineCount == 3)
                        {
                           CodelineLabel.Text += string.Format("{0}{1}", Environment.NewLine, lData.Line3);
                        }

                        if (DocSummary != null)
                        {
                           try
                           {
                              // Two-digit year pivot. A Year greater than the current year's last
                              // two digits is placed in the 1900s, otherwise in the 2000s.
                              // Example: if Now.Year - 2000 is 30, a Year of 85 becomes 1985 and
                              // 12 becomes 2012. An invalid day or month throws inside DateTime,
                              // and the empty catch then leaves the previous BirthDate unchanged.
                              int lyear = lData.DateOfBirth.Year > DateTime.Now.Year - 2000 ? lData.DateOfBirth.Year + 1900 : lData.DateOfBirth.Year + 2000;
                              DocSummary.BirthDate = new DateTime(lyear, lData.DateOfBirth.Month, lData.DateOfBirth.Day);
                           }
                           catch { }
                           try
                           {
                              // The expiry year is always placed in the 2000s. An invalid date is
                              // swallowed in the same way, leaving the previous ExpirationDate
                              // unchanged.
                              int lyear = lData.ExpiryDate.Year + 2000;
                              DocSummary.ExpirationDate = new DateTime(lyear, lData.ExpiryDate.Month, lData.ExpiryDate.Day);
                           }
                           catch { }
                           // Uses Forenames when it is non-empty and falls back to Forename
                           // otherwise. A space always separates the name from Surname.
                           DocSummary.FullName = (!string.IsNullOrEmpty(lData.Forenames) ? lData.Forenames : lData.Forename) + " " + lData.Surname;
                           DocSummary.Gender = lData.Sex;
                           DocSummary.DocumentNumber = lData.DocNumber;
                           DocSummary.Nationality = lData.Nationality;
                        }
                     }
                     prCodelineReceived = true;
                  }
                  break;
               case DataType.OC_RESULT_ACTIVE_AUTH:
                  {
                     if (aData.Data is TriState)
                     {
                        AAPictureBox.Image = ChooseTristateImage((TriState)aData.Data);
                     }
                     prAAStatusReceived = true;
                  }
                  break;
               case DataType.DATA_BAC_RESULT:
                  {
                     // BAC and SAC both write to lblBACStatus, so whichever result arrives last is
                     // shown. TriState.Unknown leaves the label text unchanged.
                     if (aData.Data is TriState)
                     {
                        if ((TriState)aData.Data == TriState.Valid)
                           lblBACStatus.Text = "BAC Active";
                        else if ((TriState)aData.Data == TriState.Invalid)
                           lblBACStatus.Text = "BAC Failed";  
                     }
                     prBACStatusReceived = true;
                  }
                  break;
               case DataType.DATA_SAC_RESULT:
                  {
                     if (aData.Data is TriState)
                     {
                        if ((TriState)aData.Data == TriState.Valid)
                           lblBACStatus.Text = "SAC Active";
                        else if ((TriState)aData.Data == TriState.Invalid)
                           lblBACStatus.Text = "SAC Failed";
                     }
                     prSACStatusReceived = true;
                  }
                  break;
               case DataType.OC_RESULT_PASSIVE_AUTH:
                  {
                     if (aData.Data is ValidationCode)
                     {
                        // A ValidationCode outside the mapped cases makes ChooseValidationImage
                        // return null, which leaves the picture box empty.
                        PAPictureBox.Image = ChooseValidationImage((ValidationCode)aData.Data);
                     }
                     prPAStatusReceived = true;
                  }
                  break;
               case DataType.OC_RESULT_CHIP_AUTH:
                  {
                     if (aData.Data is TriState)
                     {
                        CAPictureBox.Image = ChooseTristateImage((TriState)aData.Data);
                     }
                     prCAStatusReceived = true;
                  }
                  break;
               case DataType.OC_RESULT_TERM_AUTH:
                  {
                     if (aData.Data is TriState)
                     {
                        TAPictureBox.Image = ChooseTristateImage((TriState)aData.Data);
                     }
                     prTAStatusReceived = true;
                  }
                  break;
               case DataType.DATA_MRZ_COMPARISON_RESULT:
                  {
                     if (aData.Data is TriState)
                     {
                        MrzComparisonPictureBox.Image = ChooseTristateImage((TriState)aData.Data);
                     }
                     prMrzComparisonStatusReceived = true;
                  }
                  break;
               case DataType.DATA_FACE_COMPARISON_RESULT:
                  {
                     if (aData.Data is TriState)
                     {
                        FaceComparisonPictureBox.Image = ChooseTristateImage((TriState)aData.Data);
                     }
                     prFaceComparisonStatusReceived = true;
                  }
                  break;
               case DataType.OC_RESULT_DOC_SIGNER_CERT:
                  {
                     if (aData.Data is ValidationCode)
                     {
                        DSCPictureBox.Image = ChooseValidationImage((ValidationCode)aData.Data);
                     }
                     prDSCStatusReceived = true;
                  }
                  break;
               case DataType.OC_RESULT_ATTRIBUTES:
                  {
                     if (aData.Data is ValidationCode)
                     {
                        SignedAttribsPictureBox.Image = ChooseValidationImage((ValidationCode)aData.Data);
                     }
                     prSignedAttribsReceived = true;
                  }
                  break;
               case DataType.OC_RESULT_SIGNATURE:
                  {
                     if (aData.Data is ValidationCode)
                     {
                        SignaturePictureBox.Image = ChooseValidationImage((ValidationCode)aData.Data);
                     }
                     prSignatureValidateReceived = true;
                  }
                  break;
               case DataType.DATA_DG2:
               case DataType.DATA_LDS1_DG2:
                  {
                     // The photo is inserted at index 0, so it shows first and any signature or
                     // fingerprints shift by one. The photo flag is set only when the bytes
                     // decode. DocSummary.Photo receives the same Bitmap instance as prImages[0].
                     if (aData.Data is byte[])
                     {
                        Bitmap lTmp = Utilities.ConvertBitmap(aData.Data as byte[]);

                        if (lTmp != null)
                        {
                           prImages.Insert(0, lTmp);
                           prImageStrings.Insert(0, "Photo");
                           prPhotoReceived = true;
                           SetPhotoIndex(0);
                           SetImageScroll();
                           if(DocSummary != null)
                           {
                              DocSummary.Photo = lTmp;
                           }
                        }
                     }
                  }
                  break;
               case DataType.DATA_DG3:
                  {
                     if (aData.Data is DG3FingerprintData)
                     {
                        DG3FingerprintData lData = (DG3FingerprintData)aData.Data;
                        // One image is produced per finger, from puFingerImages[i] for i below
                        // puFIRNumFingers. Buffers in any compression other than the four listed
                        // are skipped, so such fingers get no image and no caption.
                        for (int i = 0; i < lData.puFIRNumFingers; i++)
                        {
                           Bitmap lTmp = null;
                           if (lData.puFIRImgCompresion == FIR_IMG_COMPRESSION.IMG_WSQ || lData.puFIRImgCompresion == FIR_IMG_COMPRESSION.IMG_BMP ||
                               lData.puFIRImgCompresion == FIR_IMG_COMPRESSION.IMG_BMP_COMPRESSED || lData.puFIRImgCompresion == FIR_IMG_COMPRESSION.IMG_JPEG)
                           {
                              lTmp = Utilities.ConvertBitmap(lData.puFingerImages[i].puDataBuffer);
                           }

                           if (lTmp != null)
                           {
                              prImages.Add(lTmp);
                              // The caption is added only together with its bitmap, which keeps
                              // the two image lists aligned.
                              String lDescription = GetStringForFinger(lData.puFingerImages[i].puFingerPosition);
                              prImageStrings.Add(lDescription);
                              SetImageScroll();
                           }
                        }
                     }
                  }
                  break;
               // These types are received but deliberately produce no display.
               case DataType.DATA_LDS1_DG3:
               case DataType.DATA_DG3CBEFF:
               case DataType.DATA_LDS1_DG5:
               default:
                  break;
            }
         }
      }

      /// <summary>
      /// Shows the scrollbar and caption only when two or more images exist, otherwise hides them.
      /// Maximum is set before Value because Value must lie within Minimum..Maximum. With
      /// LargeChange 1, the highest reachable value equals Maximum, so each of the Count images can
      /// be reached. Example: 3 images give a range of 0..2. The current position is kept if it is
      /// still in range, otherwise it resets to 0. A changed Value raises ValueChanged, which
      /// updates the shown image.
      /// </summary>
      private void SetImageScroll()
      {
         if (prImages.Count > 1)
         {
            int lIndex = hScrollBar_image_list.Value;
            if (lIndex >= prImages.Count)
            {
               lIndex = 0;
            }

            hScrollBar_image_list.Minimum = 0;
            hScrollBar_image_list.Maximum = prImages.Count - 1;
            hScrollBar_image_list.Value = lIndex;
            hScrollBar_image_list.SmallChange = 1;
            hScrollBar_image_list.LargeChange = 1;

            hScrollBar_image_list.Show();
            label_current_image.Show();
         }
         else
         {
            hScrollBar_image_list.Hide();
            label_current_image.Hide();
         }
      }

      /// <summary>
      /// Shows the image and caption at aIndex. Any out-of-range index, including -1 or an empty
      /// list, blanks both and hides the scrollbar. Setting Value to 0 can raise ValueChanged,
      /// which calls back here with 0. With an empty list that call takes this same branch again,
      /// and the recursion stops because Value is already 0.
      /// </summary>
      private void SetPhotoIndex(int aIndex)
      {
         if (aIndex < prImages.Count && aIndex >= 0)
         {
            PhotoImage.Image = prImages[aIndex];
            label_current_image.Text = prImageStrings[aIndex];
         }
         else
         {
            PhotoImage.Image = null;
            label_current_image.Text = "";
            hScrollBar_image_list.Value = 0;
            hScrollBar_image_list.Hide();
         }
      }

      /// <summary>
      /// Keeps the shown image in step with the scrollbar position, whether the user moves it or
      /// code sets Value.
      /// </summary>
      private void hScrollBar_image_list_ValueChanged(object sender, EventArgs e)
      {
         SetPhotoIndex(hScrollBar_image_list.Value);
      }

      /// <summary>
      /// Maps a finger position to a caption. Any position not listed here yields "Unknown".
      /// </summary>
      private String GetStringForFinger(FIR_FINGER_POSITION aPosition)
      {
         String lValue = "Unknown";
         switch(aPosition)
         {
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_UNKNOWN :
               lValue = "Unknown";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_RIGHT_THUMB :
               lValue = "Right Thumb";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_RIGHT_INDEX_FINGER :
               lValue = "Right Index";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_RIGHT_MIDDLE_FINGER :
               lValue = "Right Middle";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_RIGHT_RING_FINGER :
               lValue = "Right Ring";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_RIGHT_LITTLE_FINGER :
               lValue = "Right Little";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_LEFT_THUMB :
               lValue = "Left Thumb";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_LEFT_INDEX_FINGER :
               lValue = "Left Index";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_LEFT_MIDDLE_FINGER :
               lValue = "Left Middle";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_LEFT_RING_FINGER :
               lValue = "Left Ring";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_LEFT_LITTLE_FINGER :
               lValue = "Left Little";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_RIGHT_FOUR_FINGER :
               lValue = "Right Four";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_LEFT_FOUR_FINGER :
               lValue = "Left Four";
               break;
            case FIR_FINGER_POSITION.FIR_FINGER_POSTION_THUMB_UNKNOWN :
               lValue = "Thumbs";
               break;
         }
         return lValue;
      }

      /// <summary>
      /// Starts a new document. All received flags are cleared, and the expected DG lists are
      /// replaced with the ones RFChipFeature currently has enabled. The received DG lists and
      /// images are not cleared here; ClearContent does that.
      /// </summary>
      public override void OnStartOfDocumentData()
      {
         base.OnStartOfDocumentData();

         prCodelineReceived = false;
         prSignatureValidateReceived = false;
         prSignedAttribsReceived = false;
         prPhotoReceived = false;
         prAAStatusReceived = false;
         prPAStatusReceived = false;
         prDSCStatusReceived = false;
         prCAStatusReceived = false;
         prTAStatusReceived = false;
         prBACStatusReceived = false;
         prSACStatusReceived = false;
         prMrzComparisonStatusReceived = false;
         prFaceComparisonStatusReceived = false;

         RFChipFeature lFeature = CoreManager.Instance.FeatureManager.GetFeature(new EnumContainer(typeof (FeatureID), FeatureID.RFChipFeature)) as RFChipFeature;
         prExpectedReadDGs = lFeature.GetEnabledDGFiles();
         prExpectedValidationDGs = lFeature.GetEnabledDGValidation();
      }
      /// <summary>
      /// Returns true only once every one of the 13 flags is set. This includes BAC and SAC
      /// together, and the photo flag, which needs a DG2 that decoded to a bitmap.
      /// </summary>
      public override bool IsAllDataReceived()
      {
         return prCodelineReceived && 
                prSignatureValidateReceived && 
                prSignedAttribsReceived && 
                prDSCStatusReceived && 
                prPAStatusReceived && 
                prAAStatusReceived && 
                prCAStatusReceived && 
                prTAStatusReceived && 
                prSACStatusReceived && 
                prBACStatusReceived &&
                prMrzComparisonStatusReceived &&
                prFaceComparisonStatusReceived && 
                prPhotoReceived;
      }

      /// <summary>
      /// Converts the DataType into a DG number by its offset from the first member of its range.
      /// Example: OC_RESULT_DG1 + 6 gives 7. Valid and ValidationRequired both count as validated;
      /// every other code is recorded as invalid. A type outside both ranges would be recorded as
      /// DG 0, which matches no list item.
      /// </summary>
      private void DisplayDGValidation(DataType aDataType, ValidationCode aValCode)
      {
         int lDG = 0;
         if (aDataType >= DataType.OC_RESULT_DG1 && aDataType <= DataType.OC_RESULT_DG16)
         {
            lDG = 1 + aDataType - DataType.OC_RESULT_DG1;
         }
         else if (aDataType >= DataType.OC_RESULT_LDS1_DG1 && aDataType <= DataType.OC_RESULT_LDS1_DG14)
         {
            lDG = 1 + aDataType - DataType.OC_RESULT_LDS1_DG1;
         }

         if (aValCode == ValidationCode.Valid || aValCode == ValidationCode.ValidationRequired)
         {
            prReceivedValidationDGs.Add(lDG);
         }
         else
         {
            prInvalidDGs.Add(lDG);
         }

         DGValidatedListBox.Invalidate();
      }

      /// <summary>
      /// Uses the same offset mapping for read notices. Example: DATA_DG2 gives 2. Duplicate
      /// notices add duplicate entries, which is harmless because the lists are only tested with
      /// Contains.
      /// </summary>
      private void DisplayDGRead(DataType aDataType)
      {
         int lDG = 0;
         if (aDataType >= DataType.DATA_DG1 && aDataType <= DataType.DATA_DG16)
         {
            lDG = 1 + aDataType - DataType.DATA_DG1;
         }
         else if (aDataType >= DataType.DATA_LDS1_DG1 && aDataType <= DataType.DATA_LDS1_DG14)
         {
            lDG = 1 + aDataType - DataType.DATA_LDS1_DG1;
         }

         prReceivedReadDGs.Add(lDG);

         DGReadListBox.Invalidate();
      }

      /// <summary>
      /// ValidationRequired shows the same tick as Valid. IncorrectORNoDG and NotSupported share
      /// the no-entry image. Any other code returns null.
      /// </summary>
      private Bitmap ChooseValidationImage(ValidationCode aValidation)
      {
         Bitmap lBitmap = null;
         switch (aValidation)
         {
            case ValidationCode.Valid:
               lBitmap = Resources.Application.YesTickBox;
               break;
            case ValidationCode.Invalid:
               lBitmap = Resources.Application.NoTickBox;
               break;
            case ValidationCode.ValidationRequired:
               lBitmap = Resources.Application.YesTickBox;
               break;
            case ValidationCode.IncorrectORNoDG:
               lBitmap = Resources.Application.NoEntryTickBox;
               break;
            case ValidationCode.NotSupported:
               lBitmap = Resources.Application.NoEntryTickBox;
               break;
            default:
               break;
         }
         return lBitmap;
      }

      /// <summary>
      /// Unknown maps back to the unset box. Any value not listed returns null.
      /// </summary>
      private Bitmap ChooseTristateImage(TriState aTriState)
      {
         Bitmap lBitmap = null;
         switch (aTriState)
         {
            case TriState.Invalid:
               lBitmap = Resources.Application.NoTickBox;
               break;
            case TriState.Unknown:
               lBitmap = Resources.Application.UnsetTickBox;
               break;
            case TriState.Valid:
               lBitmap = Resources.Application.YesTickBox;
               break;
            default:
               break;
         }
         return lBitmap;
      }

      /// <summary>
      /// Item i stands for DG i + 1, which relies on the designer adding DG1..DG16 in order.
      /// Expected and received items draw green, expected but missing items draw red. Items that
      /// are not expected get neither DrawBackground nor a fill, only black text.
      /// </summary>
      private void DGReadListBox_DrawItem(object aSender, DrawItemEventArgs aEventArgs)
      {
         Graphics g = aEventArgs.Graphics;
         string text = (String)DGReadListBox.Items[aEventArgs.Index];

         Brush textBrush = Brushes.Black;

         StringFormat lStringFormat = new StringFormat();
         lStringFormat.Alignment = StringAlignment.Center;

         if (prExpectedReadDGs.Contains(aEventArgs.Index + 1))
         {
            if (prReceivedReadDGs.Contains(aEventArgs.Index + 1))
            {
               aEventArgs.DrawBackground();
               g.FillRectangle(Brushes.Green, aEventArgs.Bounds);
               aEventArgs.DrawFocusRectangle();
               textBrush = Brushes.White;
            }
            else
            {
               aEventArgs.DrawBackground();
               g.FillRectangle(Brushes.Red, aEventArgs.Bounds);
               aEventArgs.DrawFocusRectangle();
               textBrush = Brushes.White;
            }
         }

         // Text is drawn centred in the item's rectangle. The StringFormat is disposed after each
         // paint because a new one is created per item.
         g.DrawString(text, aEventArgs.Font, textBrush, DGReadListBox.GetItemRectangle(aEventArgs.Index), lStringFormat);
         lStringFormat.Dispose();
      }

      /// <summary>
      /// The green test runs first, so a DG found in both the received and invalid validation lists
      /// draws green. An expected DG with no result yet stays uncoloured, unlike the read list,
      /// where such a DG is red.
      /// </summary>
      private void DGValidatedListBox_DrawItem(object aSender, DrawItemEventArgs aEventArgs)
      {
         Graphics g = aEventArgs.Graphics;
         string text = (String)DGValidatedListBox.Items[aEventArgs.Index];

         Brush textBrush = Brushes.Black;

         StringFormat lStringFormat = new StringFormat();
         lStringFormat.Alignment = StringAlignment.Center;

         if (prExpectedValidationDGs.Contains(aEventArgs.Index + 1))
         {
            if (prReceivedValidationDGs.Contains(aEventArgs.Index + 1))
            {
               aEventArgs.DrawBackground();
               g.FillRectangle(Brushes.Green, aEventArgs.Bounds);
               aEventArgs.DrawFocusRectangle();
               textBrush = Brushes.White;
            }
            else if (prInvalidDGs.Contains(aEventArgs.Index + 1))
            {
               aEventArgs.DrawBackground();
               g.FillRectangle(Brushes.Red, aEventArgs.Bounds);
               aEventArgs.DrawFocusRectangle();
               textBrush = Brushes.White;
            }
         }

         g.DrawString(text, aEventArgs.Font, textBrush, DGValidatedListBox.GetItemRectangle(aEventArgs.Index), lStringFormat);
         lStringFormat.Dispose();
      }

      /// <summary>
      /// Disposes the designer component container when present, then lets the base panel dispose
      /// its controls.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      /// <summary>
      /// Builds the controls. The photo, scrollbar, image caption, codeline and BAC/SAC status
      /// label go into ContentArea, and the data-group and validation group boxes go into Main,
      /// with layout suspended until all properties are set. Both list boxes are owner-drawn,
      /// multi-column and non-selectable, holding DG1..DG16 in the order the DrawItem handlers
      /// index by. The two DrawItem handlers and the scrollbar ValueChanged handler are wired here.
      /// Several tick boxes start with design-time images until ClearContent resets them.
      /// </summary>
      private void InitializeComponent()
      {
         SignatureLabel = new System.Windows.Forms.Label();
         SignedAttribsLabel = new System.Windows.Forms.Label();
         DGReadLabel = new System.Windows.Forms.Label();
         DGReadListBox = new System.Windows.Forms.ListBox();
         PhotoImage = new System.Windows.Forms.PictureBox();
         DGGroupBox = new System.Windows.Forms.GroupBox();
         DGValidatedListBox = new System.Windows.Forms.ListBox();
         DGValidatedLabel = new System.Windows.Forms.Label();
         SignedAttribsPictureBox = new System.Windows.Forms.PictureBox();
         SignaturePictureBox = new System.Windows.Forms.PictureBox();
         ValidationGroupBox = new System.Windows.Forms.GroupBox();
         label7 = new System.Windows.Forms.Label();
         MrzComparisonPictureBox = new System.Windows.Forms.PictureBox();
         label6 = new System.Windows.Forms.Label();
         FaceComparisonPictureBox = new System.Windows.Forms.PictureBox();
         label5 = new System.Windows.Forms.Label();
         TAPictureBox = new System.Windows.Forms.PictureBox();
         label4 = new System.Windows.Forms.Label();
         CAPictureBox = new System.Windows.Forms.PictureBox();
         label3 = new System.Windows.Forms.Label();
         AAPictureBox = new System.Windows.Forms.PictureBox();
         label2 = new System.Windows.Forms.Label();
         PAPictureBox = new System.Windows.Forms.PictureBox();
         DSCPictureBox = new System.Windows.Forms.PictureBox();
         label1 = new System.Windows.Forms.Label();
         CodelineLabel = new System.Windows.Forms.Label();
         lblBACStatus = new System.Windows.Forms.Label();
         label_current_image = new System.Windows.Forms.Label();
         hScrollBar_image_list = new System.Windows.Forms.HScrollBar();
         this.ContentArea.SuspendLayout();
         this.Main.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.PhotoImage)).BeginInit();
         this.DGGroupBox.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.SignedAttribsPictureBox)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.SignaturePictureBox)).BeginInit();
         this.ValidationGroupBox.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.MrzComparisonPictureBox)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.FaceComparisonPictureBox)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.TAPictureBox)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.CAPictureBox)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.AAPictureBox)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.PAPictureBox)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.DSCPictureBox)).BeginInit();
         this.SuspendLayout();
         // 
         // ContentArea
         // 
         this.ContentArea.Controls.Add(this.hScrollBar_image_list);
         this.ContentArea.Controls.Add(this.label_current_image);
         this.ContentArea.Controls.Add(this.CodelineLabel);
         this.ContentArea.Controls.Add(this.PhotoImage);
         this.ContentArea.Controls.Add(this.lblBACStatus);
         this.ContentArea.Size = new System.Drawing.Size(545, 355);
         // 
         // HeaderArea
         // 
         this.HeaderArea.Size = new System.Drawing.Size(545, 30);
         // 
         // Seperator
         // 
         this.Seperator.Size = new System.Drawing.Size(545, 5);
         // 
         // Main
         // 
         this.Main.Controls.Add(this.ValidationGroupBox);
         this.Main.Controls.Add(this.DGGroupBox);
         this.Main.Size = new System.Drawing.Size(555, 400);
         this.Main.Controls.SetChildIndex(this.HeaderArea, 0);
         this.Main.Controls.SetChildIndex(this.Seperator, 0);
         this.Main.Controls.SetChildIndex(this.DummyContentArea, 0);
         this.Main.Controls.SetChildIndex(this.ContentArea, 0);
         this.Main.Controls.SetChildIndex(this.DGGroupBox, 0);
         this.Main.Controls.SetChildIndex(this.ValidationGroupBox, 0);
         // 
         // DummyContentArea
         // 
         this.DummyContentArea.Size = new System.Drawing.Size(545, 355);
         // 
         // SignatureLabel
         // 
         this.SignatureLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.SignatureLabel.ForeColor = System.Drawing.Color.Black;
         this.SignatureLabel.Location = new System.Drawing.Point(28, 31);
         this.SignatureLabel.Name = "SignatureLabel";
         this.SignatureLabel.Size = new System.Drawing.Size(137, 16);
         this.SignatureLabel.TabIndex = 79;
         this.SignatureLabel.Text = "Signature";
         this.SignatureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // SignedAttribsLabel
         // 
         this.SignedAttribsLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.SignedAttribsLabel.ForeColor = System.Drawing.Color.Black;
         this.SignedAttribsLabel.Location = new System.Drawing.Point(28, 15);
         this.SignedAttribsLabel.Name = "SignedAttribsLabel";
         this.SignedAttribsLabel.Size = new System.Drawing.Size(137, 16);
         this.SignedAttribsLabel.TabIndex = 77;
         this.SignedAttribsLabel.Text = "Signed Attributes";
         this.SignedAttribsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // DGReadLabel
         // 
         this.DGReadLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.DGReadLabel.ForeColor = System.Drawing.Color.Black;
         this.DGReadLabel.Location = new System.Drawing.Point(14, 11);
         this.DGReadLabel.Name = "DGReadLabel";
         this.DGReadLabel.Size = new System.Drawing.Size(165, 16);
         this.DGReadLabel.TabIndex = 76;
         this.DGReadLabel.Text = "Read";
         this.DGReadLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // DGReadListBox
         // 
         this.DGReadListBox.ColumnWidth = 40;
         this.DGReadListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.DGReadListBox.Font = new System.Drawing.Font("Arial", 8.25F);
         this.DGReadListBox.FormattingEnabled = true;
         this.DGReadListBox.ItemHeight = 16;
         this.DGReadListBox.Items.AddRange(new object[] {
                                                   "DG1",
                                                   "DG2",
                                                   "DG3",
                                                   "DG4",
                                                   "DG5",
                                                   "DG6",
                                                   "DG7",
                                                   "DG8",
                                                   "DG9",
                                                   "DG10",
                                                   "DG11",
                                                   "DG12",
                                                   "DG13",
                                                   "DG14",
                                                   "DG15",
                                                   "DG16"});
         this.DGReadListBox.Location = new System.Drawing.Point(11, 28);
         this.DGReadListBox.MultiColumn = true;
         this.DGReadListBox.Name = "DGReadListBox";
         this.DGReadListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
         this.DGReadListBox.Size = new System.Drawing.Size(169, 84);
         this.DGReadListBox.TabIndex = 75;
         this.DGReadListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DGReadListBox_DrawItem);
         // 
         // PhotoImage
         // 
         this.PhotoImage.Location = new System.Drawing.Point(13, 38);
         this.PhotoImage.Name = "PhotoImage";
         this.PhotoImage.Size = new System.Drawing.Size(137, 173);
         this.PhotoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         this.PhotoImage.TabIndex = 73;
         this.PhotoImage.TabStop = false;
         // 
         // DGGroupBox
         // 
         this.DGGroupBox.Controls.Add(this.DGValidatedListBox);
         this.DGGroupBox.Controls.Add(this.DGValidatedLabel);
         this.DGGroupBox.Controls.Add(this.DGReadListBox);
         this.DGGroupBox.Controls.Add(this.DGReadLabel);
         this.DGGroupBox.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.DGGroupBox.ForeColor = System.Drawing.Color.Black;
         this.DGGroupBox.Location = new System.Drawing.Point(171, 42);
         this.DGGroupBox.Name = "DGGroupBox";
         this.DGGroupBox.Size = new System.Drawing.Size(370, 110);
         this.DGGroupBox.TabIndex = 106;
         this.DGGroupBox.TabStop = false;
         this.DGGroupBox.Text = "Data Groups";
         // 
         // DGValidatedListBox
         // 
         this.DGValidatedListBox.ColumnWidth = 40;
         this.DGValidatedListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.DGValidatedListBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.DGValidatedListBox.FormattingEnabled = true;
         this.DGValidatedListBox.ItemHeight = 16;
         this.DGValidatedListBox.Items.AddRange(new object[] {
                                                           "DG1",
                                                           "DG2",
                                                           "DG3",
                                                           "DG4",
                                                           "DG5",
                                                           "DG6",
                                                           "DG7",
                                                           "DG8",
                                                           "DG9",
                                                           "DG10",
                                                           "DG11",
                                                           "DG12",
                                                           "DG13",
                                                           "DG14",
                                                           "DG15",
                                                           "DG16"});
         this.DGValidatedListBox.Location = new System.Drawing.Point(190, 28);
         this.DGValidatedListBox.MultiColumn = true;
         this.DGValidatedListBox.Name = "DGValidatedListBox";
         this.DGValidatedListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
         this.DGValidatedListBox.Size = new System.Drawing.Size(169, 84);
         this.DGValidatedListBox.TabIndex = 77;
         this.DGValidatedListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DGValidatedListBox_DrawItem);
         // 
         // DGValidatedLabel
         // 
         this.DGValidatedLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.DGValidatedLabel.ForeColor = System.Drawing.Color.Black;
         this.DGValidatedLabel.Location = new System.Drawing.Point(195, 11);
         this.DGValidatedLabel.Name = "DGValidatedLabel";
         this.DGValidatedLabel.Size = new System.Drawing.Size(165, 16);
         this.DGValidatedLabel.TabIndex = 78;
         this.DGValidatedLabel.Text = "Validated";
         this.DGValidatedLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
         // 
         // SignedAttribsPictureBox
         // 
         this.SignedAttribsPictureBox.Image = global::ReaderExpo.Resources.Application.YesTickBox;
         this.SignedAttribsPictureBox.Location = new System.Drawing.Point(11, 16);
         this.SignedAttribsPictureBox.Name = "SignedAttribsPictureBox";
         this.SignedAttribsPictureBox.Size = new System.Drawing.Size(12, 12);
         this.SignedAttribsPictureBox.TabIndex = 110;
         this.SignedAttribsPictureBox.TabStop = false;
         // 
         // SignaturePictureBox
         // 
         this.SignaturePictureBox.Image = global::ReaderExpo.Resources.Application.UnsetTickBox;
         this.SignaturePictureBox.Location = new System.Drawing.Point(11, 33);
         this.SignaturePictureBox.Name = "SignaturePictureBox";
         this.SignaturePictureBox.Size = new System.Drawing.Size(12, 12);
         this.SignaturePictureBox.TabIndex = 112;
         this.SignaturePictureBox.TabStop = false;
         // 
         // ValidationGroupBox
         // 
         this.ValidationGroupBox.Controls.Add(this.label7);
         this.ValidationGroupBox.Controls.Add(this.MrzComparisonPictureBox);
         this.ValidationGroupBox.Controls.Add(this.label6);
         this.ValidationGroupBox.Controls.Add(this.FaceComparisonPictureBox);
         this.ValidationGroupBox.Controls.Add(this.label5);
         this.ValidationGroupBox.Controls.Add(this.TAPictureBox);
         this.ValidationGroupBox.Controls.Add(this.label4);
         this.ValidationGroupBox.Controls.Add(this.CAPictureBox);
         this.ValidationGroupBox.Controls.Add(this.label3);
         this.ValidationGroupBox.Controls.Add(this.AAPictureBox);
         this.ValidationGroupBox.Controls.Add(this.label2);
         this.ValidationGroupBox.Controls.Add(this.PAPictureBox);
         this.ValidationGroupBox.Controls.Add(this.DSCPictureBox);
         this.ValidationGroupBox.Controls.Add(this.label1);
         this.ValidationGroupBox.Controls.Add(this.SignaturePictureBox);
         this.ValidationGroupBox.Controls.Add(this.SignatureLabel);
         this.ValidationGroupBox.Controls.Add(this.SignedAttribsLabel);
         this.ValidationGroupBox.Controls.Add(this.SignedAttribsPictureBox);
         this.ValidationGroupBox.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.ValidationGroupBox.ForeColor = System.Drawing.Color.Black;
         this.ValidationGroupBox.Location = new System.Drawing.Point(171, 155);
         this.ValidationGroupBox.Name = "ValidationGroupBox";
         this.ValidationGroupBox.Size = new System.Drawing.Size(359, 108);
         this.ValidationGroupBox.TabIndex = 114;
         this.ValidationGroupBox.TabStop = false;
         this.ValidationGroupBox.Text = "Validation";
         // 
         // label7
         // 
         this.label7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.label7.ForeColor = System.Drawing.Color.Black;
         this.label7.Location = new System.Drawing.Point(29, 65);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(137, 16);
         this.label7.TabIndex = 113;
         this.label7.Text = "Mrz Comparison";
         this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // MrzComparisonPictureBox
         // 
         this.MrzComparisonPictureBox.Image = global::ReaderExpo.Resources.Application.YesTickBox;
         this.MrzComparisonPictureBox.Location = new System.Drawing.Point(11, 67);
         this.MrzComparisonPictureBox.Name = "MrzComparisonPictureBox";
         this.MrzComparisonPictureBox.Size = new System.Drawing.Size(12, 12);
         this.MrzComparisonPictureBox.TabIndex = 114;
         this.MrzComparisonPictureBox.TabStop = false;
         // 
         // label6
         // 
         this.label6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.label6.ForeColor = System.Drawing.Color.Black;
         this.label6.Location = new System.Drawing.Point(29, 82);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(137, 16);
         this.label6.TabIndex = 113;
         this.label6.Text = "Face Comparison";
         this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // FaceComparisonPictureBox
         // 
         this.FaceComparisonPictureBox.Image = global::ReaderExpo.Resources.Application.YesTickBox;
         this.FaceComparisonPictureBox.Location = new System.Drawing.Point(11, 84);
         this.FaceComparisonPictureBox.Name = "FaceComparisonPictureBox";
         this.FaceComparisonPictureBox.Size = new System.Drawing.Size(12, 12);
         this.FaceComparisonPictureBox.TabIndex = 114;
         this.FaceComparisonPictureBox.TabStop = false;
         // 
         // label5
         // 
         this.label5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.label5.ForeColor = System.Drawing.Color.Black;
         this.label5.Location = new System.Drawing.Point(216, 49);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(137, 16);
         this.label5.TabIndex = 119;
         this.label5.Text = "Terminal Auth.";
         this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // TAPictureBox
         // 
         this.TAPictureBox.Image = global::ReaderExpo.Resources.Application.YesTickBox;
         this.TAPictureBox.Location = new System.Drawing.Point(199, 50);
         this.TAPictureBox.Name = "TAPictureBox";
         this.TAPictureBox.Size = new System.Drawing.Size(12, 12);
         this.TAPictureBox.TabIndex = 120;
         this.TAPictureBox.TabStop = false;
         // 
         // label4
         // 
         this.label4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.label4.ForeColor = System.Drawing.Color.Black;
         this.label4.Location = new System.Drawing.Point(217, 31);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(137, 16);
         this.label4.TabIndex = 117;
         this.label4.Text = "Chip Auth.";
         this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // CAPictureBox
         // 
         this.CAPictureBox.Image = global::ReaderExpo.Resources.Application.YesTickBox;
         this.CAPictureBox.Location = new System.Drawing.Point(199, 33);
         this.CAPictureBox.Name = "CAPictureBox";
         this.CAPictureBox.Size = new System.Drawing.Size(12, 12);
         this.CAPictureBox.TabIndex = 118;
         this.CAPictureBox.TabStop = false;
         // 
         // label3
         // 
         this.label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.label3.ForeColor = System.Drawing.Color.Black;
         this.label3.Location = new System.Drawing.Point(216, 13);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(137, 16);
         this.label3.TabIndex = 115;
         this.label3.Text = "Active Auth.";
         this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // AAPictureBox
         // 
         this.AAPictureBox.Image = global::ReaderExpo.Resources.Application.YesTickBox;
         this.AAPictureBox.Location = new System.Drawing.Point(199, 16);
         this.AAPictureBox.Name = "AAPictureBox";
         this.AAPictureBox.Size = new System.Drawing.Size(12, 12);
         this.AAPictureBox.TabIndex = 116;
         this.AAPictureBox.TabStop = false;
         // 
         // label2
         // 
         this.label2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.label2.ForeColor = System.Drawing.Color.Black;
         this.label2.Location = new System.Drawing.Point(217, 65);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(137, 16);
         this.label2.TabIndex = 111;
         this.label2.Text = "Passive Auth.";
         this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // PAPictureBox
         // 
         this.PAPictureBox.Image = global::ReaderExpo.Resources.Application.YesTickBox;
         this.PAPictureBox.Location = new System.Drawing.Point(199, 67);
         this.PAPictureBox.Name = "PAPictureBox";
         this.PAPictureBox.Size = new System.Drawing.Size(12, 12);
         this.PAPictureBox.TabIndex = 112;
         this.PAPictureBox.TabStop = false;
         // 
         // DSCPictureBox
         // 
         this.DSCPictureBox.Image = global::ReaderExpo.Resources.Application.UnsetTickBox;
         this.DSCPictureBox.Location = new System.Drawing.Point(11, 50);
         this.DSCPictureBox.Name = "DSCPictureBox";
         this.DSCPictureBox.Size = new System.Drawing.Size(12, 12);
         this.DSCPictureBox.TabIndex = 114;
         this.DSCPictureBox.TabStop = false;
         // 
         // label1
         // 
         this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.label1.ForeColor = System.Drawing.Color.Black;
         this.label1.Location = new System.Drawing.Point(29, 48);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(137, 16);
         this.label1.TabIndex = 113;
         this.label1.Text = "Doc Signer Cert";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // CodelineLabel
         // 
         this.CodelineLabel.BackColor = System.Drawing.Color.White;
         this.CodelineLabel.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.CodelineLabel.Location = new System.Drawing.Point(7, 266);
         this.CodelineLabel.Margin = new System.Windows.Forms.Padding(0);
         this.CodelineLabel.Name = "CodelineLabel";
         this.CodelineLabel.Size = new System.Drawing.Size(541, 86);
         this.CodelineLabel.TabIndex = 118;
         this.CodelineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // lblBACStatus
         // 
         this.lblBACStatus.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
         this.lblBACStatus.ForeColor = System.Drawing.Color.Black;
         this.lblBACStatus.Location = new System.Drawing.Point(13, 12);
         this.lblBACStatus.Name = "lblBACStatus";
         this.lblBACStatus.Size = new System.Drawing.Size(137, 16);
         this.lblBACStatus.TabIndex = 78;
         this.lblBACStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // label_current_image
         // 
         this.label_current_image.Location = new System.Drawing.Point(16, 243);
         this.label_current_image.Name = "label_current_image";
         this.label_current_image.Size = new System.Drawing.Size(134, 13);
         this.label_current_image.TabIndex = 122;
         this.label_current_image.Text = "Current";
         this.label_current_image.TextAlign = System.Drawing.ContentAlignment.TopCenter;
         // 
         // hScrollBar_image_list
         // 
         this.hScrollBar_image_list.Location = new System.Drawing.Point(13, 218);
         this.hScrollBar_image_list.Name = "hScrollBar_image_list";
         this.hScrollBar_image_list.Size = new System.Drawing.Size(137, 17);
         this.hScrollBar_image_list.TabIndex = 123;
         this.hScrollBar_image_list.ValueChanged += new System.EventHandler(this.hScrollBar_image_list_ValueChanged);
         // 
         // ePassportPanel
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.Name = "ePassportPanel";
         this.Size = new System.Drawing.Size(555, 400);
         this.ContentArea.ResumeLayout(false);
         this.Main.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.PhotoImage)).EndInit();
         this.DGGroupBox.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.SignedAttribsPictureBox)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.SignaturePictureBox)).EndInit();
         this.ValidationGroupBox.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.MrzComparisonPictureBox)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.FaceComparisonPictureBox)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.TAPictureBox)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.CAPictureBox)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.AAPictureBox)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.PAPictureBox)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.DSCPictureBox)).EndInit();
         this.ResumeLayout(false);

      }
   }
}
