using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReaderExpo.Source;
using ReaderExpo.Source.Features;
using ReaderExpo.Source.Panels;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.Utils;
using Xunit;
using Doc = System.Collections.Generic.Dictionary<string, object>;

namespace ReaderExpo.Tests
{
    /// <summary>
    /// The rules the panels rest on, related cases grouped.
    /// </summary>
    [Collection("Expo")]
    public class PanelRuleTests
    {
        private readonly ExpoFixture prExpo;

        public PanelRuleTests(ExpoFixture aExpo)
        {
            prExpo = aExpo;
        }

        private FloatingPanel Shown(string aTypeName)
        {
            return prExpo.Ui(() => CoreManager.Instance.PanelManager.Values.SelectMany(m => m.GetShownPanels())
                .First(p => p.GetType().Name == aTypeName));
        }

        // The first list column is headed with the column's name, not the resource class's name.
        [Theory]
        [InlineData("Driving Licence", "AAMVAPanel")]
        [InlineData("Barcodes and Seals", "DDDocDataPanel")]
        [InlineData("Barcodes and Seals", "VDSNCDataPanel")]
        [InlineData("Barcodes and Seals", "DigitalGreenCertificatePanel")]
        public void ListColumnHeaderShowsTheNameText(string aScheme, string aPanel)
        {
            prExpo.ShowScheme(aScheme);
            FloatingPanel vPanel = Shown(aPanel);
            Assert.Equal("Name", prExpo.Ui(() => PanelKit.Find<ListView>(vPanel, "DataItemsListBox").Columns[0].Text));
        }

        // The expected data group lists hold what the last activation asked for, not every earlier
        // one: all 16 groups, then only DG1 and DG2 with MinimalRF;
        // for the multi-use read, EDL files 1 and 6 go when EnableEDL is switched off again.
        [Fact]
        public void ExpectedDataGroupsFollowTheLatestActivation()
        {
            RFChipFeature vChip = prExpo.Ui(() => (RFChipFeature)CoreManager.Instance.FeatureManager.GetFeature(new EnumContainer(typeof(FeatureID), FeatureID.RFChipFeature)));
            try
            {
                prExpo.Ui(() => PanelKit.SetParam("Chip", FeatureParam.MinimalRF, false));
                prExpo.ShowScheme("Chip");
                Assert.Equal(Enumerable.Range(1, 16), prExpo.Ui(() => vChip.GetEnabledDGFiles()));
                prExpo.Ui(() => PanelKit.SetParam("Chip", FeatureParam.MinimalRF, true));
                prExpo.ShowScheme("Chip");
                Assert.Equal(new[] { 1, 2 }, prExpo.Ui(() => vChip.GetEnabledDGFiles()));
                Assert.Equal(new[] { 1, 2 }, prExpo.Ui(() => vChip.GetEnabledDGValidation()));

                // The multi-use panel lists the requested groups at the start of each read.
                Doc vChipRead = new Doc { { "01_DATA_MRZ.txt", PanelKit.SpecimenMrz } };
                prExpo.Ui(() => PanelKit.SetParam("Timing", FeatureParam.EnableEDL, true));
                prExpo.ShowScheme("Timing");
                prExpo.Read(vChipRead);
                MultiUsePanel vPanel = prExpo.Panel<MultiUsePanel>();
                Func<object[]> vItems = () => prExpo.Ui(() => PanelKit.Find<ListBox>(vPanel, "DGReadListBox").Items.Cast<object>().ToArray());
                Assert.Equal(new object[] { 1, 2, 6 }, vItems());
                prExpo.Ui(() => PanelKit.SetParam("Timing", FeatureParam.EnableEDL, false));
                prExpo.ShowScheme("Timing");
                prExpo.Read(vChipRead);
                Assert.Equal(new object[] { 1, 2 }, vItems());
            }
            finally
            {
                prExpo.Ui(() => PanelKit.SetParam("Chip", FeatureParam.MinimalRF, false));
                prExpo.Ui(() => PanelKit.SetParam("Timing", FeatureParam.EnableEDL, false));
            }
        }

        // The next-century branch of the expiry expansion gives a year, not a year difference. It is
        // taken only for a two-digit year more than 50 years from both its previous- and
        // current-century readings, which first happens in 2051: until then no MRZ reaches it, and
        // no direct call either, as the method reads the clock. So every two-digit expiry year is
        // expanded by reflection and checked against the rule (the earliest year at most 50 years
        // back that ends in those digits); from 2051 on this also covers that branch.
        [Fact]
        public void ExpiryYearsExpandToTheEarliestYearAtMostFiftyYearsBack()
        {
            prExpo.ShowScheme("Passport");
            MRZPanel vPanel = prExpo.Panel<MRZPanel>();
            MethodInfo vExpand = typeof(MRZPanel).GetMethod("ExpandYearIfRequired", BindingFlags.Instance | BindingFlags.NonPublic);
            for (int vYear = 0; vYear < 100; vYear++)
            {
                Assert.Equal(ExpandedExpiry(vYear), prExpo.Ui(() => (int)vExpand.Invoke(vPanel, new object[] { vYear, true })));
            }
        }

        private static int ExpandedExpiry(int aTwoDigits)
        {
            int vFrom = DateTime.Now.Year - 50;
            return vFrom + (aTwoDigits - vFrom % 100 + 100) % 100;
        }

        private static int ExpandedBirth(int aTwoDigits)
        {
            int vNow = DateTime.Now.Year;
            return vNow - (vNow % 100 - aTwoDigits + 100) % 100;
        }

        // MRZ century expansion: a birth year is the latest one not after this year, an expiry
        // year the earliest one at most 50 years back (the earlier century wins at exactly 50).
        [Theory]
        [InlineData(false, 0)]
        [InlineData(false, 1)]
        [InlineData(true, 49)]
        [InlineData(true, 50)]
        public void MrzTwoDigitYearsGetTheirCentury(bool aExpiry, int aYearsFromNow)
        {
            int vTwoDigits = ((DateTime.Now.Year + aYearsFromNow) % 100 + 100) % 100;
            string vDate = vTwoDigits.ToString("00") + "0101";
            prExpo.ShowScheme("Passport");
            prExpo.Read(new Doc
            {
                { "01_Mrz.txt", PanelKit.SpecimenMrz.Replace("7408122F120415", (aExpiry ? "740812" : vDate) + "2F" + (aExpiry ? vDate : "120415")) }
            });

            int vExpected = aExpiry ? ExpandedExpiry(vTwoDigits) : ExpandedBirth(vTwoDigits);
            Assert.Equal(prExpo.Ui(() => new DateTime(vExpected, 1, 1).ToShortDateString()),
                prExpo.Text(prExpo.Panel<MRZPanel>(), aExpiry ? "DateOfExpiryValue" : "DateOfBirthValue"));
        }

        // MRZ document type: without the issuing state's name (state not in the country file; the
        // MRZ panel test has it with the name), and blank for an unknown document.
        [Theory]
        [InlineData(PanelKit.SpecimenMrz, "passport")]
        [InlineData("NOT AN MRZ", "")]
        public void MrzDocumentTypeNamesTheIssuingState(string aMrz, string aExpected)
        {
            prExpo.ShowScheme("Passport");
            prExpo.Read(new Doc { { "01_Mrz.txt", aMrz } });
            Assert.Equal(aExpected, prExpo.Text(prExpo.Panel<MRZPanel>(), "DocumentTypeValue"));
        }

        // The face box is drawn on the visible image of the side the photo is on, and only there.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FaceBoxIsDrawnOnTheSideOfThePhoto(bool aOnRearSide)
        {
            prExpo.ShowScheme("ID Card");
            prExpo.Read(new Doc
            {
                { "01_Mrz.txt", PanelKit.SpecimenMrz },
                { "02_e_DataType_PassportPhotoFrontside.png", PanelKit.Solid(Color.Blue) },
                { "03_e_DataType_PassportPhotoRearside.xml", "<PhotoData><OnRearSide>" + aOnRearSide.ToString().ToLower()
                    + "</OnRearSide><FaceLocation><left>40</left><top>30</top><wdt>80</wdt><hgt>60</hgt></FaceLocation></PhotoData>" },
                { "04_VisibleImage.png", PanelKit.Solid(Color.White, 320, 190) },
                { "05_VisibleImageRear.png", PanelKit.Solid(Color.White, 320, 190) }
            });

            Func<LightSourcePanel, bool> vBoxed = aPanel => prExpo.Ui(() =>
            {
                using (Bitmap vImage = PanelKit.Render(PanelKit.Find<PictureBox>(aPanel, "LinkPanel")))
                {
                    return PanelKit.Contains(vImage, Color.Lime);
                }
            });
            Assert.Equal(!aOnRearSide, vBoxed(prExpo.Panel<VisibleImagePanel>()));
            Assert.Equal(aOnRearSide, vBoxed(prExpo.Panel<VisibleImagePanelRear>()));
        }

        // A photo without its face location (no PhotoData item) leaves the visible image unboxed.
        [Fact]
        public void FaceBoxNeedsTheFaceLocation()
        {
            prExpo.ShowScheme("Passport");
            prExpo.Read(new Doc
            {
                { "01_e_DataType_PassportPhotoFrontside.png", PanelKit.Solid(Color.Blue) },
                { "02_VisibleImage.png", PanelKit.Solid(Color.White, 320, 190) }
            });
            Assert.False(prExpo.Ui(() =>
            {
                using (Bitmap vImage = PanelKit.Render(PanelKit.Find<PictureBox>(prExpo.Panel<VisibleImagePanel>(), "LinkPanel")))
                {
                    return PanelKit.Contains(vImage, Color.Lime);
                }
            }));
        }

        // Barcode plug-in results: "<feature> Feature i of N, Part p of P:" then the text, or the
        // bytes in hex; a result for "side2" (any case) goes to the second list.
        [Theory]
        [InlineData("01_BarcodeData.xml", "<PluginData><puFeatureName>PDF417</puFeatureName><puTotalFeatures>2</puTotalFeatures><puPartNum>1</puPartNum><puTotalParts>3</puTotalParts><puData>abc</puData></PluginData>",
            "TextResultsList", "PDF417 Feature 1 of 2, Part 2 of 3:|abc||")]
        [InlineData("01_BarcodeData.xml", "<PluginData><puFeatureName>QR</puFeatureName><puFieldName>SIDE2</puFieldName><puData>back</puData></PluginData>",
            "TextResultsList2", "QR Feature 1 of 1, Part 1 of 1:|back||")]
        [InlineData("01_BarcodeData.bin", "\u0041\u0000\u000A", "TextResultsList", "BarcodeData Feature 1 of 1, Part 1 of 1:|(Binary) \"41 00 0A\"||")]
        public void BarcodePanelFormatsEachPluginResult(string aFile, string aContent, string aList, string aExpected)
        {
            prExpo.ShowScheme("Barcodes and Seals");
            BarcodePanel vPanel = prExpo.Panel<BarcodePanel>();
            prExpo.Ui(() => PanelKit.Find<CheckBox>(vPanel, "ShowAsASCIICheckbox").Checked = false);
            prExpo.Read(new Doc { { aFile, aFile.EndsWith(".bin") ? (object)aContent.Select(c => (byte)c).ToArray() : aContent } });

            Assert.Equal(aExpected.Replace("|", Environment.NewLine), prExpo.Text(vPanel, aList));
            Assert.Equal("", prExpo.Text(vPanel, aList == "TextResultsList" ? "TextResultsList2" : "TextResultsList"));
        }

        // The seal panels first show the group the data holds: DGC test, then recovery, then
        // vaccination; VDS-NC recovery, then test, then vaccination.
        [Theory]
        [InlineData("DigitalGreenCertificatePanel", "01_e_DataType_VDSEuropeanCertificate.xml",
            "<eDV_DigitalGreenCertificateData><TestGroup><TargetedDiseaseOrAgent>840539006</TargetedDiseaseOrAgent></TestGroup><RecoveryGroup><RecoveredFromDiseaseOrAgent>840539006</RecoveredFromDiseaseOrAgent></RecoveryGroup></eDV_DigitalGreenCertificateData>",
            "Test Group")]
        [InlineData("DigitalGreenCertificatePanel", "01_e_DataType_VDSEuropeanCertificate.xml",
            "<eDV_DigitalGreenCertificateData><RecoveryGroup><RecoveredFromDiseaseOrAgent>840539006</RecoveredFromDiseaseOrAgent></RecoveryGroup></eDV_DigitalGreenCertificateData>",
            "Recovery Group")]
        [InlineData("VDSNCDataPanel", "01_DEVICE_DATA_TYPE_VDSNCDATA.xml",
            "<eDV_VDSNCData><PoR><URCI>R1</URCI></PoR><PoT><UTCI>T1</UTCI></PoT></eDV_VDSNCData>", "Proof Of Recovery")]
        [InlineData("VDSNCDataPanel", "01_DEVICE_DATA_TYPE_VDSNCDATA.xml", "<eDV_VDSNCData></eDV_VDSNCData>", "Vaccination Group")]
        public void SealPanelsFirstShowTheGroupTheDataHolds(string aPanel, string aFile, string aXml, string aGroup)
        {
            prExpo.ShowScheme("Barcodes and Seals");
            prExpo.Read(new Doc { { aFile, aXml } });
            Assert.Equal(aGroup, prExpo.Text(Shown(aPanel), "OriginalDataGroupBox"));
        }

        // AAMVA address: the street on the first line, then the parts of "city state postcode"
        // that are there; the country is not shown.
        [Theory]
        [InlineData("", "RICHMOND", "", "23219", "|RICHMOND 23219")]
        [InlineData("1 MAIN ST", "", "VA", "", "1 MAIN ST|VA")]
        [InlineData("1 MAIN ST", "", "", "", "1 MAIN ST")]
        public void AamvaAddressJoinsThePartsThatAreThere(string aStreet, string aCity, string aState, string aPostCode, string aExpected)
        {
            prExpo.ShowScheme("Driving Licence");
            prExpo.Read(new Doc { { "01_StandardAAMVA.xml", PanelTests.Aamva(aStreet, aCity, aState, aPostCode) } });
            Assert.Equal(aExpected.Replace("|", Environment.NewLine), prExpo.Text(prExpo.Panel<AAMVAPanel>(), "AddressValue"));
        }

        // The summary starts empty for each document: tracks of an earlier swipe are not shown
        // with the next document, and the swipe panel waits for a swipe of its own again.
        [Fact]
        public void DocumentSummaryStartsEmptyForEachDocument()
        {
            prExpo.ShowScheme("Magstripe");
            DocumentSummaryPanel vPanel = prExpo.Panel<DocumentSummaryPanel>();
            prExpo.Read(new Doc { { "01_MSR.txt", "Track2=;1234?" } });
            Assert.Equal("Track 2: ;1234?" + Environment.NewLine, prExpo.Text(vPanel, "TracksTextBox"));
            Assert.True(prExpo.Ui(() => prExpo.Panel<MSRPanel>().IsAllDataReceived()));
            prExpo.Read(new Doc { { "01_Mrz.txt", PanelKit.SpecimenMrz } });
            Assert.Equal("", prExpo.Text(vPanel, "TracksTextBox"));
            Assert.False(prExpo.Ui(() => prExpo.Panel<MSRPanel>().IsAllDataReceived()));
        }

        // The holder's age counts completed years: one less until the birthday comes round
        // (also across leap days), and a birth date after today does not throw.
        [Fact]
        public void AgeCountsWholeYears()
        {
            for (int vYears = 1; vYears <= 100; vYears++)
            {
                Assert.Equal(vYears, new DocumentSummary { BirthDate = DateTime.Today.AddYears(-vYears) }.Age);
                Assert.Equal(vYears - 1, new DocumentSummary { BirthDate = DateTime.Today.AddYears(-vYears).AddDays(1) }.Age);
            }
            Assert.Equal(-1, new DocumentSummary { BirthDate = DateTime.Today.AddDays(1) }.Age);
        }

        // Compare and pan-and-zoom dialogues activated before they are placed in a container are
        // not sized, and do not throw.
        [Theory]
        [InlineData(typeof(ReaderExpo.Source.Dialogues.CompareImageDialogue))]
        [InlineData(typeof(ReaderExpo.Source.Dialogues.PanAndZoomImageDialogue))]
        public void ImageDialogueActivatesWithoutAContainer(Type aDialogue)
        {
            prExpo.Ui(() =>
            {
                using (var vDialogue = (ReaderExpoCore.Source.FloatingDialogue.FloatingDialogue)Activator.CreateInstance(aDialogue))
                {
                    vDialogue.OnActivation();
                    vDialogue.OnDeactivation();
                }
            });
        }

        // Camera settings: glare detection clears IR anti-glare (not the reverse), and Active
        // Video and Hardware Detect exclude each other.
        [Fact]
        public void Cr5400TickRules()
        {
            prExpo.ShowScheme("Camera Settings");
            CR5400Panel vPanel = prExpo.Panel<CR5400Panel>();
            Func<string, CheckBox> vBox = aName => PanelKit.Find<CheckBox>(vPanel, aName);
            try
            {
                bool[] vStates = prExpo.Ui(() =>
                {
                    vBox("checkBoxGlareDetection").Checked = false;
                    vBox("checkBoxAntiGlareIR").Checked = true;
                    vBox("checkBoxGlareDetection").Checked = true;
                    bool vIrAfterGlare = vBox("checkBoxAntiGlareIR").Checked;
                    vBox("checkBoxAntiGlareIR").Checked = true;
                    bool vGlareAfterIr = vBox("checkBoxGlareDetection").Checked;
                    vBox("checkBoxSoftwareDetect").Checked = true;
                    vBox("checkBoxHardwareDetect").Checked = true;
                    bool vSoftware = vBox("checkBoxSoftwareDetect").Checked;
                    vBox("checkBoxSoftwareDetect").Checked = true;
                    return new[] { vIrAfterGlare, vGlareAfterIr, vSoftware, vBox("checkBoxHardwareDetect").Checked };
                });
                Assert.Equal(new[] { false, true, false, false }, vStates);
            }
            finally
            {
                prExpo.Ui(() => PanelKit.Find<Button>(vPanel, "buttonCancelScale").PerformClick());
            }
        }

        [Fact]
        public void Cr5400CancelLeavesNothingToSave()
        {
            prExpo.ShowScheme("Camera Settings");
            CR5400Panel vPanel = prExpo.Panel<CR5400Panel>();
            prExpo.Ui(() => PanelKit.Find<CheckBox>(vPanel, "checkBoxFaceFind").Checked = !PanelKit.Find<CheckBox>(vPanel, "checkBoxFaceFind").Checked);
            prExpo.Ui(() => PanelKit.Find<Button>(vPanel, "buttonCancelScale").PerformClick());
            Assert.False(prExpo.Ui(() => PanelKit.Find<Button>(vPanel, "buttonApplyScale").Enabled));
        }

        // A read drops unsaved orientation edits (the data timer start cancels them).
        [Fact]
        public void ReadingADocumentDropsUnsavedOrientationEdits()
        {
            prExpo.ShowScheme("Reader Settings");
            OrientationPanel vPanel = prExpo.Panel<OrientationPanel>();
            bool vSaved = prExpo.Ui(() => PanelKit.Find<CheckBox>(vPanel, "checkBoxMagstripeTop").Checked);
            prExpo.Ui(() => PanelKit.Find<CheckBox>(vPanel, "checkBoxMagstripeTop").Checked = !vSaved);
            prExpo.Read(new Doc { { "01_Mrz.txt", PanelKit.SpecimenMrz } });
            Assert.Equal(vSaved, prExpo.Ui(() => PanelKit.Find<CheckBox>(vPanel, "checkBoxMagstripeTop").Checked));
            Assert.False(prExpo.Ui(() => PanelKit.Find<Button>(vPanel, "buttonApplyScale").Enabled));
        }
    }
}
