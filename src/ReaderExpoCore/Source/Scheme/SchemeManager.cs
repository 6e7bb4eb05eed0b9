using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.Utils;
using SdkReader = MMM.Readers.FullPage.Reader;

namespace ReaderExpoCore.Source.Scheme
{
    /// <summary>
    /// Loads, saves, shows and hides the schemes. The schemes file is XML:
    /// &lt;Schemes&gt;&lt;Scheme Name Description Hotkey&gt;&lt;PanelDetails PanelName&gt;&lt;Panel ID X Y/&gt;...
    /// &lt;/PanelDetails&gt;&lt;FeatureParam Name On/&gt;...&lt;/Scheme&gt;&lt;/Schemes&gt;.
    /// </summary>
    public class SchemeManager
    {
        #region Private Members
        /// <summary>
        /// The core that owns the panel managers, features and callbacks.
        /// </summary>
        private readonly CoreManager prCore;

        /// <summary>
        /// The loaded schemes in file order.
        /// </summary>
        private List<Scheme> prSchemes = new List<Scheme>();

        /// <summary>
        /// The scheme being shown, or null.
        /// </summary>
        private Scheme prActiveScheme;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates the manager for the given core.
        /// </summary>
        internal SchemeManager(CoreManager aCore)
        {
            prCore = aCore;
            prCore.CentralContainer.Resize += CentralContainerResize;
        }
        #endregion

        #region Properties
        /// <summary>
        /// All loaded schemes.
        /// </summary>
        public IEnumerable<Scheme> Schemes
        {
            get { return prSchemes; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// All loaded schemes.
        /// </summary>
        public IEnumerable<Scheme> GetAllSchemes()
        {
            return prSchemes;
        }

        /// <summary>
        /// The scheme with this name, or null.
        /// </summary>
        public Scheme GetScheme(string aName)
        {
            return prSchemes.Find(vScheme => vScheme.Name == aName);
        }

        /// <summary>
        /// The scheme being shown, or null.
        /// </summary>
        public Scheme GetActiveScheme()
        {
            return prActiveScheme;
        }

        /// <summary>
        /// True while a scheme is shown.
        /// </summary>
        public bool HasActiveScheme()
        {
            return prActiveScheme != null;
        }

        /// <summary>
        /// Loads the user's schemes, or the default schemes when the user has none or when
        /// aResetToDefaults is set; a reset also stores the defaults as the user's schemes.
        /// </summary>
        public void LoadSchemes(bool aResetToDefaults)
        {
            List<Scheme> vSchemes = null;

            if (!aResetToDefaults && File.Exists(UserSchemesPath()))
            {
                vSchemes = ReadSchemes(UserSchemesPath());
            }

            if (vSchemes == null || vSchemes.Count == 0)
            {
                vSchemes = ReadSchemes(DefaultSchemesPath());

                if (vSchemes == null)
                {
                    return;
                }

                if (aResetToDefaults)
                {
                    WriteSchemes(UserSchemesPath(), vSchemes);
                }
            }

            prSchemes = vSchemes;
        }

        /// <summary>
        /// Shows the named scheme: lets the program add the panels, lays out the panel managers,
        /// shows the panels and switches on their features. Returns false for an unknown name.
        /// </summary>
        public bool ShowScheme(string aName)
        {
            Scheme vScheme = GetScheme(aName);

            if (vScheme == null)
            {
                return false;
            }

            if (prActiveScheme != null)
            {
                HideScheme(prActiveScheme.Name);
            }

            prCore.SchemeInitCallback(aName);
            prActiveScheme = vScheme;
            LayoutManagers();

            foreach (PanelDetails vDetail in vScheme.PanelDetails)
            {
                prCore.PanelManager[vDetail.PanelName].ShowPanels(vDetail.PanelIDs, vDetail.Positions);
            }

            ApplyFeatures();
            prCore.SetConfigCallback(ConfigSetting.LastUserScheme, vScheme.Name);

            // Hotkeys reach the form only while something in it has the focus.
            if (!prCore.MainForm.ContainsFocus)
            {
                prCore.CentralContainer.Focus();
            }

            return true;
        }

        /// <summary>
        /// Hides the panels of the named scheme if it is the active one and switches its
        /// features off.
        /// </summary>
        public void HideScheme(string aName)
        {
            if (prActiveScheme == null || prActiveScheme.Name != aName)
            {
                return;
            }

            foreach (FloatingPanelManager vManager in prCore.PanelManager.Values)
            {
                vManager.HidePanels();
                vManager.Visible = false;
            }

            prActiveScheme = null;
            ApplyFeatures();
        }

        /// <summary>
        /// Returns the scheme's panels to its default layout: the positions the default schemes
        /// give a scheme of its name, else the panel manager's own placement.
        /// </summary>
        public void ResetPanelPositions(Scheme aScheme)
        {
            if (aScheme == null)
            {
                return;
            }

            Scheme vDefault = (ReadSchemes(DefaultSchemesPath()) ?? new List<Scheme>()).Find(vOther => vOther.Name == aScheme.Name);

            foreach (PanelDetails vDetail in aScheme.PanelDetails)
            {
                PanelDetails vDefaultDetail = (vDefault == null) ? null : vDefault.PanelDetails.Find(vOther => vOther.PanelName == vDetail.PanelName);
                vDetail.Positions = (vDefaultDetail == null) ? new Dictionary<string, Point>() : vDefaultDetail.Positions;

                if (aScheme == prActiveScheme)
                {
                    prCore.PanelManager[vDetail.PanelName].ShowPanels(vDetail.PanelIDs, vDetail.Positions);
                }
            }
        }

        /// <summary>
        /// Saves every scheme as the user's schemes, with the current panel positions of the
        /// active scheme.
        /// </summary>
        public void SaveSchemes()
        {
            if (prActiveScheme != null)
            {
                foreach (PanelDetails vDetail in prActiveScheme.PanelDetails)
                {
                    vDetail.Positions = new Dictionary<string, Point>(prCore.PanelManager[vDetail.PanelName].GetPanelPositions());
                }
            }

            WriteSchemes(UserSchemesPath(), prSchemes);
        }

        /// <summary>
        /// Adds the schemes of a schemes file, replacing those of the same name, and saves them as
        /// the user's schemes. A file that cannot be read raises an error and changes nothing.
        /// </summary>
        public void ImportSchemes(string aPath)
        {
            List<Scheme> vImported = ReadSchemes(aPath);

            if (vImported == null)
            {
                return;
            }

            foreach (Scheme vScheme in vImported)
            {
                int vIndex = prSchemes.FindIndex(vOld => vOld.Name == vScheme.Name);

                if (vIndex >= 0)
                {
                    prSchemes[vIndex] = vScheme;
                }
                else
                {
                    prSchemes.Add(vScheme);
                }
            }

            WriteSchemes(UserSchemesPath(), prSchemes);
        }

        /// <summary>
        /// Writes all schemes to a schemes file.
        /// </summary>
        public void ExportSchemes(string aPath)
        {
            WriteSchemes(aPath, prSchemes);
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// The panels currently shown by the active scheme (none while no scheme is active).
        /// </summary>
        internal List<FloatingPanel.FloatingPanel> GetActivePanels()
        {
            List<FloatingPanel.FloatingPanel> vPanels = new List<FloatingPanel.FloatingPanel>();

            if (prActiveScheme != null)
            {
                foreach (PanelDetails vDetail in prActiveScheme.PanelDetails)
                {
                    vPanels.AddRange(prCore.PanelManager[vDetail.PanelName].GetShownPanels());
                }
            }

            return vPanels;
        }

        /// <summary>
        /// Activates the features of the shown panels with the active scheme's parameters
        /// (deactivates all when no scheme is active) and writes the settings to the reader.
        /// </summary>
        internal void ApplyFeatures()
        {
            List<FloatingPanel.FloatingPanel> vPanels = GetActivePanels();
            List<EnumContainer> vFeatureIds = new List<EnumContainer>();
            List<EnumContainer> vParams = prActiveScheme != null ? prActiveScheme.FeatureParams.GetActiveParams() : new List<EnumContainer>();

            foreach (FloatingPanel.FloatingPanel vPanel in vPanels)
            {
                foreach (EnumContainer vFeatureId in vPanel.FeatureIDs)
                {
                    if (!vFeatureIds.Contains(vFeatureId))
                    {
                        vFeatureIds.Add(vFeatureId);
                    }
                }
            }

            MMM.Readers.FullPage.ReaderSettings vSettings;
            MMM.Readers.ErrorCode vResult = SdkReader.GetSettings(out vSettings);

            if (vResult == MMM.Readers.ErrorCode.Success)
            {
                prCore.FeatureManager.ApplyFeatures(ref vSettings, vFeatureIds, vParams);

                foreach (FloatingPanel.FloatingPanel vPanel in vPanels)
                {
                    vPanel.ExtractReaderSettings(ref vSettings);
                }

                vResult = SdkReader.UpdateSettings(vSettings);
            }

            if (vResult != MMM.Readers.ErrorCode.Success)
            {
                ErrorManager.Instance.RaiseError(DebugLevel.Error, "Applying the scheme's reader settings failed: " + vResult, null);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The default schemes file beside the program.
        /// </summary>
        private static string DefaultSchemesPath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultSchemes.xml");
        }

        /// <summary>
        /// The user's schemes file in the application-data folder.
        /// </summary>
        private static string UserSchemesPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ReaderExpo", "Schemes.xml");
        }

        /// <summary>
        /// Fills the central container with the managers of the active scheme, side by side, and
        /// hides the others.
        /// </summary>
        private void LayoutManagers()
        {
            List<FloatingPanelManager> vUsed = new List<FloatingPanelManager>();
            Size vArea = prCore.CentralContainer.ClientSize;

            foreach (PanelDetails vDetail in prActiveScheme.PanelDetails)
            {
                vUsed.Add(prCore.PanelManager[vDetail.PanelName]);
            }

            for (int i = 0; i < vUsed.Count; i++)
            {
                int vLeft = vArea.Width * i / vUsed.Count;
                int vRight = vArea.Width * (i + 1) / vUsed.Count;

                vUsed[i].Dock = DockStyle.None;
                vUsed[i].Bounds = new Rectangle(vLeft, 0, vRight - vLeft, vArea.Height);
                vUsed[i].Visible = true;
            }

            foreach (FloatingPanelManager vManager in prCore.PanelManager.Values)
            {
                if (!vUsed.Contains(vManager))
                {
                    vManager.Visible = false;
                }
            }
        }

        /// <summary>
        /// Keeps the managers filling the central container.
        /// </summary>
        private void CentralContainerResize(object aSender, EventArgs aEventArgs)
        {
            if (prActiveScheme != null)
            {
                LayoutManagers();
            }
        }

        /// <summary>
        /// Reads a schemes file; on any error raises it through the ErrorManager and returns null.
        /// </summary>
        private List<Scheme> ReadSchemes(string aPath)
        {
            try
            {
                return ParseSchemes(XDocument.Load(aPath).Root);
            }
            catch (Exception vException)
            {
                ErrorManager.Instance.RaiseError(DebugLevel.Error, string.Format("Cannot read schemes from {0}: {1}", aPath, vException.Message), null);
                return null;
            }
        }

        /// <summary>
        /// Builds the schemes of a &lt;Schemes&gt; element; throws FormatException when it is malformed.
        /// Parameters a scheme does not list take their OnByDefault value.
        /// </summary>
        private List<Scheme> ParseSchemes(XElement aRoot)
        {
            List<EnumContainer> vAllPanelIds = new List<EnumContainer>();
            List<EnumContainer> vAllParams = prCore.FeatureManager.GetAllFeatureParams();
            List<Scheme> vSchemes = new List<Scheme>();

            if (aRoot.Name != "Schemes")
            {
                throw new FormatException("the root element is not <Schemes>");
            }

            foreach (FloatingPanelManager vManager in prCore.PanelManager.Values)
            {
                vAllPanelIds.AddRange(vManager.GetAllPanelIDs());
            }

            foreach (XElement vElement in aRoot.Elements("Scheme"))
            {
                string vName = RequiredAttribute(vElement, "Name");
                List<PanelDetails> vDetails = new List<PanelDetails>();
                Dictionary<EnumContainer, bool> vListed = new Dictionary<EnumContainer, bool>();
                List<KeyValuePair<EnumContainer, bool>> vStates = new List<KeyValuePair<EnumContainer, bool>>();

                if (vSchemes.Exists(vOther => vOther.Name == vName))
                {
                    throw new FormatException("scheme '" + vName + "' is defined twice");
                }

                foreach (XElement vGroup in vElement.Elements("PanelDetails"))
                {
                    string vPanelName = RequiredAttribute(vGroup, "PanelName");
                    List<EnumContainer> vIds = new List<EnumContainer>();
                    Dictionary<string, Point> vPositions = new Dictionary<string, Point>();

                    if (!prCore.PanelManager.ContainsKey(vPanelName) || vDetails.Exists(vOther => vOther.PanelName == vPanelName))
                    {
                        throw new FormatException("scheme '" + vName + "': unknown or repeated PanelName '" + vPanelName + "'");
                    }

                    foreach (XElement vPanel in vGroup.Elements("Panel"))
                    {
                        EnumContainer vId = FindByName(vAllPanelIds, RequiredAttribute(vPanel, "ID"));

                        if (!vIds.Contains(vId))
                        {
                            vIds.Add(vId);

                            if (vPanel.Attribute("X") != null || vPanel.Attribute("Y") != null)
                            {
                                vPositions[vId.EnumValue] = new Point((int?)vPanel.Attribute("X") ?? 0, (int?)vPanel.Attribute("Y") ?? 0);
                            }
                        }
                    }

                    vDetails.Add(new PanelDetails(vPanelName, vIds, vPositions));
                }

                if (vDetails.Count == 0)
                {
                    throw new FormatException("scheme '" + vName + "' has no <PanelDetails>");
                }

                foreach (XElement vParam in vElement.Elements("FeatureParam"))
                {
                    vListed[FindByName(vAllParams, RequiredAttribute(vParam, "Name"))] = (bool?)vParam.Attribute("On") ?? true;
                }

                foreach (EnumContainer vParam in vAllParams)
                {
                    bool vOn;

                    if (!vListed.TryGetValue(vParam, out vOn))
                    {
                        OnByDefault vDefault = vParam.GetAttribute<OnByDefault>();
                        vOn = vDefault != null && vDefault.Value;
                    }

                    vStates.Add(new KeyValuePair<EnumContainer, bool>(vParam, vOn));
                }

                vSchemes.Add(new Scheme(vName, (string)vElement.Attribute("Description") ?? "", ParseHotkey((string)vElement.Attribute("Hotkey")),
                    vDetails, new FeatureParams(vStates)));
            }

            return vSchemes;
        }

        /// <summary>
        /// Writes the schemes in the schemes file format; errors are raised through the ErrorManager.
        /// </summary>
        private void WriteSchemes(string aPath, List<Scheme> aSchemes)
        {
            try
            {
                XElement vRoot = new XElement("Schemes");

                foreach (Scheme vScheme in aSchemes)
                {
                    XElement vElement = new XElement("Scheme", new XAttribute("Name", vScheme.Name), new XAttribute("Description", vScheme.Description));

                    if (vScheme.Hotkey != Keys.None)
                    {
                        vElement.Add(new XAttribute("Hotkey", FormatHotkey(vScheme.Hotkey)));
                    }

                    foreach (PanelDetails vDetail in vScheme.PanelDetails)
                    {
                        XElement vGroup = new XElement("PanelDetails", new XAttribute("PanelName", vDetail.PanelName));

                        foreach (EnumContainer vId in vDetail.PanelIDs)
                        {
                            XElement vPanel = new XElement("Panel", new XAttribute("ID", vId.EnumValue));
                            Point vPosition;

                            if (vDetail.Positions.TryGetValue(vId.EnumValue, out vPosition))
                            {
                                vPanel.Add(new XAttribute("X", vPosition.X), new XAttribute("Y", vPosition.Y));
                            }

                            vGroup.Add(vPanel);
                        }

                        vElement.Add(vGroup);
                    }

                    foreach (KeyValuePair<EnumContainer, bool> vState in vScheme.FeatureParams.States)
                    {
                        vElement.Add(new XElement("FeatureParam", new XAttribute("Name", vState.Key.EnumValue), new XAttribute("On", vState.Value)));
                    }

                    vRoot.Add(vElement);
                }

                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(aPath)));
                new XDocument(vRoot).Save(aPath);
            }
            catch (Exception vException)
            {
                ErrorManager.Instance.RaiseError(DebugLevel.Error, string.Format("Cannot write schemes to {0}: {1}", aPath, vException.Message), null);
            }
        }

        /// <summary>
        /// The value of a required, non-empty attribute.
        /// </summary>
        private static string RequiredAttribute(XElement aElement, string aName)
        {
            string vValue = (string)aElement.Attribute(aName);

            if (string.IsNullOrEmpty(vValue))
            {
                throw new FormatException("<" + aElement.Name + "> has no " + aName);
            }

            return vValue;
        }

        /// <summary>
        /// The known ID whose member name matches, ignoring case.
        /// </summary>
        private static EnumContainer FindByName(List<EnumContainer> aKnown, string aName)
        {
            EnumContainer vFound = aKnown.Find(vKnown => string.Equals(vKnown.EnumValue, aName, StringComparison.OrdinalIgnoreCase));

            if (vFound == null)
            {
                throw new FormatException("unknown name '" + aName + "'");
            }

            return vFound;
        }

        /// <summary>
        /// Parses "Ctrl+Alt+Shift+Key" (at least one modifier; Key a Keys name, or a digit).
        /// An empty text means no hotkey.
        /// </summary>
        private static Keys ParseHotkey(string aText)
        {
            Keys vHotkey = Keys.None;

            if (string.IsNullOrWhiteSpace(aText))
            {
                return vHotkey;
            }

            string[] vParts = aText.Split('+');

            for (int i = 0; i < vParts.Length - 1; i++)
            {
                switch (vParts[i].Trim().ToLowerInvariant())
                {
                    case "ctrl":
                    case "control": vHotkey |= Keys.Control; break;
                    case "alt": vHotkey |= Keys.Alt; break;
                    case "shift": vHotkey |= Keys.Shift; break;
                    default: throw new FormatException("invalid hotkey '" + aText + "'");
                }
            }

            string vKeyName = vParts[vParts.Length - 1].Trim();
            Keys vKey;

            if (vKeyName.Length == 1 && char.IsDigit(vKeyName[0]))
            {
                vKeyName = "D" + vKeyName;
            }

            if (vHotkey == Keys.None || !Enum.TryParse(vKeyName, true, out vKey) || !Enum.IsDefined(typeof(Keys), vKey)
                || (vKey & ~Keys.KeyCode) != Keys.None || vKey == Keys.None)
            {
                throw new FormatException("invalid hotkey '" + aText + "'");
            }

            return vHotkey | vKey;
        }

        /// <summary>
        /// Writes a hotkey as ParseHotkey reads it.
        /// </summary>
        private static string FormatHotkey(Keys aHotkey)
        {
            string vText = "";

            if ((aHotkey & Keys.Control) != Keys.None)
            {
                vText += "Ctrl+";
            }

            if ((aHotkey & Keys.Alt) != Keys.None)
            {
                vText += "Alt+";
            }

            if ((aHotkey & Keys.Shift) != Keys.None)
            {
                vText += "Shift+";
            }

            return vText + (aHotkey & Keys.KeyCode);
        }
        #endregion
    }
}
