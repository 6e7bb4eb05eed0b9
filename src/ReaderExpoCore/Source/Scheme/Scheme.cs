using System.Collections.Generic;
using System.Windows.Forms;

namespace ReaderExpoCore.Source.Scheme
{
    /// <summary>
    /// A named layout: the panels to show, grouped by panel manager, and the feature parameters
    /// that are switched on while it is shown.
    /// </summary>
    public class Scheme
    {
        #region Constructor
        /// <summary>
        /// Creates a scheme.
        /// </summary>
        public Scheme(string aName, string aDescription, Keys aHotkey, List<PanelDetails> aPanelDetails, FeatureParams aFeatureParams)
        {
            Name = aName;
            Description = aDescription;
            Hotkey = aHotkey;
            PanelDetails = aPanelDetails;
            FeatureParams = aFeatureParams;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Unique name of the scheme.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Text describing the scheme.
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Key with modifiers (Control, Alt, Shift) that shows the scheme, or Keys.None.
        /// </summary>
        public Keys Hotkey { get; }

        /// <summary>
        /// The groups of panels, one per panel manager used.
        /// </summary>
        public List<PanelDetails> PanelDetails { get; }

        /// <summary>
        /// The feature parameters of the scheme.
        /// </summary>
        public FeatureParams FeatureParams { get; }
        #endregion
    }
}
