using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MMM.Readers.FullPage;
using ReaderExpo.Source;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingDialogue;
using ReaderExpoCore.Source.Reader;
using Xunit;
using SdkState = MMM.Readers.FullPage.ReaderState;

namespace ReaderExpo.Tests
{
    /// <summary>
    /// Documents and files the menu, scheme, error and image tests share.
    /// </summary>
    internal static class Docs
    {
        public const string PassportMrz = "P<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\nL898902C36UTO7408122F1204159ZE184226B<<<<<10";

        /// <summary>
        /// The user's schemes file the core loads and saves.
        /// </summary>
        public static string UserSchemes
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ReaderExpo", "Schemes.xml"); }
        }

        /// <summary>
        /// A small image of one colour.
        /// </summary>
        public static Bitmap Image(Color aColour)
        {
            Bitmap vImage = new Bitmap(40, 30);
            using (Graphics vGraphics = Graphics.FromImage(vImage))
            {
                vGraphics.Clear(aColour);
            }
            return vImage;
        }

        /// <summary>
        /// Writes a temp file and returns its path.
        /// </summary>
        public static string TempFile(string aText)
        {
            string vPath = Path.Combine(Path.GetTempPath(), "ReaderExpoTest-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(vPath, aText);
            return vPath;
        }

        /// <summary>
        /// A document that only makes the reader report the named error.
        /// </summary>
        public static Dictionary<string, object> Error(string aCode)
        {
            return new Dictionary<string, object> { { "01_ErrorCode.txt", aCode + "\nreader error " + aCode } };
        }
    }

    [Collection("Expo")]
    public class MenuTests
    {
        private readonly ExpoFixture prExpo;

        public MenuTests(ExpoFixture aExpo)
        {
            prExpo = aExpo;
        }

        private bool Checked(string aName)
        {
            var vItem = prExpo.MenuItem(aName);
            return prExpo.Ui(() => vItem.Checked);
        }

        [Fact]
        public void SchemeMenuLeavesOnlyTheSchemeDialogue()
        {
            prExpo.Ui(() =>
            {
                CoreManager.Instance.DialogueManager.DeactivateAllDialogues();
                CoreManager.Instance.DialogueManager.ActivateDialogue(new DialogueIDContainer(typeof(DialogueID), DialogueID.PanAndZoomImageDialogue));
            });

            prExpo.ClickMenu("SchemesMenuItem");

            Assert.True(prExpo.Ui(() => prExpo.DialogueActive(DialogueID.SchemeDialogue)));
            Assert.False(prExpo.Ui(() => prExpo.DialogueActive(DialogueID.PanAndZoomImageDialogue)));
        }

        // The reset runs in the reader, whose events and state come back to the status strip.
        [Fact]
        public void ResetReaderReportsPluginsInitialisedAndKeepsState()
        {
            prExpo.ShowScheme("Passport");
            var vEvent = prExpo.StatusItem("EventLabel");
            prExpo.Ui(() => vEvent.Text = "");

            prExpo.ClickMenu("ResetReaderMenuItem");

            string vExpected = Resources.Application.LastEvent + ": " + Resources.Application.PluginsInitialised;
            prExpo.WaitFor(() => vEvent.Text == vExpected);
            prExpo.WaitFor(() => Reader.GetState() == SdkState.ReaderStateEnabled);
            Assert.Equal("Passport", prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetActiveScheme().Name));
        }

        [Fact]
        public void SaveReaderConfigWritesTheReaderSettings()
        {
            string vFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReaderSettings.xml");
            prExpo.ShowScheme("Passport");
            File.Delete(vFile);
            try
            {
                prExpo.ClickMenu("SaveConfigMenuItem");

                ReaderSettings vSaved;
                using (var vReader = new StreamReader(vFile))
                {
                    vSaved = (ReaderSettings)new XmlSerializer(typeof(ReaderSettings)).Deserialize(vReader);
                }
                ReaderSettings vCurrent;
                Reader.GetSettings(out vCurrent);
                Assert.NotEqual(0, vSaved.puDataToSend.send);
                Assert.Equal(vCurrent.puDataToSend.send, vSaved.puDataToSend.send);
            }
            finally
            {
                // Later starts and resets of the reader go back to its defaults.
                File.Delete(vFile);
            }
        }

        // The item switches logging and the choice is stored; with logging on the
        // reader's log records what it reads; off, nothing.
        [Fact]
        public void LoggingMenuSwitchesTheReaderLog()
        {
            string vLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReaderLog.txt");
            string vOn = "01_Mrz." + Guid.NewGuid().ToString("N") + ".txt";
            string vOff = "01_Mrz." + Guid.NewGuid().ToString("N") + ".txt";
            prExpo.ShowScheme("Passport");
            if (!Checked("EnableLoggingMenuItem"))
            {
                prExpo.ClickMenu("EnableLoggingMenuItem");
            }

            prExpo.Read(new Dictionary<string, object> { { vOn, Docs.PassportMrz } });
            prExpo.ClickMenu("EnableLoggingMenuItem");
            prExpo.Read(new Dictionary<string, object> { { vOff, Docs.PassportMrz } });

            string vText;
            using (var vStream = new FileStream(vLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            using (var vReader = new StreamReader(vStream))
            {
                vText = vReader.ReadToEnd();
            }
            Assert.Contains(vOn, vText);
            Assert.DoesNotContain(vOff, vText);
            Assert.False(Properties.Settings.Default.LoggingEnabled);
        }

        // The request goes to the reader; the tick moves when the reader reports the state.
        // Mono's Find does not search nested drop-downs, so ReaderEnabledOption is looked up under
        // the Reader State menu; else the Enabled item would be inert and the old tick (Disabled)
        // never cleared.
        [Fact]
        public void ReaderStateMenuChangesTheReaderState()
        {
            prExpo.ShowScheme("Passport");

            prExpo.ClickMenu("ReaderSuspendOption");

            prExpo.WaitFor(() => Reader.GetState() == SdkState.ReaderStateSuspended);
            prExpo.WaitFor(() => Checked("ReaderSuspendOption"));
            Assert.False(Checked("ReaderEnabledOption"));
            Assert.False(Checked("ReaderDisabledOption"));
            Assert.False(Checked("ReaderAsleepOption"));
        }

        [Fact]
        public void ResetSchemesRestoresTheDefaultsAndReopensTheDialogue()
        {
            string vFile = Docs.TempFile("<Schemes><Scheme Name=\"Extra\"><PanelDetails PanelName=\"Primary\"><Panel ID=\"MRZPanel\"/></PanelDetails></Scheme></Schemes>");
            try
            {
                prExpo.Ui(() => CoreManager.Instance.SchemeManager.ImportSchemes(vFile));
                Assert.NotNull(prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetScheme("Extra")));

                prExpo.ClickMenu("ResetSchemesToDefaultMenuItem");

                Assert.Null(prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetScheme("Extra")));
                Assert.True(prExpo.Ui(() => prExpo.DialogueActive(DialogueID.SchemeDialogue)));
                var vListed = prExpo.Ui(() => prExpo.Form.CentralContainer.Controls.Find("SchemeListView", true).Cast<System.Windows.Forms.ListView>()
                    .Single().Items.Cast<System.Windows.Forms.ListViewItem>().Select(i => i.Text).ToArray());
                Assert.Equal(new[] { "Passport", "ID Card", "Driving Licence", "Barcodes and Seals", "Chip", "Magstripe", "UHF", "Reader Settings", "Timing", "Camera Settings" }, vListed);
                Assert.DoesNotContain("\"Extra\"", File.ReadAllText(Docs.UserSchemes));
            }
            finally
            {
                File.Delete(vFile);
                prExpo.Ui(() => CoreManager.Instance.SchemeManager.LoadSchemes(true));
            }
        }

        // Exactly one save mode is ticked and the choice is stored (the reader side is in ImageSavingTests).
        [Theory]
        [InlineData("ImagesSaveAllMenuItem", SaveImages.SaveAll)]
        [InlineData("ImagesSaveLastMenuItem", SaveImages.SaveLast)]
        [InlineData("ImagesDoNotSaveMenuItem", SaveImages.SaveOff)]
        public void SaveModeMenuTicksOneAndStoresIt(string aItem, SaveImages aMode)
        {
            try
            {
                // Clicking the ticked item again must keep it ticked.
                prExpo.ClickMenu(aItem);
                prExpo.ClickMenu(aItem);

                string[] vItems = { "ImagesDoNotSaveMenuItem", "ImagesSaveLastMenuItem", "ImagesSaveAllMenuItem" };
                Assert.Equal(vItems.Select(i => i == aItem), vItems.Select(Checked));
                Assert.Equal(aMode, Properties.Settings.Default.SaveImages);
            }
            finally
            {
                prExpo.ClickMenu("ImagesDoNotSaveMenuItem");
            }
        }

        [Fact]
        public void EncodingMenuTicksOneAndStoresIt()
        {
            try
            {
                prExpo.ClickMenu("JPEGEncodingMenuItem");
                Assert.True(Checked("JPEGEncodingMenuItem"));
                Assert.False(Checked("PNGEncodingMenuItem"));
                Assert.Equal(ImageEncoding.JPEG, Properties.Settings.Default.SaveImagesEncoding);

                prExpo.ClickMenu("PNGEncodingMenuItem");
                Assert.True(Checked("PNGEncodingMenuItem"));
                Assert.False(Checked("JPEGEncodingMenuItem"));
                Assert.Equal(ImageEncoding.PNG, Properties.Settings.Default.SaveImagesEncoding);
            }
            finally
            {
                prExpo.ClickMenu("PNGEncodingMenuItem");
            }
        }

        // The moved position is saved with the schemes and comes back when they are loaded.
        [Fact]
        public void SavePositionsKeepsAMovedPanel()
        {
            prExpo.ShowScheme("Passport");
            var vPanel = prExpo.Panel<ReaderExpo.Source.Panels.MRZPanel>();
            try
            {
                prExpo.Ui(() => vPanel.Location = new Point(333, 222));

                prExpo.ClickMenu("LayoutSavePositionsMenuItem");

                Assert.Contains("<Panel ID=\"MRZPanel\" X=\"333\" Y=\"222\" />", File.ReadAllText(Docs.UserSchemes));
                prExpo.Ui(() =>
                {
                    CoreManager.Instance.SchemeManager.HideScheme("Passport");
                    CoreManager.Instance.SchemeManager.LoadSchemes(false);
                });
                prExpo.ShowScheme("Passport");
                Assert.Equal(new Point(333, 222), prExpo.Ui(() => vPanel.Location));
            }
            finally
            {
                prExpo.Ui(() => CoreManager.Instance.SchemeManager.LoadSchemes(true));
            }
        }

        // Moved panels go back to the default layout, also after their positions were saved
        // and the schemes loaded again.
        [Fact]
        public void DefaultPositionsPutsMovedPanelsBack()
        {
            prExpo.ShowScheme("Passport");
            var vPanel = prExpo.Panel<ReaderExpo.Source.Panels.MRZPanel>();
            Point vStart = prExpo.Ui(() => vPanel.Location);
            try
            {
                prExpo.Ui(() => vPanel.Location = new Point(vStart.X + 250, vStart.Y + 120));
                prExpo.ClickMenu("LayoutSavePositionsMenuItem");
                prExpo.Ui(() => CoreManager.Instance.SchemeManager.LoadSchemes(false));
                prExpo.ShowScheme("Passport");

                prExpo.ClickMenu("LayoutDefaultPositionsMenuItem");

                Assert.Equal(vStart, prExpo.Ui(() => vPanel.Location));
            }
            finally
            {
                prExpo.Ui(() => CoreManager.Instance.SchemeManager.LoadSchemes(true));
            }
        }

        // In a child process: Exit shuts the reader down and ends the program with
        // code 0, also after each scheme has been shown; from no stored settings and after a restart
        // the save folder keeps its default under Mono; after a restart the save mode, the
        // encoding, the last scheme and, in the panel built at start, the saved reader scale
        // come back;
        // closing the window shuts the reader down before the program ends.
        [Fact]
        public void ExitRestartAndCloseInAChildProcess()
        {
            using (var vProcess = new ExpoProcess())
            {
                string vFirst = vProcess.Drive("first");
                Assert.Contains(@"scheme= saveall=False jpeg=False location=..\Data\", vFirst);
                Assert.Contains("exiting", vFirst);
                Assert.DoesNotContain("closed", vFirst);
                Assert.Contains("Shutdown", File.ReadAllText(Path.Combine(vProcess.Folder, "ReaderLog.txt")));

                string vAgain = vProcess.Drive("again");
                Assert.Contains(@"scheme=Magstripe saveall=True jpeg=True location=..\Data\ scale=80", vAgain);
                Assert.Contains("closed, reader stopped: True", vAgain);
            }
        }
    }
}
