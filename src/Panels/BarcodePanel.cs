/*
 * Shows up to two barcode images, each with a text list of decoded results. ProcessData puts
 * BarcodeImage and BarcodeImage2 bitmaps into the two picture boxes and records their pixel sizes.
 * It passes any PluginData to ProcessPluginData, which picks a side from the field name, stores
 * the feature region and appends a formatted entry to that side's text. The paint handlers scale
 * the stored regions to the picture box and outline them. OnStartOfDocumentData clears two flags,
 * and IsAllDataReceived needs both of them set again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MMM.Readers.FullPage;

using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Utils;
using ReaderExpo.Resources;

using Region = MMM.Readers.FullPage.Region;

#pragma warning disable 1591

namespace ReaderExpo.Source.Panels
{
    public partial class BarcodePanel : FloatingPanel
    {
        /// <summary>
        /// Pixel size of the last bitmap shown on side one. The paint handler divides it by the
        /// control size to get the outline scale. Until a bitmap arrives it stays 0x0, which makes
        /// the ratio zero so nothing is drawn.
        /// </summary>
        private Size prBarcodeImageDimensions;
        private Size prBarcodeImageDimensions2;
        /// <summary>
        /// Side-one feature regions in arrival order. A region's position here gives the number
        /// painted beside its outline and the feature number in the text.
        /// </summary>
        private List<Region> prBarcodeContainerList;
        private List<Region> prBarcodeContainerList2;
        /// <summary>
        /// The designer sets the checkbox to checked before attaching its handler. This flag
        /// therefore stays false until the box is toggled.
        /// </summary>
        private bool prRegionIndicatorEnabled;
        private bool prRegionIndicatorEnabled2;
        /// <summary>
        /// Either image type sets this, so one image is enough for the image half of
        /// IsAllDataReceived.
        /// </summary>
        private bool prBarcodeImageReceived;
        private bool prPluginsReceived;
	    /// <summary>
	    /// Read only when a binary result arrives, so toggling it changes later entries and leaves
	    /// text already shown as it was.
	    /// </summary>
	    private bool prShowAsASCII;

        public BarcodePanel()
            : base(new EnumContainer(typeof(PanelID), PanelID.BarcodePanel), ReaderExpo.Resources.Application.BarcodePanel, Capability.None,
            new EnumContainer(typeof(FeatureID), FeatureID.PluginFeature), new EnumContainer(typeof(FeatureID), FeatureID.BarcodeImageFeature))
        {
            prBarcodeContainerList = new List<Region>();
            prRegionIndicatorEnabled = false;
            prBarcodeContainerList2 = new List<Region>();
            prRegionIndicatorEnabled2 = false;
            prShowAsASCII = false;

            InitializeComponent();
        }

        /// <summary>
        /// Emptying both region lists restarts the numbering at 1 for the next document and stops
        /// old outlines from being painted over new images.
        /// </summary>
        public override void ClearContent()
        {
            base.ClearContent();

            prBarcodeContainerList.Clear();
            TextResultsList.Clear();
            BarcodeImageResults.Image = null;

            prBarcodeContainerList2.Clear();
            TextResultsList2.Clear();
            BarcodeImageResults2.Image = null;
        }

        public override void ProcessData(ReaderData aData)
        {
            base.ProcessData(aData);

            switch (aData.DataType)
            {
                case DataType.BarcodeImage:
                    {
                        // Only data whose exact runtime type is Bitmap is displayed. The received
                        // flag is set either way.
                        if (aData.Data.GetType() == typeof(Bitmap))
                        {
                            BarcodeImageResults.Image = (Bitmap)aData.Data;
                            // The bitmap's own size is kept because StretchImage draws it at the
                            // control's size, and the outlines must be scaled by the same amount.
                            prBarcodeImageDimensions = BarcodeImageResults.Image.Size;
                        }

                        prBarcodeImageReceived = true;
                        break;
                    }

                case DataType.BarcodeImage2:
                    {
                        if (aData.Data.GetType() == typeof(Bitmap))
                        {
                            BarcodeImageResults2.Image = (Bitmap)aData.Data;
                            prBarcodeImageDimensions2 = BarcodeImageResults2.Image.Size;
                        }

                        prBarcodeImageReceived = true;
                        break;
                    }

                default:
                    {
                        // Data of any other type only matters here when its payload is PluginData.
                        if (aData.Data.GetType() == typeof(PluginData))
                        {
                            ProcessPluginData((PluginData)aData.Data);
                        }
                        break;
                    }
            }
        }

        public override void ExtractReaderSettings(ref ReaderSettings aSettings)
        {
            base.ExtractReaderSettings(ref aSettings);
        }

        /// <summary>
        /// Runs at the start of each document, so IsAllDataReceived waits for that document's own
        /// image and plugin results.
        /// </summary>
        public override void OnStartOfDocumentData()
        {
            base.OnStartOfDocumentData();

            prBarcodeImageReceived = false;
            prPluginsReceived = false;
        }

        /// <summary>
        /// True once an image for either side and the final part of the final plugin feature have
        /// both been handled.
        /// </summary>
        public override bool IsAllDataReceived()
        {
            return (prBarcodeImageReceived && prPluginsReceived);
        }

        /// <summary>
        /// Asks the reader for names by index from 0 until it returns an empty name. For example,
        /// names "A", "B" and then "" give a list of two.
        /// </summary>
        private List<string> GetPluginNames()
        {
            List<string> list = new List<string>();

            int index = 0;
            string plugInName = "";
            Reader.GetPluginName(ref plugInName, index);
            while (plugInName.Length > 0)
            {
                index++;
                list.Add(plugInName);
                Reader.GetPluginName(ref plugInName, index);
            }

            return list;
        }

        /// <summary>
        /// Region corners arrive in image pixels and are divided by the image-to-control ratio. For
        /// example, a 586x344 image in the 293x172 box gives ratios of 2.0, so corner (300,100) is
        /// drawn at (150,50).
        /// </summary>
        private void BarcodeImagePaint(object aSender, PaintEventArgs aPaintEventArgs)
        {
            if (prRegionIndicatorEnabled)
            {
                float xRatio = (float)(prBarcodeImageDimensions.Width) / BarcodeImageResults.Width;
                float yRatio = (float)(prBarcodeImageDimensions.Height) / BarcodeImageResults.Height;

                // Before any bitmap arrives the stored size is 0x0, so a ratio is zero. Dividing
                // by it would give infinite coordinates.
                if ((xRatio == 0) || (yRatio == 0))
                {
                    // Invalid, so exit
                    return;
                }

                Graphics graphics = aPaintEventArgs.Graphics;
                Pen pen = new Pen(Color.Red, 2);
                Font font = new Font("Courier New", 25, System.Drawing.FontStyle.Bold);

                for (int i = 0; i < prBarcodeContainerList.Count; ++i)
                {
                    Region region = prBarcodeContainerList[i];

                    // Skips any region where two corners coincide, because such a quadrilateral is
                    // degenerate.
                    if ((region.puTopLeft == region.puTopRight) ||
                        (region.puTopLeft == region.puBottomRight) ||
                        (region.puTopLeft == region.puBottomLeft) ||
                        (region.puBottomLeft == region.puBottomRight) ||
                        (region.puBottomLeft == region.puTopRight) ||
                        (region.puTopRight == region.puBottomRight))
                    {
                        // Invalid
                        continue;
                    }

                    Point topLeftPoint = new Point((int)(Math.Round(region.puTopLeft.X / xRatio)), (int)(Math.Round(region.puTopLeft.Y / yRatio)));
                    Point topRightPoint = new Point((int)(Math.Round(region.puTopRight.X / xRatio)), (int)(Math.Round(region.puTopRight.Y / yRatio)));
                    Point bottomLeftPoint = new Point((int)(Math.Round(region.puBottomLeft.X / xRatio)), (int)(Math.Round(region.puBottomLeft.Y / yRatio)));
                    Point bottomRightPoint = new Point((int)(Math.Round(region.puBottomRight.X / xRatio)), (int)(Math.Round(region.puBottomRight.Y / yRatio)));

                    aPaintEventArgs.Graphics.DrawLine(pen, topLeftPoint, topRightPoint);
                    aPaintEventArgs.Graphics.DrawLine(pen, topRightPoint, bottomRightPoint);
                    aPaintEventArgs.Graphics.DrawLine(pen, bottomRightPoint, bottomLeftPoint);
                    aPaintEventArgs.Graphics.DrawLine(pen, bottomLeftPoint, topLeftPoint);
                    // The label is the region's 1-based position in the list. It is drawn at the
                    // unrounded scaled top-right corner.
                    aPaintEventArgs.Graphics.DrawString((i + 1).ToString(), font, System.Drawing.Brushes.Red,
                        region.puTopRight.X / xRatio, region.puTopRight.Y / yRatio);
                }
                pen.Dispose();
                font.Dispose();
            }
        }

        /// <summary>
        /// Mirrors BarcodeImagePaint for side two, using the second region list and image size. A
        /// change to one handler should be made in both.
        /// </summary>
        private void BarcodeImageResults2_Paint(object sender, PaintEventArgs aPaintEventArgs)
        {
            if (prRegionIndicatorEnabled2)
            {
                float xRatio = (float)(prBarcodeImageDimensions2.Width) / BarcodeImageResults2.Width;
                float yRatio = (float)(prBarcodeImageDimensions2.Height) / BarcodeImageResults2.Height;

                if ((xRatio == 0) || (yRatio == 0))
                {
                    // Invalid, so exit
                    return;
                }

                Graphics graphics = aPaintEventArgs.Graphics;
                Pen pen = new Pen(Color.Red, 2);
                Font font = new Font("Courier New", 25, System.Drawing.FontStyle.Bold);

                for (int i = 0; i < prBarcodeContainerList2.Count; ++i)
                {
                    Region region = prBarcodeContainerList2[i];

                    if ((region.puTopLeft == region.puTopRight) ||
                        (region.puTopLeft == region.puBottomRight) ||
                        (region.puTopLeft == region.puBottomLeft) ||
                        (region.puBottomLeft == region.puBottomRight) ||
                        (region.puBottomLeft == region.puTopRight) ||
                        (region.puTopRight == region.puBottomRight))
                    {
                        // Invalid
                        continue;
                    }

                    Point topLeftPoint = new Point((int)(Math.Round(region.puTopLeft.X / xRatio)), (int)(Math.Round(region.puTopLeft.Y / yRatio)));
                    Point topRightPoint = new Point((int)(Math.Round(region.puTopRight.X / xRatio)), (int)(Math.Round(region.puTopRight.Y / yRatio)));
                    Point bottomLeftPoint = new Point((int)(Math.Round(region.puBottomLeft.X / xRatio)), (int)(Math.Round(region.puBottomLeft.Y / yRatio)));
                    Point bottomRightPoint = new Point((int)(Math.Round(region.puBottomRight.X / xRatio)), (int)(Math.Round(region.puBottomRight.Y / yRatio)));

                    aPaintEventArgs.Graphics.DrawLine(pen, topLeftPoint, topRightPoint);
                    aPaintEventArgs.Graphics.DrawLine(pen, topRightPoint, bottomRightPoint);
                    aPaintEventArgs.Graphics.DrawLine(pen, bottomRightPoint, bottomLeftPoint);
                    aPaintEventArgs.Graphics.DrawLine(pen, bottomLeftPoint, topLeftPoint);
                    aPaintEventArgs.Graphics.DrawString((i + 1).ToString(), font, System.Drawing.Brushes.Red,
                        region.puTopRight.X / xRatio, region.puTopRight.Y / yRatio);
                }
                pen.Dispose();
                font.Dispose();
            }
        }

        /// <summary>
        /// Invalidate triggers a repaint, so outlines appear or vanish as soon as the box is
        /// toggled.
        /// </summary>
        private void RegionIndicatorCheckboxChanged(object aSender, EventArgs aEventArgs)
        {
            prRegionIndicatorEnabled = RegionIndicatorCheckbox.Checked;
            BarcodeImageResults.Invalidate();
        }

        private void RegionIndicatorCheckbox2_CheckedChanged(object sender, EventArgs e)
        {
            prRegionIndicatorEnabled2 = RegionIndicatorCheckbox2.Checked;
            BarcodeImageResults2.Invalidate();
        }

        private void ShowASCIICheckboxChanged(object sender, EventArgs e)
        {
            prShowAsASCII = ShowAsASCIICheckbox.Checked;
        }

        /// <summary>
        /// A field name equal to "side2" in any letter case goes to the second result set. Any
        /// other name, including null or empty, goes to the first.
        /// </summary>
        private void ProcessPluginData(PluginData aPluginData)
        {
            string existingText = string.Empty;
            int index = 0;

            if (!string.IsNullOrEmpty(aPluginData.puFieldName) && aPluginData.puFieldName.Equals("side2", StringComparison.InvariantCultureIgnoreCase))
            {
                prBarcodeContainerList2.Add(aPluginData.puFeatureRegion);
                // The number shown is the region's position in the side's list, not puFeatureNum.
                // IndexOf returns the first equal entry, so a region equal to an earlier one
                // reuses that earlier number.
                index = prBarcodeContainerList2.IndexOf(aPluginData.puFeatureRegion);
                existingText = TextResultsList2.Text;
            }
            else
            {
                prBarcodeContainerList.Add(aPluginData.puFeatureRegion);
                index = prBarcodeContainerList.IndexOf(aPluginData.puFeatureRegion);
                existingText = TextResultsList.Text;
            }

            // A string payload is written as it is. Any other payload is cast to a byte array and
            // rendered as ASCII or hex.
            if (aPluginData.puData is string)
            {
                StringWriter stringWriter = new StringWriter();
                // Produces a header such as "Name Feature 1 of 2, Part 1 of 1:", then the data on
                // the next line, then a blank line. Parts are 0-based in the data and shown
                // 1-based.
                stringWriter.Write("{0} Feature {1} of {2}, Part {3} of {4}:{5}{6}{7}",
                    aPluginData.puFeatureName, index + 1, aPluginData.puTotalFeatures,
                    aPluginData.puPartNum + 1, aPluginData.puTotalParts, Environment.NewLine,
                    (string)aPluginData.puData, Environment.NewLine + Environment.NewLine);
                existingText += stringWriter.ToString();
                stringWriter.Dispose();
            }
            else
            {
                string barcodeString = "";
                if (prShowAsASCII)
                {
                    foreach (byte barcodeByte in (byte[])aPluginData.puData)
                    {
                        // Keeps printable bytes 0x20 to 0x7E plus LF and CR, and shows every other
                        // byte as a dot. For example, bytes 41 00 42 become "A.B".
                        if (barcodeByte > 0x1F && barcodeByte < 127 || barcodeByte == '\n' || barcodeByte == '\r')
                        {
                            barcodeString += ((char)barcodeByte).ToString();
                        }
                        else
                        {
                            barcodeString += ".";
                        }
                    }
                }
                else
                {
                    // Writes each byte as two uppercase hex digits separated by single spaces. For
                    // example, 0x41 0x0A becomes "41 0A".
                    foreach (byte barcodeByte in (byte[])aPluginData.puData)
                    {
                        if (barcodeString != "")
                        {
                            barcodeString += " ";
                        }
                        barcodeString += barcodeByte.ToString("X2");
                    }
                }
                StringWriter stringWriter = new StringWriter();
                stringWriter.Write("{0} Feature {1} of {2}, Part {3} of {4}:{5}{6}{7}",
                    aPluginData.puFeatureName, index + 1, aPluginData.puTotalFeatures,
                    aPluginData.puPartNum + 1, aPluginData.puTotalParts, Environment.NewLine,
                    string.Format("(Binary) \"{0}\"", barcodeString), Environment.NewLine + Environment.NewLine);
                existingText += stringWriter.ToString();
                stringWriter.Dispose();
            }

            // Repeats the same side test to write the text back. It also invalidates the matching
            // picture box so the new region is outlined.
            if (!string.IsNullOrEmpty(aPluginData.puFieldName) && aPluginData.puFieldName.Equals("side2", StringComparison.InvariantCultureIgnoreCase))
            {
                TextResultsList2.Text = existingText;
                BarcodeImageResults2.Invalidate();
            }
            else
            {
                TextResultsList.Text = existingText;
                BarcodeImageResults.Invalidate();
            }

            // puFeatureNum and puPartNum are 0-based, so completion means the last part of the
            // last feature. For example, with 2 features of 1 part, completion is feature 1, part
            // 0.
            if ((aPluginData.puFeatureNum + 1 == aPluginData.puTotalFeatures) && (aPluginData.puPartNum + 1 == aPluginData.puTotalParts))
            {
                prPluginsReceived = true;
            }
        }
    }
}

#pragma warning restore 1591
