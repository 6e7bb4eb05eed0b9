/*
 * Starts the reader demo: it sets up the core manager, builds the panels and dialogues, applies
 * settings and reacts to reader errors. The core calls back into the class through delegates
 * passed to CoreManager.CreateInstance, for initialisation, scheme set-up, interface requests, and
 * config reads and writes. Initialisation builds one base panel per panel ID and then loads the
 * schemes. When a scheme is chosen, extra panel instances are built and each one is placed into
 * the panel managers that scheme names. Every panel that shows document data shares one
 * DocumentSummary instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Threading;
using ReaderExpo.Source.Interface;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingDialogue;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.Scheme;
using MMM.Readers;
using ReaderExpoCore.Source.Utils;
using ReaderExpo.Source.Panels;
using ReaderExpoCore.Source.Reader;

namespace ReaderExpo.Source
{
    /// <summary>
    /// Holds the data from one read document. A single instance is handed to every panel that
    /// implements IDocumentSummary, so all those panels see the same object.
    /// </summary>
    public class DocumentSummary
    {
        public Image Photo { get; set; }
        public String FullName { get; set; }
        public String Address { get; set; }
        public String Nationality { get; set; }
        public DateTime? BirthDate { get; set; }
        public Int32? Age
        {
            get 
            { 
                if (BirthDate.HasValue)
                {
                    // Rebuilding the date from its year, month and day drops any time of day, so
                    // the comparison below is made against midnight like DateTime.Today. For
                    // example, a year difference of 24 with the birthday not yet reached this year
                    // gives 23. For a 29 February birth, AddYears lands on 28 February in a common
                    // year.
                    var birthday = new DateTime(BirthDate.Value.Year, BirthDate.Value.Month, BirthDate.Value.Day);
                    // Completed years: the year difference, less one while this year's birthday
                    // is still to come (a birth date after today gives a negative age).
                    var age = DateTime.Today.Year - birthday.Year;
                    return (birthday.AddYears(age) > DateTime.Today) ? age - 1 : age;
                }

                // Null when no birth date is known.
                return null;
            }
        }
        public DateTime? ExpirationDate { get; set; }
        public String DocumentNumber { get; set; }
        public String Gender { get; set; }
        public String MsrTrack1 { get; set; }
        public String MsrTrack2 { get; set; }
        public String MsrTrack3 { get; set; }
        public PhotoData PhotoData { get; set; }
    }

    /// <summary>
    /// Connects the form to the core manager, supplying the callbacks the core uses for set-up,
    /// scheme changes, settings and interface requests, and handling the core's error events.
    /// </summary>
    public class ExpoApplication
    {
        InterfaceManager prInterfaceMgr;
        ReaderExpoForm prReaderExpo = null;
        /// <summary>
        /// One instance of each panel ID, built in InitCallback and also kept as the first entry in
        /// schemePanels.
        /// </summary>
        private List<FloatingPanel> basePanels = new List<FloatingPanel>();
        /// <summary>
        /// Maps a panel ID string to every instance built for it. Index 0 is always the base panel,
        /// and further instances are added when a scheme shows the same panel in more than one
        /// panel manager.
        /// </summary>
        private Dictionary<String, List<FloatingPanel>> schemePanels = new Dictionary<string, List<FloatingPanel>>();
        public DocumentSummary DocSummary { get; private set; }

        /// <summary>
        /// The callbacks are passed before DocSummary is created. Its setter is private, so this
        /// one object stays in use for the life of the application.
        /// </summary>
        public ExpoApplication(ReaderExpoForm aReaderExpo)
        {
            prReaderExpo = aReaderExpo;

            CoreManager.CreateInstance(aReaderExpo, aReaderExpo.CentralContainer, this.InterfaceCallback, this.InitCallbackThreadHelper, this.GetConfigCallback, this.SetConfigCallback, this.SchemeInitCallback);
            DocSummary = new DocumentSummary();
        }

        ~ExpoApplication()
        {
            // Runs when the garbage collector finalizes this object, not at a fixed point in
            // shutdown.
            CoreManager.Instance.Deinitialise();
        }

        private void InitCallbackThreadHelper()
        {
            // InitCallback touches the form and its controls, so a call arriving from another
            // thread is marshalled with Invoke, which runs it on the form's thread and waits for
            // it to finish.
            if (prReaderExpo.InvokeRequired)
            {
                prReaderExpo.Invoke(new InitCallback(this.InitCallback));
            }
            else
            {
                this.InitCallback();
            }
        }

        private void InitCallback()
        {
            prReaderExpo.OverrideKeyDown += CoreManager.Instance.KeyDownEventHandler;

            CoreManager.Instance.FeatureManager.BuildFeatures(typeof(FeatureID));
            
            // Builds one panel per value of PanelID. Adding them to schemePanels uses
            // Dictionary.Add, so two panels with the same EnumValue would throw.
            basePanels = FloatingPanelManager.BuildPanels(typeof(PanelID));

            foreach (var panel in basePanels)
            {
                schemePanels.Add(panel.PanelIDContainer.EnumValue, new List<FloatingPanel>() { panel });
            }

            // Every panel manager gets every base panel before any scheme is loaded.
            foreach (var panelManager in CoreManager.Instance.PanelManager)
            {
                foreach (var panel in basePanels)
                {
                    panelManager.Value.AddPanel(panel);
                }
            }
            
            // Schemes are loaded only after the panels exist. SchemeInitCallback reads basePanels
            // and schemePanels and needs both to be filled.
            CoreManager.Instance.SchemeManager.LoadSchemes(false);

            CoreManager.Instance.DialogueManager.BuildDialogues(typeof(DialogueID));
            // Until this point InterfaceCallback returns null, because prInterfaceMgr is still
            // unset.
            prInterfaceMgr = new InterfaceManager(prReaderExpo);
            ErrorManager.Instance.ErrorEvent += this.ErrorEventHandler;
            // The dialogues are built just above, so the scheme dialogue can be shown here as the
            // last step.
            CoreManager.Instance.DialogueManager.ActivateDialogue(new DialogueIDContainer(typeof(DialogueID), DialogueID.SchemeDialogue));
        }

        private void SchemeInitCallback(string schemeName)
        {
            if (prReaderExpo.InvokeRequired)
            {
                prReaderExpo.Invoke(new SchemeInitCallback(this.SchemeInitCallback), schemeName);
            }
            else
            {
                Int32 panelCount = 0;
                

                // First pass, over every scheme: count how often each panel ID appears across the
                // scheme's panel details. Then build extra instances until schemePanels holds at
                // least that many for the ID. For example, if two details both list ID X, X needs
                // two instances, and one more is built beside the base panel. The instances are
                // kept across schemes, so the largest count any scheme needs decides the total.
                foreach (var scheme in CoreManager.Instance.SchemeManager.Schemes)
                {
                    var panelRef = new Dictionary<String, Int32>();

                    foreach (var panel in basePanels)
                    {
                        panelRef.Add(panel.PanelIDContainer.EnumValue, 0);
                    }
                    
                    // A scheme with a single panel detail names each ID at most once, so the base
                    // instance is enough.
                    if (scheme.PanelDetails.Count > 1)
                    {
                        foreach (var panelDetail in scheme.PanelDetails)
                        {
                            foreach (var panelID in panelDetail.PanelIDs)
                            {
                                panelRef[panelID.EnumValue]++;
                            }
                        }

                        foreach(var pR in panelRef)
                        {
                            while(pR.Value > schemePanels[pR.Key].Count)
                            {
                                schemePanels[pR.Key].Add(FloatingPanelManager.BuildPanel(typeof(PanelID), pR.Key));
                            }
                        }
                    }
                }

                // Every instance, including those just built, gets the shared DocSummary.
                foreach (var pR in schemePanels)
                {
                    foreach(var panel in pR.Value)
                    {
                        if (panel is IDocumentSummary)
                        {
                            (panel as IDocumentSummary).DocSummary = DocSummary;
                        }
                    }
                }

                // Second pass, over the chosen scheme only: panelRef1 counts how many instances of
                // each ID have been handed out so far.
                Scheme scheme1 = CoreManager.Instance.SchemeManager.GetScheme(schemeName);
                panelCount = 0;

                var panelRef1 = new Dictionary<String, Int32>();

                foreach (var panel in basePanels)
                {
                    panelRef1.Add(panel.PanelIDContainer.EnumValue, 0);
                }

                foreach (var panelDetail in scheme1.PanelDetails)
                {
                    FloatingPanelManager panelManager = CoreManager.Instance.PanelManager[panelDetail.PanelName];
                    
                    // Each panel manager the scheme names gets one panel for every panel ID. If
                    // the detail lists the ID, it gets the next unused instance. Otherwise it gets
                    // instance 0. For example, if details A and B both list X, A gets X[0] and B
                    // gets X[1], while an ID Y listed by neither is added to both as Y[0].
                    foreach (var pR in schemePanels)
                    {
                        if (PanelIDsContainsValue(panelDetail.PanelIDs, pR.Key))
                        {
                            panelManager.AddPanel(pR.Value[panelRef1[pR.Key]]);
                            panelRef1[pR.Key]++;
                        }
                        else
                        {
                            panelManager.AddPanel(pR.Value[0]);
                        }
                    }

                    panelCount++;
                }
            }
        }

        /// <summary>
        /// Case-insensitive match of enumValue against the EnumValue of each container, using the
        /// invariant culture. Returns false for a null or empty list, or for a null or empty value.
        /// </summary>
        private Boolean PanelIDsContainsValue(List<EnumContainer> panelIDs, String enumValue)
        {
            if (panelIDs == null || panelIDs.Count == 0)
            {
                return false;
            }

            if (String.IsNullOrEmpty(enumValue))
            {
                return false;
            }

            foreach (var panelID in panelIDs)
            {
                if (panelID.EnumValue.Equals(enumValue, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Passes interface requests from the core to the interface manager, returning null until
        /// InitCallback has created it.
        /// </summary>
        private Object InterfaceCallback(InterfaceEventArgs aEventArgs)
        {
            if (prInterfaceMgr != null)
            {
                return prInterfaceMgr.InterfaceCallback(aEventArgs);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Error events whose ExtraData is not an ErrorCode are ignored, as are codes with no case
        /// below.
        /// </summary>
        public void ErrorEventHandler(ErrorEventArgs errorEventArgs)
        {
            if (errorEventArgs.ExtraData is ErrorCode)
            {
                var errorCode = (ErrorCode)errorEventArgs.ExtraData;

                switch (errorCode)
                {
                    case ErrorCode.ccCommandInvalidState:
                        var removeMsr = false;
                        // Uses the active scheme, or failing that the scheme named by the
                        // LastUserScheme setting. If neither is found, no panels are removed,
                        // removeMsr stays false and the scheme dialogue is reopened.
                        var oldScheme = CoreManager.Instance.SchemeManager.GetActiveScheme();
                        var oldSchemeName = ReaderExpo.Properties.Settings.Default.LastUserScheme;
                        if (oldScheme == null && !String.IsNullOrEmpty(oldSchemeName))
                        {
                            oldScheme = CoreManager.Instance.SchemeManager.GetScheme(oldSchemeName);
                        }
                        if (oldScheme != null)
                        {
                            CoreManager.Instance.DialogueManager.DeactivateAllDialogues();
                            CoreManager.Instance.SchemeManager.HideScheme(oldScheme.Name);

                            // Removes the MSR panel ID from every panel detail of every scheme,
                            // not just the failed one. removeMsr is set only when the failed
                            // scheme itself lost one.
                            foreach (Scheme scheme in CoreManager.Instance.SchemeManager.GetAllSchemes())
                            {
                                List<PanelDetails> remPanelDetails = new List<PanelDetails>();

                                foreach (PanelDetails details in scheme.PanelDetails)
                                {
                                    if (details.PanelIDs.RemoveAll((x => x.EnumValue.Equals("MSRPanel", StringComparison.InvariantCultureIgnoreCase))) > 0)
                                    {
                                        if (scheme.Name == oldScheme.Name)
                                        {
                                            removeMsr = true;
                                        }
                                    }
                                    if (details.PanelIDs.Count == 0)
                                    {
                                        remPanelDetails.Add(details);
                                    }
                                }

                                // Empty details are collected first and removed after the loop,
                                // because removing from a List while enumerating it throws. They
                                // are removed only if at least one detail would remain, so a
                                // scheme never loses all its panel details.
                                if (scheme.PanelDetails.Count > remPanelDetails.Count)
                                {
                                    foreach (var panelDetails in remPanelDetails)
                                    {
                                        scheme.PanelDetails.Remove(panelDetails);
                                    }
                                }
                            }
                        }

                        // When the failed scheme lost its MSR panel, the handler stops here
                        // without reopening the scheme dialogue.
                        if (removeMsr)
                        {
                            break;
                        }

                        CoreManager.Instance.DialogueManager.ActivateDialogue(new DialogueIDContainer(typeof(DialogueID), DialogueID.SchemeDialogue));

                        break;

                    // Same clean-up as above, but it strips both ePassport panel IDs, applies to
                    // every scheme, and leaves the scheme dialogue closed.
                    case ErrorCode.ePassportNotValid:
                        var oldScheme1 = CoreManager.Instance.SchemeManager.GetActiveScheme();
                        var oldSchemeName1 = ReaderExpo.Properties.Settings.Default.LastUserScheme;
                        if (oldScheme1 == null && !String.IsNullOrEmpty(oldSchemeName1))
                        {
                            oldScheme1 = CoreManager.Instance.SchemeManager.GetScheme(oldSchemeName1);
                        }
                        if (oldScheme1 != null)
                        {
                            CoreManager.Instance.DialogueManager.DeactivateAllDialogues();
                            CoreManager.Instance.SchemeManager.HideScheme(oldScheme1.Name);

                            foreach (Scheme scheme in CoreManager.Instance.SchemeManager.GetAllSchemes())
                            {
                                List<PanelDetails> remPanelDetails = new List<PanelDetails>();

                                foreach (PanelDetails details in scheme.PanelDetails)
                                {
                                    details.PanelIDs.RemoveAll(x => x.EnumValue.Equals("ePassportPanel", StringComparison.InvariantCultureIgnoreCase));
                                    details.PanelIDs.RemoveAll(x => x.EnumValue.Equals("ePassportImagePanel", StringComparison.InvariantCultureIgnoreCase));

                                    if (details.PanelIDs.Count == 0)
                                    {
                                        remPanelDetails.Add(details);
                                    }
                                }

                                if (scheme.PanelDetails.Count > remPanelDetails.Count)
                                {
                                    foreach (var panelDetails in remPanelDetails)
                                    {
                                        scheme.PanelDetails.Remove(panelDetails);
                                    }
                                }
                            }
                        }
                        break;

                    // These errors only bring the scheme dialogue back.
                    case ErrorCode.ccDRMStopped:
                    case ErrorCode.ePassportError:
                        CoreManager.Instance.DialogueManager.ActivateDialogue(new DialogueIDContainer(typeof(DialogueID), DialogueID.SchemeDialogue));
                        break;

                    case ErrorCode.ccDRMSamErrUnknown:
                        // Checks every panel in every panel manager by its integer ID, and for the
                        // UHF panel calls SetUnknownMemoryMap.
                        foreach (var panelManager in CoreManager.Instance.PanelManager)
                        {
                            var panelIDs = panelManager.Value.GetAllPanelIDs();

                            for (int i = 0; i < panelIDs.Count; i++)
                            {
                                var panel = panelManager.Value.GetPanel(panelIDs[i]);

                                if (panel.PanelIDContainer.IntegerValue == (Int32)PanelID.UHFPanel)
                                {
                                    (panel as UHFPanel).SetUnknownMemoryMap();
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the stored user setting for the requested key, returning null for any key not
        /// handled here.
        /// </summary>
        private Object GetConfigCallback(ConfigSetting aConfigSetting)
        {
            Object returnValue = null;

            switch (aConfigSetting)
            {
                case ConfigSetting.LastUserScheme:
                    returnValue = ReaderExpo.Properties.Settings.Default.LastUserScheme;
                    break;

                case ConfigSetting.EnableLogging:
                    returnValue = ReaderExpo.Properties.Settings.Default.LoggingEnabled;
                    break;

                case ConfigSetting.SaveImages:
                    returnValue = ReaderExpo.Properties.Settings.Default.SaveImages;
                    break;

                case ConfigSetting.SaveImagesLocation:
                    returnValue = ReaderExpo.Properties.Settings.Default.SaveImagesLocation;
                    break;

                case ConfigSetting.LastSaveImagesIndex:
                    returnValue = ReaderExpo.Properties.Settings.Default.LastSaveImagesIndex;
                    break;

                case ConfigSetting.SaveImagesEncoding:
                    returnValue = ReaderExpo.Properties.Settings.Default.SaveImagesEncoding;
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Writes the setting and saves it at once, returning true only when the key is handled and
        /// the value has the expected type. A null value fails the type check for every key, so it
        /// is never stored.
        /// </summary>
        private Boolean SetConfigCallback(ConfigSetting aConfigSetting, Object aSettingData)
        {
            Boolean returnValue = false;

            switch (aConfigSetting)
            {
                case ConfigSetting.LastUserScheme:
                    if (aSettingData is String)
                    {
                        ReaderExpo.Properties.Settings.Default.LastUserScheme = aSettingData as String;
                        ReaderExpo.Properties.Settings.Default.Save();
                        returnValue = true;
                    }

                    break;

                case ConfigSetting.EnableLogging:
                    if (aSettingData is Boolean)
                    {
                        ReaderExpo.Properties.Settings.Default.LoggingEnabled = (Boolean)aSettingData;
                        ReaderExpo.Properties.Settings.Default.Save();
                        returnValue = true;
                    }

                    break;

                case ConfigSetting.SaveImages:
                    if (aSettingData is SaveImages)
                    {
                        ReaderExpo.Properties.Settings.Default.SaveImages = (SaveImages)aSettingData;
                        ReaderExpo.Properties.Settings.Default.Save();
                        returnValue = true;
                    }
                    break;

                case ConfigSetting.SaveImagesLocation:
                    if (aSettingData is String)
                    {
                        ReaderExpo.Properties.Settings.Default.SaveImagesLocation = aSettingData as String;
                        ReaderExpo.Properties.Settings.Default.Save();
                        returnValue = true;
                    }

                    break;

                case ConfigSetting.LastSaveImagesIndex:
                    if (aSettingData is Int32)
                    {
                        ReaderExpo.Properties.Settings.Default.LastSaveImagesIndex = (Int32)aSettingData;
                        ReaderExpo.Properties.Settings.Default.Save();
                        returnValue = true;
                    }

                    break;

                case ConfigSetting.SaveImagesEncoding:
                    if (aSettingData is ImageEncoding)
                    {
                        ReaderExpo.Properties.Settings.Default.SaveImagesEncoding = (ImageEncoding)aSettingData;
                        ReaderExpo.Properties.Settings.Default.Save();
                        returnValue = true;
                    }

                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Windows Forms needs the UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The resource manager and the current UI culture are set before any form is built.
            Utilities.SetResourceManager(ReaderExpo.Resources.Application.ResourceManager, Thread.CurrentThread.CurrentUICulture);

            // Mono's settings provider saves a setting still at its default as empty, so each one is
            // set to its own value before anything is saved.
            foreach (System.Configuration.SettingsProperty vProperty in ReaderExpo.Properties.Settings.Default.Properties)
            {
                ReaderExpo.Properties.Settings.Default[vProperty.Name] = ReaderExpo.Properties.Settings.Default[vProperty.Name];
            }

            // Both calls must come before any control is created.
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main form closes.
            Application.Run(new ReaderExpoForm());
        }
    }
}
