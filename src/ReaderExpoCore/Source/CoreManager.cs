using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ReaderExpoCore.Source.Feature;
using ReaderExpoCore.Source.FloatingDialogue;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.Reader;
using ReaderExpoCore.Source.Scheme;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpoCore.Source
{
    /// <summary>
    /// The core's single entry point: holds the program's callbacks and the feature, panel,
    /// scheme, dialogue and reader managers, runs the program's initialisation once the main form
    /// has a handle, and then starts the reader.
    /// </summary>
    public class CoreManager
    {
        #region Private Members
        /// <summary>
        /// Names of the panel managers; the schemes' PanelDetails refer to them by PanelName.
        /// </summary>
        private static readonly string[] prPanelManagerNames = { "Primary", "Secondary" };

        /// <summary>
        /// Replaced instances. They hold the program's callbacks, which keeps the program object
        /// that created them alive, so its finalizer cannot shut down a newer instance.
        /// </summary>
        private static readonly List<CoreManager> prReplaced = new List<CoreManager>();

        /// <summary>
        /// The current instance.
        /// </summary>
        private static CoreManager prInstance;

        /// <summary>
        /// The program's initialisation callback.
        /// </summary>
        private readonly InitCallback prInitCallback;

        /// <summary>
        /// Set once the initialisation callback has been started.
        /// </summary>
        private bool prInitStarted;

        /// <summary>
        /// 1 once Deinitialise has run.
        /// </summary>
        private int prDeinitialised;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates the managers; see CreateInstance.
        /// </summary>
        private CoreManager(Form aMainForm, Panel aCentralContainer, InterfaceCallback aInterfaceCallback, InitCallback aInitCallback,
            GetConfigCallback aGetConfigCallback, SetConfigCallback aSetConfigCallback, SchemeInitCallback aSchemeInitCallback)
        {
            MainForm = aMainForm;
            CentralContainer = aCentralContainer;
            InterfaceCallback = aInterfaceCallback;
            prInitCallback = aInitCallback;
            GetConfigCallback = aGetConfigCallback;
            SetConfigCallback = aSetConfigCallback;
            SchemeInitCallback = aSchemeInitCallback;

            ErrorManager.Instance.SetSynchronisingControl(aMainForm);
            FeatureManager = new FeatureManager();
            PanelManager = new Dictionary<string, FloatingPanelManager>();

            foreach (string vName in prPanelManagerNames)
            {
                FloatingPanelManager vManager = new FloatingPanelManager();

                vManager.Visible = false;
                aCentralContainer.Controls.Add(vManager);
                PanelManager.Add(vName, vManager);
            }

            DialogueManager = new FloatingDialogueManager(aCentralContainer);
            SchemeManager = new SchemeManager(this);
            ReaderManager = new ReaderManager(this);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The current instance (null before the first CreateInstance).
        /// </summary>
        public static CoreManager Instance
        {
            get { return prInstance; }
        }

        /// <summary>
        /// Builds and activates the features.
        /// </summary>
        public FeatureManager FeatureManager { get; }

        /// <summary>
        /// The panel managers inside the central container, keyed by PanelName.
        /// </summary>
        public Dictionary<string, FloatingPanelManager> PanelManager { get; }

        /// <summary>
        /// Loads, shows and hides the schemes.
        /// </summary>
        public SchemeManager SchemeManager { get; }

        /// <summary>
        /// Shows the dialogues in the central container.
        /// </summary>
        public FloatingDialogueManager DialogueManager { get; }

        /// <summary>
        /// Drives the reader and routes its data to the panels.
        /// </summary>
        public ReaderManager ReaderManager { get; }

        /// <summary>
        /// The program's main form.
        /// </summary>
        internal Form MainForm { get; }

        /// <summary>
        /// The container of the panel managers and dialogues.
        /// </summary>
        internal Panel CentralContainer { get; }

        /// <summary>
        /// Passes events, states and progress to the program's interface.
        /// </summary>
        internal InterfaceCallback InterfaceCallback { get; }

        /// <summary>
        /// Reads a program setting.
        /// </summary>
        internal GetConfigCallback GetConfigCallback { get; }

        /// <summary>
        /// Stores a program setting.
        /// </summary>
        internal SetConfigCallback SetConfigCallback { get; }

        /// <summary>
        /// Lets the program add the panels of a scheme to the panel managers.
        /// </summary>
        internal SchemeInitCallback SchemeInitCallback { get; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Creates the core for the main form (replacing and deinitialising an earlier instance).
        /// Once the form has a handle the init callback runs once on the UI thread, then the
        /// reader is started.
        /// </summary>
        public static void CreateInstance(Form aMainForm, Panel aCentralContainer, InterfaceCallback aInterfaceCallback, InitCallback aInitCallback,
            GetConfigCallback aGetConfigCallback, SetConfigCallback aSetConfigCallback, SchemeInitCallback aSchemeInitCallback)
        {
            if (prInstance != null)
            {
                prInstance.Deinitialise();
                prReplaced.Add(prInstance);
            }

            prInstance = new CoreManager(aMainForm, aCentralContainer, aInterfaceCallback, aInitCallback, aGetConfigCallback, aSetConfigCallback, aSchemeInitCallback);

            if (aMainForm.IsHandleCreated)
            {
                aMainForm.BeginInvoke(new MethodInvoker(prInstance.RunInit));
            }
            else
            {
                aMainForm.HandleCreated += prInstance.MainFormHandleCreated;
            }
        }

        /// <summary>
        /// Shows the scheme whose hotkey was pressed: closes the dialogues, hides the active
        /// scheme, shows the new one and enables the reader.
        /// </summary>
        public void KeyDownEventHandler(object aSender, KeyEventArgs aEventArgs)
        {
            foreach (Scheme.Scheme vScheme in SchemeManager.GetAllSchemes())
            {
                if (vScheme.Hotkey != Keys.None && vScheme.Hotkey == aEventArgs.KeyData)
                {
                    DialogueManager.DeactivateAllDialogues();

                    if (SchemeManager.GetActiveScheme() != null)
                    {
                        SchemeManager.HideScheme(SchemeManager.GetActiveScheme().Name);
                    }

                    if (SchemeManager.ShowScheme(vScheme.Name))
                    {
                        ReaderManager.ChangeReaderState(ReaderState.Enabled);
                    }

                    aEventArgs.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Shuts the reader down. Safe to call more than once and from any thread.
        /// </summary>
        public void Deinitialise()
        {
            if (Interlocked.Exchange(ref prDeinitialised, 1) == 0)
            {
                ReaderManager.Stop();
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Runs the init callback after the form's handle is created.
        /// </summary>
        private void MainFormHandleCreated(object aSender, EventArgs aEventArgs)
        {
            MainForm.HandleCreated -= MainFormHandleCreated;
            MainForm.BeginInvoke(new MethodInvoker(RunInit));
        }

        /// <summary>
        /// Runs the program's initialisation once, then starts the reader.
        /// </summary>
        private void RunInit()
        {
            if (prInitStarted || prDeinitialised != 0)
            {
                return;
            }

            prInitStarted = true;
            prInitCallback();

            if (prDeinitialised == 0)
            {
                ReaderManager.Start();
            }
        }
        #endregion
    }
}
