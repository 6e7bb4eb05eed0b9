using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ReaderExpo.Source;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.Utils;
using Xunit;

namespace ReaderExpo.Tests
{
    /// <summary>
    /// Starts the program once for all tests as Main does (resource manager, then the main form on
    /// its own UI thread), with the reader stand-in watching a documents folder of the test's own.
    /// </summary>
    public sealed class ExpoFixture : IDisposable
    {
        private readonly Thread prUiThread;
        private readonly string prStaging;

        public ReaderExpoForm Form { get; private set; }

        public string DocumentsFolder { get; private set; }

        /// <summary>
        /// Whether the scheme dialogue and the splash image were shown once the program had started.
        /// </summary>
        public bool SchemeDialogueAtStart { get; private set; }

        public bool SplashAtStart { get; private set; }

        public ExpoFixture()
        {
            string vRoot = Path.Combine(Path.GetTempPath(), "ReaderExpoTests-" + Guid.NewGuid().ToString("N"));
            DocumentsFolder = Path.Combine(vRoot, "Documents");
            prStaging = Path.Combine(vRoot, "Staging");
            Directory.CreateDirectory(DocumentsFolder);
            Directory.CreateDirectory(prStaging);
            Environment.SetEnvironmentVariable("READEREXPO_DOCUMENTS", DocumentsFolder);

            // Each run starts from the settings' defaults, so a scheme saved by an earlier run is
            // not shown at start.
            // (Reset alone keeps the stored values under Mono, so each value is set back to its default.)
            foreach (System.Configuration.SettingsProperty vProperty in Properties.Settings.Default.Properties)
            {
                Properties.Settings.Default[vProperty.Name] = System.ComponentModel.TypeDescriptor.GetConverter(vProperty.PropertyType)
                    .ConvertFromInvariantString((string)vProperty.DefaultValue);
            }
            Properties.Settings.Default.SaveImagesLocation = Path.Combine(vRoot, "Images");
            Properties.Settings.Default.Save();

            ManualResetEvent vShown = new ManualResetEvent(false);
            prUiThread = new Thread(() =>
            {
                Utilities.SetResourceManager(ReaderExpo.Resources.Application.ResourceManager, Thread.CurrentThread.CurrentUICulture);
                Form = new ReaderExpoForm();
                Form.Shown += (s, e) => vShown.Set();
                Application.Run(Form);
            });
            prUiThread.SetApartmentState(ApartmentState.STA);
            prUiThread.IsBackground = true;
            prUiThread.Start();
            Assert.True(vShown.WaitOne(60000), "the main form did not show");

            // The schemes may have been changed by an earlier run; the tests start from the defaults.
            Ui(() => CoreManager.Instance.SchemeManager.LoadSchemes(true));
            WaitFor(() => MMM.Readers.FullPage.Reader.GetState() == MMM.Readers.FullPage.ReaderState.ReaderStateDisabled);
            SchemeDialogueAtStart = Ui(() => DialogueActive(ReaderExpo.Source.DialogueID.SchemeDialogue));
            SplashAtStart = Ui(() => Form.CentralContainer.BackgroundImage != null);
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for it.
        /// </summary>
        public void Ui(Action aAction)
        {
            Form.Invoke(aAction);
        }

        /// <summary>
        /// Runs the function on the UI thread and returns its result.
        /// </summary>
        public T Ui<T>(Func<T> aFunction)
        {
            return (T)Form.Invoke(aFunction);
        }

        /// <summary>
        /// Polls the condition on the UI thread until it holds, failing after the timeout.
        /// </summary>
        public void WaitFor(Func<bool> aCondition, int aTimeoutMs = 20000)
        {
            DateTime vEnd = DateTime.Now.AddMilliseconds(aTimeoutMs);
            while (!Ui(aCondition))
            {
                Assert.True(DateTime.Now < vEnd, "timed out waiting for a condition");
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Hides any active scheme, shows the named one and enables the reader, as the scheme
        /// dialogue does.
        /// </summary>
        public void ShowScheme(string aName)
        {
            Ui(() =>
            {
                var vSchemes = CoreManager.Instance.SchemeManager;
                CoreManager.Instance.DialogueManager.DeactivateAllDialogues();
                if (vSchemes.GetActiveScheme() != null)
                {
                    vSchemes.HideScheme(vSchemes.GetActiveScheme().Name);
                }
                Assert.True(vSchemes.ShowScheme(aName));
                CoreManager.Instance.ReaderManager.ChangeReaderState(ReaderExpoCore.Source.Reader.ReaderState.Enabled);
            });
            WaitFor(() => MMM.Readers.FullPage.Reader.GetState() == MMM.Readers.FullPage.ReaderState.ReaderStateEnabled);
        }

        /// <summary>
        /// Writes a document folder (name -> content: string for text, byte[] or an Image for
        /// image files), places it on the reader and waits until the program has handled its end.
        /// </summary>
        public void Read(IDictionary<string, object> aItems)
        {
            string vName = "doc" + Guid.NewGuid().ToString("N");
            string vStaged = Path.Combine(prStaging, vName);
            Directory.CreateDirectory(vStaged);
            foreach (var vItem in aItems)
            {
                string vPath = Path.Combine(vStaged, vItem.Key);
                if (vItem.Value is string)
                {
                    File.WriteAllText(vPath, (string)vItem.Value);
                }
                else if (vItem.Value is byte[])
                {
                    File.WriteAllBytes(vPath, (byte[])vItem.Value);
                }
                else
                {
                    ((System.Drawing.Image)vItem.Value).Save(vPath, System.Drawing.Imaging.ImageFormat.Png);
                }
            }

            int vCount = MMM.Readers.FullPage.Reader.GetDocumentCount();
            Directory.Move(vStaged, Path.Combine(DocumentsFolder, vName));
            // The counter goes up when the read starts, and the reader is enabled again only after the
            // end of the document has been posted to the UI thread, so the last UI call runs after
            // the program has handled it.
            WaitFor(() => MMM.Readers.FullPage.Reader.GetDocumentCount() != vCount);
            WaitFor(() => MMM.Readers.FullPage.Reader.GetState() == MMM.Readers.FullPage.ReaderState.ReaderStateEnabled);
            Ui(() => { });
        }

        /// <summary>
        /// The shown panel of the given type (the first, where a scheme shows it twice).
        /// </summary>
        public T Panel<T>() where T : FloatingPanel
        {
            return Ui(() => CoreManager.Instance.PanelManager.Values
                .SelectMany(m => m.GetShownPanels()).OfType<T>().FirstOrDefault());
        }

        /// <summary>
        /// The text of the named control inside a panel or form.
        /// </summary>
        public string Text(Control aParent, string aName)
        {
            return Ui(() => aParent.Controls.Find(aName, true).Single().Text);
        }

        /// <summary>
        /// The menu item with this Name (searched through all drop-downs).
        /// </summary>
        public ToolStripMenuItem MenuItem(string aName)
        {
            return Ui(() => Items(Form.ExpoMenu.Items).Single(i => i.Name == aName));
        }

        private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection aItems)
        {
            // Items.Find does not look into drop-downs under Mono.
            foreach (ToolStripMenuItem vItem in aItems.OfType<ToolStripMenuItem>())
            {
                yield return vItem;
                foreach (ToolStripMenuItem vChild in Items(vItem.DropDownItems))
                {
                    yield return vChild;
                }
            }
        }

        /// <summary>
        /// Clicks the named menu item on the UI thread, as a user does.
        /// </summary>
        public void ClickMenu(string aName)
        {
            ToolStripMenuItem vItem = MenuItem(aName);
            Ui(() => vItem.PerformClick());
        }

        /// <summary>
        /// True while the dialogue is shown (call on the UI thread).
        /// </summary>
        public bool DialogueActive(ReaderExpo.Source.DialogueID aId)
        {
            Control vDialogue = CoreManager.Instance.DialogueManager.GetDialogue(
                new ReaderExpoCore.Source.FloatingDialogue.DialogueIDContainer(typeof(ReaderExpo.Source.DialogueID), aId));
            return vDialogue != null && vDialogue.Parent != null;
        }

        /// <summary>
        /// The named item of the status strip.
        /// </summary>
        public ToolStripItem StatusItem(string aName)
        {
            return Ui(() => Form.StatusStrip.Items.Find(aName, true).Single());
        }

        public void Dispose()
        {
            try
            {
                Ui(() => CoreManager.Instance.Deinitialise());
            }
            catch (Exception)
            {
            }
        }
    }

    [CollectionDefinition("Expo")]
    public class ExpoCollection : ICollectionFixture<ExpoFixture>
    {
    }
}
