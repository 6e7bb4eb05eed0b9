using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReaderExpo.Source;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Tests
{
    /// <summary>
    /// Small helpers for the panel tests: document items made in code, private controls, images
    /// compared by their pixels and the feature parameters of a scheme.
    /// </summary>
    internal static class PanelKit
    {
        /// <summary>
        /// The ICAO 9303 specimen passport MRZ (all check digits right).
        /// </summary>
        public const string SpecimenMrz = "P<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\nL898902C36UTO7408122F1204159ZE184226B<<<<<10";

        /// <summary>
        /// A solid-colour image.
        /// </summary>
        public static Bitmap Solid(Color aColour, int aWidth = 40, int aHeight = 30)
        {
            Bitmap vImage = new Bitmap(aWidth, aHeight);
            using (Graphics vGraphics = Graphics.FromImage(vImage))
            {
                vGraphics.Clear(aColour);
            }
            return vImage;
        }

        /// <summary>
        /// A small solid-colour image encoded as JPEG (as a chip holds its photo).
        /// </summary>
        public static byte[] Jpeg(Color aColour)
        {
            using (Bitmap vImage = Solid(aColour))
            using (MemoryStream vStream = new MemoryStream())
            {
                vImage.Save(vStream, ImageFormat.Jpeg);
                return vStream.ToArray();
            }
        }

        /// <summary>
        /// A chip DG7 file: tag 67, an INTEGER count of 1, then the image in a 5F43 object
        /// (BER lengths in long form).
        /// </summary>
        public static byte[] Dg7(byte[] aImage)
        {
            List<byte> vInner = new List<byte> { 0x02, 0x01, 0x01, 0x5F, 0x43 };
            vInner.AddRange(Length(aImage.Length));
            vInner.AddRange(aImage);
            List<byte> vFile = new List<byte> { 0x67 };
            vFile.AddRange(Length(vInner.Count));
            vFile.AddRange(vInner);
            return vFile.ToArray();
        }

        private static byte[] Length(int aLength)
        {
            return new byte[] { 0x82, (byte)(aLength >> 8), (byte)aLength };
        }

        /// <summary>
        /// A DG3 fingerprint item (JPEG images) with one finger per position given.
        /// </summary>
        public static string Dg3(params string[] aPositions)
        {
            string vFingers = string.Concat(aPositions.Select(p => "<FingerImage><puFingerPosition>" + p + "</puFingerPosition><puDataBuffer>"
                + Convert.ToBase64String(Jpeg(Color.Gray)) + "</puDataBuffer></FingerImage>"));
            return "<DG3FingerprintData><puFIRNumFingers>" + aPositions.Length + "</puFIRNumFingers><puFIRImgCompresion>IMG_JPEG</puFIRImgCompresion>"
                + "<puFingerImages>" + vFingers + "</puFingerImages></DG3FingerprintData>";
        }

        /// <summary>
        /// The colour of the image's centre pixel (null for no image); call on the UI thread.
        /// </summary>
        public static Color? Centre(Image aImage)
        {
            Bitmap vBitmap = aImage as Bitmap;
            return vBitmap == null ? (Color?)null : vBitmap.GetPixel(vBitmap.Width / 2, vBitmap.Height / 2);
        }

        /// <summary>
        /// True if both images have the same size and pixels; call on the UI thread.
        /// </summary>
        public static bool Same(Image aImage, Image aExpected)
        {
            Bitmap vA = aImage as Bitmap;
            Bitmap vB = aExpected as Bitmap;
            if (vA == null || vB == null || vA.Size != vB.Size)
            {
                return false;
            }
            for (int x = 0; x < vA.Width; x++)
            {
                for (int y = 0; y < vA.Height; y++)
                {
                    if (vA.GetPixel(x, y) != vB.GetPixel(x, y))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A private field (a designer control without a Name, or panel state).
        /// </summary>
        public static T Field<T>(object aOwner, string aName)
        {
            for (Type vType = aOwner.GetType(); vType != null; vType = vType.BaseType)
            {
                FieldInfo vField = vType.GetField(aName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (vField != null)
                {
                    return (T)vField.GetValue(aOwner);
                }
            }
            throw new MissingFieldException(aOwner.GetType().Name, aName);
        }

        /// <summary>
        /// The named child control of a panel.
        /// </summary>
        public static T Find<T>(Control aParent, string aName) where T : Control
        {
            return (T)aParent.Controls.Find(aName, true).Single();
        }

        /// <summary>
        /// Switches a feature parameter of a scheme (as the schemes file's FeatureParam does);
        /// takes effect the next time the scheme is shown. Call on the UI thread.
        /// </summary>
        public static void SetParam(string aScheme, FeatureParam aParam, bool aOn)
        {
            var vParams = CoreManager.Instance.SchemeManager.GetScheme(aScheme).FeatureParams;
            var vStates = Field<List<KeyValuePair<EnumContainer, bool>>>(vParams, "prStates");
            EnumContainer vKey = new EnumContainer(typeof(FeatureParam), aParam);
            int vIndex = vStates.FindIndex(s => s.Key.Equals(vKey));
            vStates[vIndex] = new KeyValuePair<EnumContainer, bool>(vKey, aOn);
        }

        /// <summary>
        /// Renders a control as it is painted on screen; call on the UI thread.
        /// </summary>
        public static Bitmap Render(Control aControl)
        {
            Bitmap vImage = new Bitmap(aControl.Width, aControl.Height);
            aControl.DrawToBitmap(vImage, new Rectangle(Point.Empty, aControl.Size));
            return vImage;
        }

        /// <summary>
        /// True if any pixel of the image has the colour.
        /// </summary>
        public static bool Contains(Bitmap aImage, Color aColour)
        {
            for (int x = 0; x < aImage.Width; x++)
            {
                for (int y = 0; y < aImage.Height; y++)
                {
                    if (aImage.GetPixel(x, y).ToArgb() == aColour.ToArgb())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
