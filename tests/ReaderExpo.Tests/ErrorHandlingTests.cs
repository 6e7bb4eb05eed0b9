using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MMM.Readers.FullPage;
using ReaderExpo.Source;
using ReaderExpo.Source.Panels;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingDialogue;
using ReaderExpoCore.Source.Interface;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Utils;
using Xunit;
using CoreState = ReaderExpoCore.Source.Reader.ReaderState;
using SdkState = MMM.Readers.FullPage.ReaderState;

namespace ReaderExpo.Tests
{
    /// <summary>
    /// The status strip (reader state, last event, progress, last error) and the program's
    /// handling of reader errors.
    /// </summary>
    [Collection("Expo")]
    public class ErrorHandlingTests
    {
        private readonly ExpoFixture prExpo;

        public ErrorHandlingTests(ExpoFixture aExpo)
        {
            prExpo = aExpo;
        }

        /// <summary>
        /// Calls the program's interface callback as the core does (on the UI thread).
        /// </summary>
        private void Interface(TaskType aTask, object aData)
        {
            var vCallback = (InterfaceCallback)typeof(CoreManager).GetProperty("InterfaceCallback", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(CoreManager.Instance);
            prExpo.Ui(() => vCallback(new InterfaceEventArgs(aTask, aData)));
        }

        private string ActiveScheme()
        {
            return prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetActiveScheme() == null ? null : CoreManager.Instance.SchemeManager.GetActiveScheme().Name);
        }

        private bool SchemeDialogueActive()
        {
            return prExpo.Ui(() => prExpo.DialogueActive(DialogueID.SchemeDialogue));
        }

        private bool AnySchemeLists(string aPanel)
        {
            return prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetAllSchemes()
                .Any(s => s.PanelDetails.Any(d => d.PanelIDs.Any(i => i.EnumValue == aPanel))));
        }

        private void ResetSchemes()
        {
            prExpo.Ui(() => CoreManager.Instance.SchemeManager.LoadSchemes(true));
        }

        // The state the reader reports shows in the status strip (the state is asked for with the menu).
        [Theory]
        [InlineData("ReaderDisabledOption", SdkState.ReaderStateDisabled, "Disabled")]
        [InlineData("ReaderAsleepOption", SdkState.ReaderStateAsleep, "Asleep")]
        public void ReaderStateShowsInTheStatusStrip(string aOption, SdkState aState, string aText)
        {
            var vLabel = prExpo.StatusItem("ReaderStateValue");
            prExpo.ShowScheme("Passport");
            prExpo.WaitFor(() => vLabel.Text == Resources.Application.Enabled);
            Assert.Equal(Color.LightGreen, prExpo.Ui(() => vLabel.BackColor));

            prExpo.ClickMenu(aOption);

            prExpo.WaitFor(() => Reader.GetState() == aState);
            prExpo.WaitFor(() => vLabel.Text == aText);
            Assert.Equal(Color.Gold, prExpo.Ui(() => vLabel.BackColor));
        }

        // A read leaves its last event and a full progress bar.
        [Fact]
        public void ReadShowsLastEventAndFullProgress()
        {
            prExpo.ShowScheme("Passport");
            var vEvent = prExpo.StatusItem("EventLabel");
            var vProgress = (ToolStripProgressBar)prExpo.StatusItem("ProgressBar");
            prExpo.Ui(() =>
            {
                vEvent.Text = "";
                vProgress.Value = 0;
            });

            prExpo.Read(new Dictionary<string, object> { { "01_Mrz.txt", Docs.PassportMrz } });

            Assert.Equal("Last Event: End of Document Data", prExpo.Ui(() => vEvent.Text));
            Assert.Equal(100, prExpo.Ui(() => vProgress.Value));
        }

        // A panel's header shows how long its data took once it has all of it; a panel that
        // turns the time off (Timing) shows none.
        [Fact]
        public void PanelHeaderShowsTheDataTime()
        {
            MethodInfo vDetail = typeof(ReaderExpoCore.Source.FloatingPanel.FloatingPanel).GetMethod("GetHeaderDetail", BindingFlags.NonPublic | BindingFlags.Instance);
            prExpo.ShowScheme("Passport");
            prExpo.Read(new Dictionary<string, object> { { "01_Mrz.txt", Docs.PassportMrz } });
            Assert.Matches(@"^\d+\.\d\d s$", prExpo.Ui(() => (string)vDetail.Invoke(prExpo.Panel<ChecksumPanel>(), null)));

            prExpo.ShowScheme("Timing");
            prExpo.Read(new Dictionary<string, object> { { "01_Mrz.txt", Docs.PassportMrz } });
            Assert.Equal("", prExpo.Ui(() => (string)vDetail.Invoke(prExpo.Panel<TimingPanel>(), null)));
        }

        // Rules: an event with no text shows its name; DocumentStillOnWindow is not shown.
        [Fact]
        public void EventWithoutTextShowsItsNameAndStillOnWindowIsIgnored()
        {
            var vEvent = prExpo.StatusItem("EventLabel");

            Interface(TaskType.HANDLE_EVENT, EventCode.EVT_DOCFOUND);
            Assert.Equal("Last Event: EVT_DOCFOUND", prExpo.Ui(() => vEvent.Text));

            Interface(TaskType.HANDLE_EVENT, EventCode.DocumentStillOnWindow);
            Assert.Equal("Last Event: EVT_DOCFOUND", prExpo.Ui(() => vEvent.Text));
        }

        // Rules: only a float sets the bar, rounded.
        [Fact]
        public void ProgressTakesOnlyAFloat()
        {
            var vProgress = (ToolStripProgressBar)prExpo.StatusItem("ProgressBar");

            Interface(TaskType.UPDATE_PROGRESS_BAR, 41.6f);
            Assert.Equal(42, prExpo.Ui(() => vProgress.Value));

            Interface(TaskType.UPDATE_PROGRESS_BAR, 70.0);
            Interface(TaskType.UPDATE_PROGRESS_BAR, 80);
            Assert.Equal(42, prExpo.Ui(() => vProgress.Value));
        }

        // A reader error shows as the last error, and the label goes after five seconds.
        [Fact]
        public void ReaderErrorShowsAndThenHides()
        {
            var vError = prExpo.StatusItem("ErrorLabel");
            prExpo.ShowScheme("Passport");
            // An earlier error's five seconds end first.
            prExpo.WaitFor(() => !vError.Available);

            prExpo.Read(new Dictionary<string, object> { { "01_NoSuchType.txt", "x" } });

            Assert.True(prExpo.Ui(() => vError.Available));
            Assert.Equal("Last Error: Document file 01_NoSuchType.txt: no data type named 'NoSuchType'", prExpo.Ui(() => vError.Text));
            prExpo.WaitFor(() => !vError.Available);
        }

        // Rules: below Error level nothing is shown; an error raised on another thread reaches
        // the handlers on the UI thread.
        [Fact]
        public void ErrorLevelAndThreadOfTheErrorLabel()
        {
            var vError = prExpo.StatusItem("ErrorLabel");
            prExpo.WaitFor(() => !vError.Available);
            int vUiThread = prExpo.Ui(() => Thread.CurrentThread.ManagedThreadId);
            int vHandlerThread = 0;
            ErrorEventHandler vHandler = a => vHandlerThread = Thread.CurrentThread.ManagedThreadId;

            ErrorManager.Instance.RaiseError(DebugLevel.Warning, "only a warning", null);
            Assert.False(prExpo.Ui(() => vError.Available));

            ErrorManager.Instance.ErrorEvent += vHandler;
            try
            {
                var vWorker = new Thread(() => ErrorManager.Instance.RaiseError(DebugLevel.Critical, "from a worker", null));
                vWorker.Start();
                vWorker.Join();
                prExpo.WaitFor(() => vHandlerThread != 0);
            }
            finally
            {
                ErrorManager.Instance.ErrorEvent -= vHandler;
            }
            Assert.Equal("Last Error: from a worker", prExpo.Ui(() => vError.Text));
            Assert.Equal(vUiThread, vHandlerThread);
        }

        // Rule: a new error gets its own five seconds.
        // Setting the same Interval and Enabled=true on a running timer does not restart it under
        // Mono, so the timer is stopped first; else the label of an error raised 3 s after another
        // would go after 2 s.
        [Fact]
        public void NewErrorIsShownForItsOwnFiveSeconds()
        {
            var vError = prExpo.StatusItem("ErrorLabel");
            prExpo.WaitFor(() => !vError.Available);

            prExpo.Ui(() => ErrorManager.Instance.RaiseError(DebugLevel.Error, "first", null));
            Thread.Sleep(3000);
            prExpo.Ui(() => ErrorManager.Instance.RaiseError(DebugLevel.Error, "second", null));
            Thread.Sleep(3000);

            Assert.True(prExpo.Ui(() => vError.Available));
        }

        // A document that puts the reader into its error state closes the dialogues and
        // hides the scheme; removing it resolves the error, and the last scheme comes back enabled.
        [Fact]
        public void ReaderErrorHidesTheSchemeUntilResolved()
        {
            prExpo.ShowScheme("Magstripe");
            prExpo.ClickMenu("SchemesMenuItem");
            var vLabel = prExpo.StatusItem("ReaderStateValue");
            string vDocument = System.IO.Path.Combine(prExpo.DocumentsFolder, "error" + System.Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(vDocument);
            System.IO.File.WriteAllText(System.IO.Path.Combine(vDocument, "01_ReaderError.txt"), "lamp failed");

            prExpo.WaitFor(() => vLabel.Text == "Error");
            Assert.Equal(Color.Tomato, prExpo.Ui(() => vLabel.BackColor));
            Assert.Null(ActiveScheme());
            Assert.False(SchemeDialogueActive());
            Assert.Null(prExpo.Panel<MSRPanel>());

            System.IO.Directory.Delete(vDocument, true);

            prExpo.WaitFor(() => ActiveScheme() == "Magstripe");
            Assert.NotNull(prExpo.Panel<MSRPanel>());
            prExpo.WaitFor(() => Reader.GetState() == SdkState.ReaderStateEnabled);
        }

        // After an error is resolved, the wait for the reader to be enabled again does not
        // block the window; then the last scheme comes back enabled.
        [Fact]
        public void ErrorResolvedWaitsForTheReaderOffTheUiThread()
        {
            prExpo.ShowScheme("Magstripe");
            Properties.Settings.Default.LastUserScheme = "Magstripe";
            prExpo.Ui(() => CoreManager.Instance.ReaderManager.ChangeReaderState(CoreState.Disabled));
            prExpo.WaitFor(() => Reader.GetState() == SdkState.ReaderStateDisabled);

            Interface(TaskType.HANDLE_EVENT, EventCode.ReaderErrorResolved);
            Thread.Sleep(500);
            var vWatch = System.Diagnostics.Stopwatch.StartNew();
            prExpo.Ui(() => { });
            Assert.True(vWatch.ElapsedMilliseconds < 1000, vWatch.ElapsedMilliseconds + " ms");

            prExpo.WaitFor(() => Reader.GetState() == SdkState.ReaderStateEnabled);
            Assert.Equal("Magstripe", ActiveScheme());
        }

        // When the reader's plug-ins are ready (here after a reset) with no scheme shown,
        // the last scheme is shown and the reader enabled; without a last scheme the dialogue stays.
        [Theory]
        [InlineData("Magstripe")]
        [InlineData("")]
        public void PluginsInitialisedShowsTheLastScheme(string aLastScheme)
        {
            prExpo.ShowScheme("UHF");
            prExpo.Ui(() =>
            {
                CoreManager.Instance.SchemeManager.HideScheme("UHF");
                CoreManager.Instance.DialogueManager.ActivateDialogue(new DialogueIDContainer(typeof(DialogueID), DialogueID.SchemeDialogue));
                CoreManager.Instance.ReaderManager.ChangeReaderState(CoreState.Disabled);
            });
            prExpo.WaitFor(() => Reader.GetState() == SdkState.ReaderStateDisabled);
            Properties.Settings.Default.LastUserScheme = aLastScheme;
            var vEvent = prExpo.StatusItem("EventLabel");
            prExpo.Ui(() => vEvent.Text = "");

            prExpo.ClickMenu("ResetReaderMenuItem");

            prExpo.WaitFor(() => vEvent.Text.EndsWith(Resources.Application.PluginsInitialised));
            if (aLastScheme == "")
            {
                prExpo.WaitFor(() => Reader.GetState() == SdkState.ReaderStateDisabled);
                Assert.Null(ActiveScheme());
                Assert.True(SchemeDialogueActive());
            }
            else
            {
                prExpo.WaitFor(() => Reader.GetState() == SdkState.ReaderStateEnabled);
                Assert.Equal(aLastScheme, ActiveScheme());
                Assert.False(SchemeDialogueActive());
            }
        }

        // ccCommandInvalidState takes the MSR panel out of every scheme; the scheme dialogue
        // comes back unless the scheme in use had the MSR panel (then the main area stays empty).
        [Theory]
        [InlineData("Magstripe", false)]
        [InlineData("Passport", true)]
        public void InvalidStateRemovesTheMsrPanel(string aScheme, bool aDialogue)
        {
            try
            {
                prExpo.ShowScheme(aScheme);

                prExpo.Read(Docs.Error("ccCommandInvalidState"));

                Assert.Null(ActiveScheme());
                Assert.False(AnySchemeLists("MSRPanel"));
                Assert.Equal(new[] { "DocumentSummaryPanel" }, prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetScheme("Magstripe")
                    .PanelDetails.SelectMany(d => d.PanelIDs).Select(i => i.EnumValue).ToArray()));
                Assert.Equal(aDialogue, SchemeDialogueActive());
            }
            finally
            {
                ResetSchemes();
            }
        }

        // ePassportNotValid takes both chip panels out of every scheme and leaves no dialogue.
        [Fact]
        public void PassportNotValidRemovesTheChipPanels()
        {
            try
            {
                prExpo.ShowScheme("Chip");

                prExpo.Read(Docs.Error("ePassportNotValid"));

                Assert.Null(ActiveScheme());
                Assert.False(AnySchemeLists("ePassportPanel"));
                Assert.False(AnySchemeLists("ePassportImagePanel"));
                Assert.Equal(new[] { "Primary:MRZPanel", "Secondary:MRZPanel,VisibleImagePanel,ConfirmImagePanel,TamperImagePanel" },
                    prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetScheme("Chip").PanelDetails
                        .Select(d => d.PanelName + ":" + string.Join(",", d.PanelIDs.Select(i => i.EnumValue))).ToArray()));
                Assert.False(SchemeDialogueActive());
            }
            finally
            {
                ResetSchemes();
            }
        }

        // These errors bring the scheme dialogue up over the shown scheme.
        [Theory]
        [InlineData("ccDRMStopped")]
        public void ReaderStoppedReopensTheSchemeDialogue(string aCode)
        {
            prExpo.ShowScheme("Passport");

            prExpo.Read(Docs.Error(aCode));

            Assert.True(SchemeDialogueActive());
            Assert.Equal("Passport", ActiveScheme());
        }

        // An unknown SAM error flags the UHF memory map as unknown.
        [Fact]
        public void SamErrorFlagsUnknownMemoryMap()
        {
            prExpo.ShowScheme("UHF");
            var vLabel = prExpo.Ui(() => prExpo.Panel<UHFPanel>().Controls.Find("labelUnknownMemoryMap", true).Single());
            Assert.False(prExpo.Ui(() => vLabel.Visible));

            prExpo.Read(Docs.Error("ccDRMSamErrUnknown"));

            Assert.True(prExpo.Ui(() => vLabel.Visible));
        }

        // Error path: an error that carries no reader error code changes no scheme.
        [Fact]
        public void ErrorWithoutReaderCodeIsIgnored()
        {
            prExpo.ShowScheme("Magstripe");

            prExpo.Ui(() => ErrorManager.Instance.RaiseError(DebugLevel.Error, "not a reader error", "ccCommandInvalidState"));

            Assert.Equal("Magstripe", ActiveScheme());
            Assert.True(AnySchemeLists("MSRPanel"));
            Assert.False(SchemeDialogueActive());
        }
    }
}
