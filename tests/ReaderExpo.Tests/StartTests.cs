/*
 * UI tests for the main window at start-up and under scheme hotkeys. They share one ExpoFixture
 * through the "Expo" collection, so the form, reader and active scheme carry over from test to
 * test. Work on the form runs on the UI thread through Ui, and WaitFor polls until a condition
 * holds. Scheme tests therefore set "Passport" first.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MMM.Readers.FullPage;
using ReaderExpo.Source;
using ReaderExpoCore.Source;
using Xunit;

namespace ReaderExpo.Tests
{
    [Collection("Expo")]
    public class StartTests
    {
        private readonly ExpoFixture prExpo;

        public StartTests(ExpoFixture aExpo)
        {
            prExpo = aExpo;
        }

        [Fact]
        public void StartShowsMenusStatusAndSchemeDialogue()
        {
            var vMenus = prExpo.Ui(() => prExpo.Form.ExpoMenu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            Assert.Equal(new[] { "Scheme", "Settings", "Images", "Layout", "Exit" }, vMenus);
            // Waits until the ReaderStateValue label leaves "Initialising", so start-up has
            // finished before the start-up flags are checked.
            prExpo.WaitFor(() => prExpo.Form.StatusStrip.Items.Find("ReaderStateValue", true)[0].Text != "Initialising");
            // The scheme dialogue and the splash were up once the program had started.
            Assert.True(prExpo.SchemeDialogueAtStart);
            Assert.True(prExpo.SplashAtStart);
        }

        [Fact]
        public void SplashClearsOnceByItsTimer()
        {
            prExpo.WaitFor(() => prExpo.Form.CentralContainer.BackgroundImage == null);
            // Reads the private static aTimer by reflection; Enabled being false shows the timer
            // stopped after clearing the splash rather than firing again.
            var vTimer = (System.Timers.Timer)typeof(ReaderExpoForm).GetField("aTimer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.False(vTimer.Enabled);
        }

        // A scheme's hotkey pressed in the main window shows that scheme and enables the reader.
        [Fact]
        public void SchemeHotkeyShowsItsScheme()
        {
            prExpo.ShowScheme("Passport");
            // Disables the reader first, so the later wait for ReaderStateEnabled shows that the
            // hotkey itself enabled it.
            prExpo.Ui(() => CoreManager.Instance.ReaderManager.ChangeReaderState(ReaderExpoCore.Source.Reader.ReaderState.Disabled));
            prExpo.WaitFor(() => Reader.GetState() == ReaderState.ReaderStateDisabled);

            // Control+D2 is expected to select "ID Card".
            PressKey(Keys.Control | Keys.D2);

            Assert.Equal("ID Card", prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetActiveScheme().Name));
            prExpo.WaitFor(() => Reader.GetState() == ReaderState.ReaderStateEnabled);
        }

        // Error path: a key no scheme uses changes nothing.
        [Fact]
        public void KeyWithoutSchemeChangesNothing()
        {
            prExpo.ShowScheme("Passport");
            // The active scheme is expected to stay "Passport" after Control+Q and a bare D1.
            PressKey(Keys.Control | Keys.Q);
            PressKey(Keys.D1);
            Assert.Equal("Passport", prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetActiveScheme().Name));
        }

        /// <summary>
        /// Passes a key-down to the main window the way Windows Forms does (ProcessCmdKey).
        /// </summary>
        private void PressKey(Keys aKeys)
        {
            prExpo.Ui(() =>
            {
                // 0x100 is WM_KEYDOWN; wParam keeps only the key code (Control|D2 gives D2), while
                // keyData below keeps the modifiers.
                Message vMessage = Message.Create(prExpo.Form.Handle, 0x100, (System.IntPtr)(int)(aKeys & Keys.KeyCode), System.IntPtr.Zero);
                typeof(ReaderExpoForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(prExpo.Form, new object[] { vMessage, aKeys });
            });
        }
    }
}
