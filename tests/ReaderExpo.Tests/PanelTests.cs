/*
 * Exercises the panels end to end: a test picks a scheme with prExpo.ShowScheme, hands prExpo.Read
 * a dictionary whose numbered keys name the kind of each entry, and then finds the panel's
 * controls by name and compares their text, images, item colours or list rows with what the input
 * implies. Every control read or write goes through prExpo.Ui. The Collection attribute makes all
 * classes in "Expo" share one ExpoFixture and run one at a time, so a test that changes reader
 * settings, feature parameters or panel options sets them back in a finally block. The small
 * helpers build XML, sample colours and flatten list view rows into strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MMM.Readers.FullPage;
using ReaderExpo.Source;
using ReaderExpo.Source.Panels;
using ReaderExpoCore.Source.FloatingPanel;
using Xunit;
using Doc = System.Collections.Generic.Dictionary<string, object>;
using Res = ReaderExpo.Resources.Application;

namespace ReaderExpo.Tests
{
    /// <summary>
    /// One test per panel: the scheme holding the panel is shown, a
    /// document made here is read, and what the panel then shows is checked.
    /// </summary>
    [Collection("Expo")]
    public class PanelTests
    {
        /// <summary>
        /// One fixture shared by every test in the "Expo" collection; panels and reader settings
        /// persist from one test to the next through it.
        /// </summary>
        private readonly ExpoFixture prExpo;

        public PanelTests(ExpoFixture aExpo)
        {
            prExpo = aExpo;
        }

        /// <summary>
        /// Builds an XML element with no escaping; the content's ToString is used, so E("Day", 17)
        /// gives "&lt;Day&gt;17&lt;/Day&gt;", and nesting calls gives nested elements.
        /// </summary>
        private static string E(string aName, object aContent)
        {
            return "<" + aName + ">" + aContent + "</" + aName + ">";
        }

        /// <summary>
        /// The image is fetched inside prExpo.Ui together with the PanelKit.Centre call, so the
        /// control is only read there; the result is nullable, and callers use .Value where an
        /// image must exist.
        /// </summary>
        private Color? Centre(Func<Image> aImage)
        {
            return prExpo.Ui(() => PanelKit.Centre(aImage()));
        }

        /// <summary>
        /// Flattens each ListView row by joining its subitem texts with "|", so a row with name, ID
        /// and value cells becomes "Family Name|DCS|DOE"; an empty last cell leaves a trailing "|".
        /// </summary>
        private string[] Rows(FloatingPanel aPanel, string aList = "DataItemsListBox")
        {
            return prExpo.Ui(() => PanelKit.Find<ListView>(aPanel, aList).Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray());
        }

        /// <summary>
        /// PerformClick runs the button's Click handler as a user click would, inside prExpo.Ui.
        /// </summary>
        private void Click(Control aPanel, string aButton)
        {
            prExpo.Ui(() => PanelKit.Find<Button>(aPanel, aButton).PerformClick());
        }

        [Fact]
        public void MrzPanelShowsTheFieldsOfThePassportMrz()
        {
            // The nationality field of this code is "D<<", so the holder's nationality should read
            // "D" while the issuer code from the first line is NLD.
            prExpo.ShowScheme("Passport");
            prExpo.Read(new Doc
            {
                { "01_Mrz.txt", "P<NLDERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\nL898902C36D<<7408122F1204159ZE184226B<<<<<10" },
                { "02_e_DataType_PassportPhotoFrontside.png", PanelKit.Solid(Color.Blue) }
            });

            MRZPanel vPanel = prExpo.Panel<MRZPanel>();
            Assert.Equal("ERIKSSON", prExpo.Text(vPanel, "SurnameValue"));
            Assert.Equal("ANNA MARIA", prExpo.Text(vPanel, "GivenNamesValue"));
            Assert.Equal("D", prExpo.Text(vPanel, "NationalityValue"));
            Assert.Equal("NLD", prExpo.Text(vPanel, "IssuerCodeValue"));
            Assert.Equal("L898902C3", prExpo.Text(vPanel, "DocNumValue"));
            Assert.Equal("F", prExpo.Text(vPanel, "SexValue"));
            Assert.Equal("Passport - Netherlands", prExpo.Text(vPanel, "DocumentTypeValue"));
            // Short date strings depend on culture, so the expected text is built inside prExpo.Ui
            // like the text it is compared with.
            Assert.Equal(prExpo.Ui(() => new DateTime(1974, 8, 12).ToShortDateString()), prExpo.Text(vPanel, "DateOfBirthValue"));
            Assert.Equal(prExpo.Ui(() => new DateTime(2012, 4, 15).ToShortDateString()), prExpo.Text(vPanel, "DateOfExpiryValue"));
            Assert.Equal("P<NLDERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<" + Environment.NewLine + "L898902C36D<<7408122F1204159ZE184226B<<<<<10",
                prExpo.Text(vPanel, "CodelineLabel"));
            // The personal number field holds ZE184226B and its label is shown; a two-line code
            // offers no second optional field, so that label stays hidden.
            Assert.Equal("ZE184226B", prExpo.Text(vPanel, "OptionalData1Value"));
            Assert.True(prExpo.Ui(() => PanelKit.Find<Label>(vPanel, "OptionalData1Value").Visible));
            Assert.False(prExpo.Ui(() => PanelKit.Find<Label>(vPanel, "OptionalData2Value").Visible));
            Assert.Equal(Color.Blue.ToArgb(), Centre(() => PanelKit.Find<PictureBox>(vPanel, "PhotoImagePictureBox").Image).Value.ToArgb());
        }

        // A tick where the digit read is the one computed, a cross elsewhere; the overall icon
        // follows the codeline's validation result.
        [Theory]
        [InlineData(PanelKit.SpecimenMrz, "", "PassIcon")]
        [InlineData("P<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\nL898902C36UTO7408122F1204159ZE184226B<<<<<11", "OverallStatus", "FailIcon")]
        [InlineData("P<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\nL898902C35UTO7408122F1204159ZE184226B<<<<<10", "DocNumberStatus OverallStatus", "FailIcon")]
        [InlineData("P<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\nL898902C36UTO7408123F1204159ZE184226B<<<<<10", "DateOfBirthStatus OverallStatus", "FailIcon")]
        [InlineData("P<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\nL898902C36UTO7408122F1204158ZE184226B<<<<<10", "DateOfExpiryStatus OverallStatus", "FailIcon")]
        [InlineData("P<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\nL898902C36UTO7408122F1204159ZE184226B<<<<<20", "OptionalDataStatus OverallStatus", "FailIcon")]
        public void ChecksumPanelTicksOrCrossesEachCheckDigit(string aMrz, string aCrossed, string aResultIcon)
        {
            // The variants change one digit each in the second MRZ line: the document number check
            // 6 to 5, the birth check 2 to 3, the expiry check 9 to 8, the optional data check 1
            // to 2, or only the final composite digit 0 to 1. Since the composite covers the other
            // check digits, every change but the first row also crosses OverallStatus.
            prExpo.ShowScheme("Passport");
            prExpo.Read(new Doc { { "01_Mrz.txt", aMrz } });

            ChecksumPanel vPanel = prExpo.Panel<ChecksumPanel>();
            foreach (string vBox in new[] { "DocNumberStatus", "DateOfBirthStatus", "DateOfExpiryStatus", "OptionalDataStatus", "OverallStatus" })
            {
                // For the first row aCrossed is empty, and "".Split(' ') yields one empty string
                // that matches no box name, so every box expects a tick.
                Image vExpected = aCrossed.Split(' ').Contains(vBox) ? Res.NoTickBox : Res.YesTickBox;
                Assert.True(prExpo.Ui(() => PanelKit.Same(PanelKit.Find<PictureBox>(vPanel, vBox).Image, vExpected)), vBox);
            }
            // The result icon is fetched by name from the resource manager, so the theory can name
            // it as a string.
            Image vIcon = (Image)Res.ResourceManager.GetObject(aResultIcon);
            Assert.True(prExpo.Ui(() => PanelKit.Same(PanelKit.Find<PictureBox>(vPanel, "ResultIcon").Image, vIcon)));
        }

        [Fact]
        public void OcrToolkitPanelListsThePluginTexts()
        {
            prExpo.ShowScheme("Passport");
            prExpo.Read(new Doc
            {
                { "01_Mrz.txt", PanelKit.SpecimenMrz },
                { "02_PluginData2.txt", "FIRST" },
                { "03_PluginData2.txt", "SECOND" }
            });

            // The two plug-in texts appear in reading order, one per line.
            Assert.Equal("FIRST" + Environment.NewLine + "SECOND", prExpo.Text(prExpo.Panel<OCRToolkitPanel>(), "DataBox"));

            // A result from each of the reader's two plug-ins completes the panel; a document
            // without them leaves it waiting.
            Assert.True(prExpo.Ui(() => prExpo.Panel<OCRToolkitPanel>().IsAllDataReceived()));
            // A second read without plug-in entries must reset the panel's completeness, not keep
            // the earlier results.
            prExpo.Read(new Doc { { "01_Mrz.txt", PanelKit.SpecimenMrz } });
            Assert.False(prExpo.Ui(() => prExpo.Panel<OCRToolkitPanel>().IsAllDataReceived()));
        }

        // The tracks that are there, each with its caption; the summary gets them too.
        [Fact]
        public void MsrPanelShowsTheSwipedTracks()
        {
            prExpo.ShowScheme("Magstripe");
            // Only tracks 1 and 3 are present, so no caption appears for track 2.
            prExpo.Read(new Doc { { "01_MSR.txt", "Track1=%B1234^DOE/JOHN?\nTrack3=;999?" } });

            // The results text is compared exactly, including the extra "\r\n" before each caption
            // after the first.
            Assert.Equal("Track 1:" + Environment.NewLine + "%B1234^DOE/JOHN?" + Environment.NewLine + "\r\nTrack 3:" + Environment.NewLine + ";999?" + Environment.NewLine,
                prExpo.Text(prExpo.Panel<MSRPanel>(), "MSRResultsList"));
            // The summary panel puts each track on one line as "Track n: text".
            Assert.Equal("Track 1: %B1234^DOE/JOHN?" + Environment.NewLine + "Track 3: ;999?" + Environment.NewLine,
                prExpo.Text(prExpo.Panel<DocumentSummaryPanel>(), "TracksTextBox"));
        }

        /// <summary>
        /// The colour a list box item is drawn with (its top-left corner).
        /// </summary>
        private int ItemColour(Control aPanel, string aList, int aIndex)
        {
            // The whole list box is rendered to a bitmap and sampled two pixels inside the item's
            // top-left corner, inside the filled background and clear of the centred text; the
            // bitmap is disposed before the colour is returned.
            return prExpo.Ui(() =>
            {
                ListBox vList = PanelKit.Find<ListBox>(aPanel, aList);
                Rectangle vItem = vList.GetItemRectangle(aIndex);
                using (Bitmap vImage = PanelKit.Render(vList))
                {
                    return vImage.GetPixel(vItem.X + 2, vItem.Y + 2).ToArgb();
                }
            });
        }

        // The expected groups (all 16 in a full read) are green once read or validated, red
        // while missing or when invalid.
        [Fact]
        public void EPassportPanelShowsDataGroupsAndChecksOfTheChip()
        {
            // MinimalRF is turned off before the scheme is shown so the chip scheme asks for the
            // full set of groups.
            prExpo.Ui(() => PanelKit.SetParam("Chip", FeatureParam.MinimalRF, false));
            prExpo.ShowScheme("Chip");
            prExpo.Read(new Doc
            {
                { "01_DATA_MRZ.txt", PanelKit.SpecimenMrz },
                { "02_DATA_DG1.bin", new byte[] { 0x61, 0x00 } },
                { "03_OC_RESULT_DG1.xml", "<ValidationCode>Valid</ValidationCode>" },
                { "04_OC_RESULT_DG2.xml", "<ValidationCode>Invalid</ValidationCode>" },
                { "05_DATA_BAC_RESULT.xml", "<TriState>Valid</TriState>" },
                { "06_OC_RESULT_PASSIVE_AUTH.xml", "<ValidationCode>Valid</ValidationCode>" },
                { "07_OC_RESULT_ACTIVE_AUTH.xml", "<TriState>Invalid</TriState>" },
                { "08_OC_RESULT_DOC_SIGNER_CERT.xml", "<ValidationCode>NotSupported</ValidationCode>" }
            });

            ePassportPanel vPanel = prExpo.Panel<ePassportPanel>();
            Assert.Equal(PanelKit.SpecimenMrz.Replace("\n", Environment.NewLine), prExpo.Text(vPanel, "CodelineLabel"));
            // A valid BAC result shows as "BAC Active"; passive auth Valid gives a tick, active
            // auth Invalid a cross, and NotSupported for the signer certificate the no-entry mark.
            Assert.Equal("BAC Active", prExpo.Text(vPanel, "lblBACStatus"));
            Assert.True(prExpo.Ui(() => PanelKit.Same(PanelKit.Find<PictureBox>(vPanel, "PAPictureBox").Image, Res.YesTickBox)));
            Assert.True(prExpo.Ui(() => PanelKit.Same(PanelKit.Find<PictureBox>(vPanel, "AAPictureBox").Image, Res.NoTickBox)));
            Assert.True(prExpo.Ui(() => PanelKit.Same(PanelKit.Find<PictureBox>(vPanel, "DSCPictureBox").Image, Res.NoEntryTickBox)));
            // Index 0 is DG1, which was read, and index 1 is DG2, which was not.
            Assert.Equal(Color.Green.ToArgb(), ItemColour(vPanel, "DGReadListBox", 0));
            Assert.Equal(Color.Red.ToArgb(), ItemColour(vPanel, "DGReadListBox", 1));
            // In the validated list DG1 passed, DG2 failed and DG3 at index 2 has no result, so it
            // must not be red.
            Assert.Equal(Color.Green.ToArgb(), ItemColour(vPanel, "DGValidatedListBox", 0));
            Assert.Equal(Color.Red.ToArgb(), ItemColour(vPanel, "DGValidatedListBox", 1));
            Assert.NotEqual(Color.Red.ToArgb(), ItemColour(vPanel, "DGValidatedListBox", 2));
        }

        // Photo and fingers.
        [Fact]
        public void EPassportPanelShowsTheChipPhotoFirst()
        {
            // DG7 arrives before DG2, yet the photo is the first image shown.
            prExpo.ShowScheme("Chip");
            prExpo.Read(new Doc
            {
                { "01_DATA_DG7.bin", PanelKit.Dg7(PanelKit.Jpeg(Color.Green)) },
                { "02_DATA_DG2.bin", PanelKit.Jpeg(Color.Red) },
                { "03_DATA_DG3.xml", PanelKit.Dg3("RIGHT_THUMB") }
            });

            ePassportPanel vPanel = prExpo.Panel<ePassportPanel>();
            Assert.Equal("Photo", prExpo.Text(vPanel, "label_current_image"));
            // Maximum 2 means three images to step through: the photo, the signature and the one
            // finger from DG3.
            Assert.Equal(2, prExpo.Ui(() => PanelKit.Find<ScrollBar>(vPanel, "hScrollBar_image_list").Maximum));
        }

        // Two signature images (DG7) give the scroll bar; moving it shows the other image.
        [Fact]
        public void EPassportPanelStepsThroughTheChipImages()
        {
            prExpo.ShowScheme("Chip");
            prExpo.Read(new Doc
            {
                { "01_DATA_DG7.bin", PanelKit.Dg7(PanelKit.Jpeg(Color.Red)) },
                { "02_DATA_DG7.bin", PanelKit.Dg7(PanelKit.Jpeg(Color.Blue)) }
            });

            ePassportPanel vPanel = prExpo.Panel<ePassportPanel>();
            ScrollBar vScroll = prExpo.Ui(() => PanelKit.Find<ScrollBar>(vPanel, "hScrollBar_image_list"));
            Assert.True(prExpo.Ui(() => vScroll.Visible));
            // Two images give a scroll range of 0 to 1.
            Assert.Equal(1, prExpo.Ui(() => vScroll.Maximum));

            prExpo.Ui(() => vScroll.Value = 1);
            Assert.Equal("Signature", prExpo.Text(vPanel, "label_current_image"));
            Color vSecond = Centre(() => PanelKit.Find<PictureBox>(vPanel, "PhotoImage").Image).Value;
            prExpo.Ui(() => vScroll.Value = 0);
            Color vFirst = Centre(() => PanelKit.Find<PictureBox>(vPanel, "PhotoImage").Image).Value;
            // The images are JPEG, which is lossy, so colours are checked against thresholds
            // rather than exact values.
            Assert.True(vSecond.B > 200 && vSecond.R < 50, "second image blue: " + vSecond);
            Assert.True(vFirst.R > 200 && vFirst.B < 50, "first image red: " + vFirst);
        }

        [Fact]
        public void EPassportImagePanelShowsPhotoSignatureAndFingers()
        {
            prExpo.ShowScheme("Chip");
            prExpo.Read(new Doc
            {
                { "01_DATA_DG2.bin", PanelKit.Jpeg(Color.Red) },
                { "02_DG7ChipSignature.bin", PanelKit.Dg7(PanelKit.Jpeg(Color.Blue)) },
                { "03_DATA_DG3.xml", PanelKit.Dg3("RIGHT_THUMB", "LEFT_INDEX") }
            });

            ePassportImagePanel vPanel = prExpo.Panel<ePassportImagePanel>();
            // The photo comes from DG2 and the signature from the DG7ChipSignature entry; each is
            // checked by its dominant channel because of JPEG loss.
            Assert.True(Centre(() => PanelKit.Find<PictureBox>(vPanel, "PhotoImage").Image).Value.R > 200);
            Assert.Equal("Chip Photo", prExpo.Text(vPanel, "Chip Photo"));
            Assert.True(Centre(() => PanelKit.Find<PictureBox>(vPanel, "SignatureImage").Image).Value.B > 200);
            Assert.Equal("Signature", prExpo.Text(vPanel, "label_signature"));
            // Finger position names from DG3 are shown in title case, so RIGHT_THUMB reads "Right
            // Thumb".
            Assert.Equal("Right Thumb", prExpo.Text(vPanel, "label_finger1"));
            Assert.Equal("Left Index", prExpo.Text(vPanel, "label_finger2"));
            Assert.NotNull(prExpo.Ui(() => PanelKit.Find<PictureBox>(vPanel, "FingerImage2").Image));
        }

        /// <summary>
        /// The image kinds of the light-source panels, each in its own colour.
        /// </summary>
        private static readonly Dictionary<Type, KeyValuePair<string, Color>> cLightImages = new Dictionary<Type, KeyValuePair<string, Color>>
        {
            { typeof(VisibleImagePanel), new KeyValuePair<string, Color>("VisibleImage", Color.Red) },
            { typeof(VisibleImagePanelRear), new KeyValuePair<string, Color>("VisibleImageRear", Color.Yellow) },
            { typeof(IRImagePanel), new KeyValuePair<string, Color>("IRImage", Color.Green) },
            { typeof(IRImagePanelRear), new KeyValuePair<string, Color>("IRImageRear", Color.Cyan) },
            { typeof(UVImagePanel), new KeyValuePair<string, Color>("e_DataType_UVImageFrontside", Color.Blue) },
            { typeof(UVImagePanelRear), new KeyValuePair<string, Color>("e_DataType_UVImageRearside", Color.Magenta) },
            { typeof(VisibleImageExtractPanel), new KeyValuePair<string, Color>("ExtractedPortrait", Color.Brown) },
            { typeof(VisibleImageExtractPanelRear), new KeyValuePair<string, Color>("ExtractedPortraitRear", Color.Navy) },
            { typeof(ConfirmImagePanel), new KeyValuePair<string, Color>("ConfirmImage", Color.Orange) },
            { typeof(TamperImagePanel), new KeyValuePair<string, Color>("DT_TAMPER_IMAGE", Color.Purple) }
        };

        // Every light-source panel of the scheme shows the image of its own kind out of a
        // read holding all kinds (so the confirm image reaches ConfirmImagePanel and the IR image
        // IRImagePanel), and its footer the time taken.
        [Theory]
        [InlineData("ID Card", 8)]
        [InlineData("Chip", 3)]
        public void LightSourcePanelsShowTheImageOfTheirKind(string aScheme, int aPanelCount)
        {
            prExpo.ShowScheme(aScheme);
            Doc vDocument = new Doc();
            // One read carries all ten image kinds, each as a solid image of its own colour.
            foreach (var vImage in cLightImages.Values)
            {
                vDocument.Add(vImage.Key + ".png", PanelKit.Solid(vImage.Value));
            }
            prExpo.Read(vDocument);

            // Panels are gathered from every panel manager's shown panels, so the count checks how
            // many light-source panels each scheme shows: 8 for ID Card and 3 for Chip.
            var vPanels = prExpo.Ui(() => ReaderExpoCore.Source.CoreManager.Instance.PanelManager.Values
                .SelectMany(m => m.GetShownPanels()).OfType<LightSourcePanel>().ToList());
            Assert.Equal(aPanelCount, vPanels.Count);
            foreach (LightSourcePanel vPanel in vPanels)
            {
                Color? vShown = Centre(() => PanelKit.Find<PictureBox>(vPanel, "LinkPanel").BackgroundImage);
                // A panel without an image compares 0 against the expected colour, whose ARGB
                // value is never 0, so the test fails there too; a shown panel type missing from
                // cLightImages throws.
                Assert.Equal(cLightImages[vPanel.GetType()].Value.ToArgb(), vShown.HasValue ? vShown.Value.ToArgb() : 0);
                // The footer must read a whole or decimal number followed by " Seconds", for
                // example "1.5 Seconds".
                Assert.Matches(@"^\d+(\.\d+)? Seconds$", prExpo.Text(vPanel, "labelDataProcessingTime"));
            }
        }

        [Fact]
        public void BarcodePanelShowsBarcodeImagesAndDecodedText()
        {
            prExpo.ShowScheme("Barcodes and Seals");
            prExpo.Read(new Doc
            {
                { "01_BarcodeImage.png", PanelKit.Solid(Color.Red) },
                { "02_BarcodeImage2.png", PanelKit.Solid(Color.Blue) },
                { "03_BarcodeData.txt", "HELLO" }
            });

            BarcodePanel vPanel = prExpo.Panel<BarcodePanel>();
            // The two barcode images go to their own picture boxes, in reading order.
            Assert.Equal(Color.Red.ToArgb(), Centre(() => PanelKit.Find<PictureBox>(vPanel, "BarcodeImageResults").Image).Value.ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Centre(() => PanelKit.Find<PictureBox>(vPanel, "BarcodeImageResults2").Image).Value.ToArgb());
            string vNl = Environment.NewLine;
            // The decoded text is preceded by a header naming the data type and its feature and
            // part counts, and followed by a blank line.
            Assert.Equal("BarcodeData Feature 1 of 1, Part 1 of 1:" + vNl + "HELLO" + vNl + vNl, prExpo.Text(vPanel, "TextResultsList"));
        }

        [Fact]
        public void BarcodePanelShowsBinaryResultsAsAsciiWhenTicked()
        {
            prExpo.ShowScheme("Barcodes and Seals");
            BarcodePanel vPanel = prExpo.Panel<BarcodePanel>();
            // The option is ticked before the read so the binary result is formatted as text; it
            // is unticked in finally for later tests.
            prExpo.Ui(() => PanelKit.Find<CheckBox>(vPanel, "ShowAsASCIICheckbox").Checked = true);
            try
            {
                prExpo.Read(new Doc { { "01_BarcodeData.bin", new byte[] { 0x41, 0x00, 0x42, 0x7F } } });
                // Bytes 41, 00, 42 and 7F show as "A.B.": printable bytes as their characters, the
                // others as dots.
                Assert.Contains("(Binary) \"A.B.\"", prExpo.Text(vPanel, "TextResultsList"));
            }
            finally
            {
                prExpo.Ui(() => PanelKit.Find<CheckBox>(vPanel, "ShowAsASCIICheckbox").Checked = false);
            }
        }

        /// <summary>
        /// A licence with two data items; the address parts are given.
        /// </summary>
        internal static string Aamva(string aStreet, string aCity, string aState, string aPostCode, string aBirth = "<Year>1980</Year><Month>5</Month><Day>17</Day>")
        {
            // DataItemCount matches the two AAMVADataItem elements; the address parts and birth
            // date are parameters so other tests can vary them, and aBirth is inner XML for year,
            // month and day.
            return E("AAMVAData", E("DataItemCount", 2)
                + E("DataItems", E("AAMVADataItem", E("Name", "Family Name") + E("ID", "DCS") + E("Value", "DOE"))
                               + E("AAMVADataItem", E("Name", "Given Name") + E("ID", "DAC") + E("Value", "JOHN")))
                + E("Header", E("IssuerName", "Virginia"))
                + E("Parsed", E("FullName", "JOHN DOE") + E("Sex", "M") + E("DateOfBirth", aBirth)
                    + E("IssueDate", "<Year>2020</Year><Month>1</Month><Day>2</Day>") + E("ExpiryDate", "<Year>2028</Year><Month>5</Month><Day>17</Day>")
                    + E("AddressStreet", aStreet) + E("AddressCity", aCity) + E("AddressState", aState) + E("AddressPostalCode", aPostCode)
                    + E("LicenceNumber", "T64235789") + E("HairColour", "Blonde") + E("EyeColour", "Blue")
                    + E("Weight", E("Format", "KG") + E("Measurement", 70)) + E("Height", E("Format", "Inch") + E("Measurement", 71))));
        }

        [Fact]
        public void AamvaPanelShowsTheParsedLicence()
        {
            prExpo.ShowScheme("Driving Licence");
            prExpo.Read(new Doc { { "01_StandardAAMVA.xml", Aamva("1 MAIN ST", "RICHMOND", "VA", "23219") } });

            AAMVAPanel vPanel = prExpo.Panel<AAMVAPanel>();
            // The two data items appear as name, ID and value rows in the default list.
            Assert.Equal(new[] { "Family Name|DCS|DOE", "Given Name|DAC|JOHN" }, Rows(vPanel));
            Assert.Equal("JOHN DOE", prExpo.Text(vPanel, "FullNameValue"));
            Assert.Equal("M", prExpo.Text(vPanel, "SexValue"));
            Assert.Equal(prExpo.Ui(() => new DateTime(1980, 5, 17).ToShortDateString()), prExpo.Text(vPanel, "DOBValue"));
            // The street stands on its own line, with city, state and postal code joined by spaces
            // below it.
            Assert.Equal("1 MAIN ST" + Environment.NewLine + "RICHMOND VA 23219", prExpo.Text(vPanel, "AddressValue"));
            Assert.Equal("T64235789", prExpo.Text(vPanel, "LicenceNumValue"));
            Assert.Equal("Virginia", prExpo.Text(vPanel, "IssuerNameValue"));
            Assert.Equal(prExpo.Ui(() => new DateTime(2020, 1, 2).ToShortDateString()), prExpo.Text(vPanel, "IssueDateValue"));
            Assert.Equal(prExpo.Ui(() => new DateTime(2028, 5, 17).ToShortDateString()), prExpo.Text(vPanel, "ExpiryDateValue"));
            // Some values are rewritten for display: "Blonde" shows as "Blond", and an Inch height
            // shows with the unit "IN".
            Assert.Equal("Blond", prExpo.Text(vPanel, "HairValue"));
            Assert.Equal("Blue", prExpo.Text(vPanel, "EyeValue"));
            Assert.Equal("70 KG", prExpo.Text(vPanel, "WeightValue"));
            Assert.Equal("71 IN", prExpo.Text(vPanel, "HeightValue"));
        }

        // Hex shows each byte as two digits (not four).
        [Fact]
        public void UhfPanelShowsTheTagIdAndItsMemoryBanks()
        {
            prExpo.ShowScheme("UHF");
            prExpo.Read(new Doc
            {
                { "01_UHF_TAG_UID_DATA.bin", new byte[] { 0x0A, 0xFF } },
                { "02_UHF_TAG_MEMBANK_DATA.xml", E("UHFTagMemoryData", E("puMemoryBank", "TID") + E("puBankOffset", 1)
                    + E("puDataBuffer", Convert.ToBase64String(new byte[] { 0x00, 0x12, 0xAB })) + E("puUID", Convert.ToBase64String(new byte[] { 0x01, 0x02 }))) }
            });

            UHFPanel vPanel = prExpo.Panel<UHFPanel>();
            // The bank row shows 12AB although the buffer holds 00 12 AB with puBankOffset 1; the
            // EPC field shows the puUID bytes 01 02.
            Assert.Equal(new[] { "TID|12AB" }, Rows(vPanel, "MemoryBanksListView"));
            Assert.Equal("0102", prExpo.Text(vPanel, "EPCField"));

            // A read carrying only the tag ID replaces the EPC text with that ID, each byte as two
            // hex digits: 0A FF gives "0AFF".
            prExpo.Read(new Doc { { "01_UHF_TAG_UID_DATA.bin", new byte[] { 0x0A, 0xFF } } });
            Assert.Equal("0AFF", prExpo.Text(vPanel, "EPCField"));
        }

        [Fact]
        public void DocumentDetectPanelShowsTheStateAndFrame()
        {
            prExpo.ShowScheme("Reader Settings");
            prExpo.Read(new Doc
            {
                { "01_ReaderDocumentDetection.xml", E("ReaderDocumentDetection", E("state", "DOCSTATE_WAIT") + E("image", "frame.png")) },
                { "frame.png", PanelKit.Solid(Color.Green) }
            });

            DocumentDetectPanel vPanel = prExpo.Panel<DocumentDetectPanel>();
            Assert.Equal("DOCSTATE_WAIT", prExpo.Text(vPanel, "DetectionStatusValue"));
            Assert.Equal(Color.Green.ToArgb(), Centre(() => PanelKit.Find<PictureBox>(vPanel, "DocumentDetectionImage").Image).Value.ToArgb());
        }

        // A row per event and item, and the time of each kind of item.
        [Fact]
        public void TimingPanelTimesTheItemsAndEventsOfARead()
        {
            prExpo.ShowScheme("Timing");
            prExpo.Read(new Doc
            {
                { "01_Mrz.txt", PanelKit.SpecimenMrz },
                { "02_IRImage.png", PanelKit.Solid(Color.Green) },
                { "03_BarcodeData.txt", "HELLO" },
                { "04_PluginData2.txt", "OCR" }
            });

            TimingPanel vPanel = prExpo.Panel<TimingPanel>();
            // Column 1 of each timing row holds the event or data type name.
            string[] vEvents = Rows(vPanel).Select(r => r.Split('|')[1]).ToArray();
            Assert.Equal("EVT_DOCFOUND", vEvents.First());
            Assert.Equal(new[] { "EVT_STARTPLGN", DataType.BarcodeData.ToString(), DataType.PluginData2.ToString(), "END_OF_PLUGINS_DECODE", "EVT_ENDOFDOC" }, vEvents.Skip(3));
            // The MRZ and IR image rows follow EVT_DOCFOUND in this order, before the plug-in
            // events from index 3 on.
            Assert.Equal(new[] { DataType.Mrz.ToString(), DataType.IRImage.ToString() }, vEvents.Skip(1).Take(2));
            foreach (string vLabel in new[] { "CodelineValue", "IRValue", "BarcodeValue", "BarcodeStartValue", "TotalDocumentTimeValue" })
            {
                // Every timed item shows two decimals and "sec", for example "0.42 sec".
                Assert.True(Regex.IsMatch(prExpo.Text(vPanel, vLabel), @"^\d+\.\d\d sec$"), vLabel + ": " + prExpo.Text(vPanel, vLabel));
            }
            Assert.Matches(@"^\d+\.\d\d sec - PluginData2$", prExpo.Text(vPanel, "BarcodeOneValue"));
            // No visible image was read, so its time label stays empty.
            Assert.Equal("", prExpo.Text(vPanel, "VisibleValue"));
        }

        /// <summary>
        /// Reads the settings the reader holds now, so tests check what a button wrote rather than
        /// what the panel shows.
        /// </summary>
        private static ReaderSettings Settings()
        {
            ReaderSettings vSettings;
            Reader.GetSettings(out vSettings);
            return vSettings;
        }

        [Fact]
        public void ImageScalingPanelSavesOrCancelsTheScale()
        {
            prExpo.ShowScheme("Reader Settings");
            ImageScalingPanel vPanel = prExpo.Panel<ImageScalingPanel>();
            TrackBar vBar = prExpo.Ui(() => PanelKit.Find<TrackBar>(vPanel, "trackBarImageScale"));
            try
            {
                // A track bar value of 50 is expected to label as 150 DPI.
                prExpo.Ui(() => vBar.Value = 50);
                Assert.Equal("Scale Factor: 150 DPI", prExpo.Text(vPanel, "labelScaleFactor"));
                Click(vPanel, "buttonApplyScale");
                Assert.Equal(50, Settings().puCameraSettings.scaleFactor);
                // Apply turns itself off once the value it holds has been saved.
                Assert.False(prExpo.Ui(() => PanelKit.Find<Button>(vPanel, "buttonApplyScale").Enabled));

                prExpo.Ui(() => vBar.Value = 75);
                Assert.True(prExpo.Ui(() => PanelKit.Find<Button>(vPanel, "buttonCancelScale").Enabled));
                Click(vPanel, "buttonCancelScale");
                // Cancel moves the bar back to the saved 50 and leaves the reader's setting
                // untouched.
                Assert.Equal(50, prExpo.Ui(() => vBar.Value));
                Assert.Equal(50, Settings().puCameraSettings.scaleFactor);
            }
            finally
            {
                // Sets the scale to 100 and applies it, so later tests share the same reader scale
                // whatever the asserts did.
                prExpo.Ui(() => vBar.Value = 100);
                Click(vPanel, "buttonApplyScale");
            }
        }

        // Barcode writes its three bits; Cancel goes back to what was saved.
        [Fact]
        public void OrientationPanelSavesOrCancelsTheCues()
        {
            prExpo.ShowScheme("Reader Settings");
            OrientationPanel vPanel = prExpo.Panel<OrientationPanel>();
            // Sets the three boxes together inside one prExpo.Ui call.
            Action<bool, bool, bool> vTick = (aMrz, aMag, aBarcode) => prExpo.Ui(() =>
            {
                PanelKit.Find<CheckBox>(vPanel, "checkBoxMRZ").Checked = aMrz;
                PanelKit.Find<CheckBox>(vPanel, "checkBoxMagstripeTop").Checked = aMag;
                PanelKit.Find<CheckBox>(vPanel, "checkBoxBarcode").Checked = aBarcode;
            });
            try
            {
                vTick(true, false, true);
                Click(vPanel, "buttonApplyScale");
                // Ticking MRZ and barcode gives 1 | 8 | 32 | 64 = 105: bit 1 for MRZ and the three
                // bits 8, 32 and 64 for barcode.
                Assert.Equal(1 | 8 | 32 | 64, Settings().puDataToSend.autoOrientation);

                vTick(false, true, true);
                Click(vPanel, "buttonCancelScale");
                // Cancel restores the boxes to the last applied state, MRZ ticked and magstripe
                // unticked, and the saved value stays 105.
                Assert.True(prExpo.Ui(() => PanelKit.Find<CheckBox>(vPanel, "checkBoxMRZ").Checked));
                Assert.False(prExpo.Ui(() => PanelKit.Find<CheckBox>(vPanel, "checkBoxMagstripeTop").Checked));
                Assert.Equal(1 | 8 | 32 | 64, Settings().puDataToSend.autoOrientation);
            }
            finally
            {
                // Unticks all cues and applies, so later tests start with no orientation cues
                // selected on the reader.
                vTick(false, false, false);
                Click(vPanel, "buttonApplyScale");
            }
        }

        [Fact]
        public void Cr5400PanelSavesOrCancelsTheCameraSettings()
        {
            prExpo.ShowScheme("Camera Settings");
            CR5400Panel vPanel = prExpo.Panel<CR5400Panel>();
            // Does no prExpo.Ui call of its own, so it is only used inside prExpo.Ui lambdas.
            Func<string, CheckBox> vBox = aName => PanelKit.Find<CheckBox>(vPanel, aName);
            try
            {
                prExpo.Ui(() =>
                {
                    PanelKit.Find<TrackBar>(vPanel, "trackBarImageScale").Value = 50;
                    vBox("checkBoxMRZ").Checked = false;
                    vBox("checkBoxPhoto").Checked = true;
                    vBox("checkBoxFaceFind").Checked = true;
                    vBox("checkBoxHardwareDetect").Checked = true;
                    vBox("checkBoxAmbientRemovalUV").Checked = true;
                });
                Assert.Equal("Scale Factor: 150 DPI", prExpo.Text(vPanel, "labelScaleFactor"));
                Click(vPanel, "buttonApplyScale");
                ReaderSettings vSaved = Settings();
                Assert.Equal(50, vSaved.puCameraSettings.scaleFactor);
                // Bit 16 of autoOrientation must be set after these ticks.
                Assert.Equal(16, vSaved.puDataToSend.autoOrientation & 16);
                Assert.True(vSaved.puImageSettings.faceFind);
                // Masking with 0x28 and expecting 0x20 means bit 0x20 is set and bit 0x08 is
                // clear.
                Assert.Equal(0x20, vSaved.puCameraSettings.flap & 0x28);
                // Loaded with no ambient removal, the ticked UV box still switches it on.
                Assert.NotEqual(MMM.Readers.Modules.Camera.AmbientRemovalMethod.ARM_NONE, vSaved.puCameraSettings.uv.puAmbientRemoval);

                // MRZ was unticked and saved, so this ticks it; Cancel must untick it again and
                // leave bit 1 clear in the saved settings.
                prExpo.Ui(() => vBox("checkBoxMRZ").Checked = !vBox("checkBoxMRZ").Checked);
                Click(vPanel, "buttonCancelScale");
                Assert.Equal(0, Settings().puDataToSend.autoOrientation & 1);
                Assert.False(prExpo.Ui(() => vBox("checkBoxMRZ").Checked));
                Assert.False(prExpo.Ui(() => PanelKit.Find<Button>(vPanel, "buttonApplyScale").Enabled));
            }
            finally
            {
                // Puts the scale and every ticked box back and applies, since the reader settings
                // outlive this test.
                prExpo.Ui(() =>
                {
                    PanelKit.Find<TrackBar>(vPanel, "trackBarImageScale").Value = 100;
                    vBox("checkBoxPhoto").Checked = false;
                    vBox("checkBoxFaceFind").Checked = false;
                    vBox("checkBoxHardwareDetect").Checked = false;
                    vBox("checkBoxAmbientRemovalUV").Checked = false;
                });
                Click(vPanel, "buttonApplyScale");
            }
        }

        // A read shows the new count, and Clear empties it.
        [Fact]
        public void DocumentCounterPanelShowsAndClearsTheCount()
        {
            prExpo.ShowScheme("Reader Settings");
            DocumentCounterPanel vPanel = prExpo.Panel<DocumentCounterPanel>();
            // Clear sets both the label and the reader's own count to zero.
            Click(vPanel, "buttonClear");
            Assert.Equal("0", prExpo.Text(vPanel, "labelDocumentCountValue"));
            Assert.Equal(0, Reader.GetDocumentCount());

            prExpo.Read(new Doc { { "01_Mrz.txt", PanelKit.SpecimenMrz } });
            // One read after clearing moves the count to 1.
            Assert.Equal("1", prExpo.Text(vPanel, "labelDocumentCountValue"));
        }

        /// <summary>
        /// A green certificate; the groups are given as inner XML.
        /// </summary>
        internal static string Dgc(string aGroups)
        {
            // Element names are the ones the panel reads, including "Fornames"; aGroups is added
            // after the date of birth as raw inner XML.
            return E("eDV_DigitalGreenCertificateData", E("Version", "1.3.0") + E("Surnames", "MUSTERFRAU") + E("StandardizedSurnames", "MUSTERFRAU")
                + E("Fornames", "ERIKA") + E("StandardizedFornames", "ERIKA") + E("DateOfBirth", "1964-08-12") + aGroups);
        }

        [Fact]
        public void DigitalGreenCertificatePanelShowsTheCertificate()
        {
            prExpo.ShowScheme("Barcodes and Seals");
            prExpo.Read(new Doc
            {
                { "01_e_DataType_VDSEuropeanCertificate.xml", Dgc(E("VaccinationGroup", E("TargetedDiseaseOrAgent", "840539006") + E("DoseNumber", 2) + E("TotalDoses", 3))) },
                { "02_e_DataType_VDSEuropeanCertificate_Signature.xml", "<ValidationCode>VALID</ValidationCode>" },
                { "03_e_DataType_VDSEuropeanCertificate_DecodeResults.xml", "<ValidationCode>NO_DSC_LOADED</ValidationCode>" }
            });

            DigitalGreenCertificatePanel vPanel = prExpo.Panel<DigitalGreenCertificatePanel>();
            Assert.Equal("1.3.0", prExpo.Text(vPanel, "VersionValue"));
            Assert.Equal("MUSTERFRAU", prExpo.Text(vPanel, "SurnamesValue"));
            Assert.Equal("ERIKA", prExpo.Text(vPanel, "StandardizedFornamesValue"));
            Assert.Equal("1964-08-12", prExpo.Text(vPanel, "DateOfBirthValue"));
            // The signature and signer-certificate results are shown as the code text given.
            Assert.Equal("VALID", prExpo.Text(vPanel, "SIGNATURE_VALIDATE_VALUE"));
            Assert.Equal("NO_DSC_LOADED", prExpo.Text(vPanel, "DOC_SIGNER_CERT_VALIDATE_VALUE"));
            Assert.Equal("Vaccination Group", prExpo.Text(vPanel, "OriginalDataGroupBox"));
            string[] vRows = Rows(vPanel);
            // The vaccination group lists 10 rows, of which only the three given fields have
            // values; the other seven end in "|" for an empty value.
            Assert.Equal(10, vRows.Length);
            Assert.Equal(new[] { "TargetedDiseaseOrAgent|840539006", "DoseNumber|2", "TotalDoses|3" }, vRows.Where(r => !r.EndsWith("|")));
        }

        [Fact]
        public void DigitalGreenCertificateButtonsSwitchTheGroupShown()
        {
            prExpo.ShowScheme("Barcodes and Seals");
            prExpo.Read(new Doc
            {
                { "01_e_DataType_VDSEuropeanCertificate.xml", Dgc(E("VaccinationGroup", E("VaccineProduct", "EU/1/20/1528"))
                    + E("TestGroup", E("TestResult", "260415000")) + E("RecoveryGroup", E("CertificateIdentifier", "URN:R1"))) }
            });

            DigitalGreenCertificatePanel vPanel = prExpo.Panel<DigitalGreenCertificatePanel>();
            // Each button switches the group box caption and the rows to its group.
            Click(vPanel, "buttonTestGroup");
            Assert.Equal("Test Group", prExpo.Text(vPanel, "OriginalDataGroupBox"));
            Assert.Contains("TestResult|260415000", Rows(vPanel));
            Click(vPanel, "buttonRecoveryGroup");
            Assert.Equal("Recovery Group", prExpo.Text(vPanel, "OriginalDataGroupBox"));
            // The recovery group lists 7 rows whatever the seal holds.
            Assert.Equal(7, Rows(vPanel).Length);
            Assert.Contains("CertificateIdentifier|URN:R1", Rows(vPanel));
            Click(vPanel, "buttonVaccinationGroup");
            Assert.Equal("Vaccination Group", prExpo.Text(vPanel, "OriginalDataGroupBox"));
            Assert.Contains("VaccineProduct|EU/1/20/1528", Rows(vPanel));
        }

        /// <summary>
        /// A VDS-NC seal with the given proofs (inner XML).
        /// </summary>
        internal static string VdsNc(string aProofs)
        {
            // aProofs is added after the signature algorithm as raw inner XML, so a seal may hold
            // several proofs.
            return E("eDV_VDSNCData", E("Version", 1) + E("Type", "icao.vacc") + E("IssuingCountry", "UTO") + E("SignatureAlgorithm", "ES256") + aProofs);
        }

        /// <summary>
        /// A vaccination proof with one event holding one detail; the counts inside match those
        /// single entries.
        /// </summary>
        private static readonly string cVaccination = E("PoV", E("UVCI", "U32870") + E("Name", "Smith Bill") + E("NumVaccinationEvents", 1)
            + E("VaccinationEvents", E("VaccinationEvent", E("VaccineOrProphylaxis", "XM68M6") + E("NumVaccinationDetails", 1)
                + E("VaccinationDetails", E("VaccinationDetail", E("DateOfVaccination", "2021-03-03") + E("DoseNumber", 1))))));

        // The vaccination proof lists its events and, under each, the details.
        [Fact]
        public void VdsNcPanelShowsTheSeal()
        {
            prExpo.ShowScheme("Barcodes and Seals");
            prExpo.Read(new Doc
            {
                { "01_DEVICE_DATA_TYPE_VDSNCDATA.xml", VdsNc(cVaccination) },
                { "02_DEVICE_DATA_DSCERTIFICATE_VALIDATE.xml", "<ValidationCode>INVALID</ValidationCode>" },
                { "03_DEVICE_DATA_DOCSIGNERCERTIFICATE_VALIDATE.xml", "<ValidationCode>VALID_WITH_REVOKED_CERT</ValidationCode>" }
            });

            VDSNCDataPanel vPanel = prExpo.Panel<VDSNCDataPanel>();
            Assert.Equal("1", prExpo.Text(vPanel, "VersionValue"));
            Assert.Equal("icao.vacc", prExpo.Text(vPanel, "TypeValue"));
            Assert.Equal("UTO", prExpo.Text(vPanel, "IssuingCountryValue"));
            Assert.Equal("ES256", prExpo.Text(vPanel, "SignatureAlgorithmValue"));
            Assert.Equal("INVALID", prExpo.Text(vPanel, "SIGNATURE_VALIDATE_VALUE"));
            Assert.Equal("VALID_WITH_REVOKED_CERT", prExpo.Text(vPanel, "DOC_SIGNER_CERT_VALIDATE_VALUE"));
            Assert.Equal("Vaccination Group", prExpo.Text(vPanel, "OriginalDataGroupBox"));
            string[] vRows = Rows(vPanel);
            // 23 rows: 9 for the proof itself, then 7 from the event block and 7 from the detail
            // block.
            Assert.Equal(9 + 7 + 7, vRows.Length);
            Assert.Equal("UVCI|U32870", vRows[0]);
            // Nesting shows as leading spaces: one for the event count row at index 9, three for
            // the event's fields, five for the detail's fields such as row 17.
            Assert.Equal(" VaccinationEvents |1", vRows[9]);
            Assert.Equal("   VaccineOrProphylaxis |XM68M6", vRows[10]);
            Assert.Equal("     DateOfVaccination |2021-03-03", vRows[17]);
        }

        [Fact]
        public void VdsNcButtonsSwitchTheProofShown()
        {
            prExpo.ShowScheme("Barcodes and Seals");
            prExpo.Read(new Doc
            {
                { "01_DEVICE_DATA_TYPE_VDSNCDATA.xml", VdsNc(E("PoT", E("UTCI", "T1") + E("TestResult", "negative")) + cVaccination) }
            });

            VDSNCDataPanel vPanel = prExpo.Panel<VDSNCDataPanel>();
            // With a test proof in the seal the panel opens on Proof Of Test.
            Assert.Equal("Proof Of Test", prExpo.Text(vPanel, "OriginalDataGroupBox"));
            Click(vPanel, "buttonProofOfVaccination");
            Assert.Equal("Vaccination Group", prExpo.Text(vPanel, "OriginalDataGroupBox"));
            Assert.Equal("UVCI|U32870", Rows(vPanel)[0]);
            Click(vPanel, "buttonProofOfRecovery");
            Assert.Equal("Proof Of Recovery", prExpo.Text(vPanel, "OriginalDataGroupBox"));
            // The seal has no recovery proof, yet its view still lists 9 rows.
            Assert.Equal(9, Rows(vPanel).Length);
            Click(vPanel, "buttonProofOfTest");
            Assert.Contains("TestResult|negative", Rows(vPanel));
        }

        // Only the fields the seal holds are listed.
        [Fact]
        public void DdDocPanelShowsTheIdentityDocument()
        {
            prExpo.ShowScheme("Barcodes and Seals");
            prExpo.Read(new Doc
            {
                { "01_DD_DD.xml", E("eDV_2D_DocData_IdentityDocuments", E("Version", 4) + E("DocumentType", 7) + E("DocumentTypeStr", "Identity card")
                    + E("CreationDate", "2021-01-01") + E("IssueDate", "2021-02-03") + E("Gender", (int)'F') + E("FirstName", "MARIE") + E("Surname", "DUPONT")) },
                { "02_DDDocData_SIGNATURE_VALIDATE_VALUE.xml", "<ValidationCode>VALID</ValidationCode>" },
                { "03_DDDocData_DOCUMENT_SIGNER_CERTIFICATE_VALIDATE_VALUE.xml", "<ValidationCode>NO_CSC_LOADED</ValidationCode>" }
            });

            DDDocDataPanel vPanel = prExpo.Panel<DDDocDataPanel>();
            Assert.Equal("4", prExpo.Text(vPanel, "VersionValue"));
            // The type is shown as the number, " - " and the text, keeping the double space
            // exactly.
            Assert.Equal("7 -  Identity card", prExpo.Text(vPanel, "DoucmentTypeValue"));
            Assert.Equal("2021-01-01", prExpo.Text(vPanel, "CreationDateValue"));
            Assert.Equal("2021-02-03", prExpo.Text(vPanel, "IssueDateValue"));
            Assert.Equal("VALID", prExpo.Text(vPanel, "SIGNATURE_VALIDATE_VALUE"));
            Assert.Equal("NO_CSC_LOADED", prExpo.Text(vPanel, "DOC_SIGNER_CERT_VALIDATE_VALUE"));
            Assert.Equal("Document Identity", prExpo.Text(vPanel, "OriginalDataGroupBox"));
            // Only the three holder fields present in the seal are listed, in this order.
            Assert.Equal(new[] { "FirstName|MARIE", "Surname|DUPONT", "Gender|F" }, Rows(vPanel));
        }

        // The holder as the MRZ panel wrote it: the nationality is the holder's, not the
        // issuing state's.
        [Fact]
        public void DocumentSummaryPanelShowsTheHolder()
        {
            prExpo.ShowScheme("Passport");
            prExpo.Read(new Doc
            {
                { "01_Mrz.txt", "P<NLDERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\nL898902C36D<<7408122F3204159ZE184226B<<<<<10" },
                { "02_e_DataType_PassportPhotoFrontside.png", PanelKit.Solid(Color.Blue) }
            });

            DocumentSummaryPanel vPanel = prExpo.Panel<DocumentSummaryPanel>();
            // Field reads the labels through PanelKit.Field inside prExpo.Ui.
            Func<string, string> vValue = aName => prExpo.Ui(() => PanelKit.Field<Label>(vPanel, aName).Text);
            Assert.Equal("ANNA MARIA ERIKSSON", vValue("FullNameValue"));
            Assert.Equal("D", vValue("NationalityValue"));
            Assert.Equal(prExpo.Ui(() => new DateTime(1974, 8, 12).ToShortDateString()), vValue("BirthDateValue"));
            // (The age is checked by PanelRuleTests.AgeCountsWholeYears.)
            Assert.Equal(prExpo.Ui(() => new DateTime(2032, 4, 15).ToShortDateString()), vValue("ExpiryDateValue"));
            Assert.Equal("L898902C3", vValue("DocumentNumberValue"));
            Assert.Equal("F", vValue("SexValue"));
            Assert.Equal(Color.Blue.ToArgb(), Centre(() => PanelKit.Find<PictureBox>(vPanel, "PhotoPictureBox").Image).Value.ToArgb());
        }

        [Fact]
        public void MultiUsePanelShowsTheMinimalChipRead()
        {
            // EDL is turned off so the Timing scheme's MultiUseFeature asks only for DG1 and DG2.
            prExpo.Ui(() => PanelKit.SetParam("Timing", FeatureParam.EnableEDL, false));
            prExpo.ShowScheme("Timing");
            prExpo.Read(new Doc
            {
                { "01_DATA_MRZ.txt", PanelKit.SpecimenMrz },
                { "02_DATA_DG2.bin", PanelKit.Jpeg(Color.Red) },
                { "03_OC_RESULT_DG2.xml", "<ValidationCode>Invalid</ValidationCode>" }
            });

            MultiUsePanel vPanel = prExpo.Panel<MultiUsePanel>();
            Assert.Equal(PanelKit.SpecimenMrz.Replace("\n", Environment.NewLine), prExpo.Text(vPanel, "CodelineLabel"));
            Assert.True(Centre(() => PanelKit.Find<PictureBox>(vPanel, "PhotoPictureBox").Image).Value.R > 200);
            // The read list holds the expected groups 1 and 2 as integers, sorted.
            Assert.Equal(new object[] { 1, 2 }, prExpo.Ui(() => PanelKit.Find<ListBox>(vPanel, "DGReadListBox").Items.Cast<object>().ToArray()));
            // Only DATA_MRZ arrived, not DATA_DG1, so group 1 stays unread and red while the read
            // DG2 is green; its Invalid result colours index 1 of the validated list red.
            Assert.Equal(Color.Red.ToArgb(), ItemColour(vPanel, "DGReadListBox", 0));
            Assert.Equal(Color.Green.ToArgb(), ItemColour(vPanel, "DGReadListBox", 1));
            Assert.Equal(Color.Red.ToArgb(), ItemColour(vPanel, "DGValidatedListBox", 1));
        }
    }
}
