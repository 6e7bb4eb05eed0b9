using System.Collections.Generic;
using System.Drawing;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpoCore.Source.Scheme
{
    /// <summary>
    /// One group of a scheme: the panels shown by the panel manager named PanelName, with their
    /// positions keyed by the panel ID's EnumValue.
    /// </summary>
    public class PanelDetails
    {
        #region Constructor
        /// <summary>
        /// Creates a group.
        /// </summary>
        public PanelDetails(string aPanelName, List<EnumContainer> aPanelIDs, Dictionary<string, Point> aPositions)
        {
            PanelName = aPanelName;
            PanelIDs = aPanelIDs;
            Positions = aPositions;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Key of the panel manager (CoreManager.PanelManager) that shows these panels.
        /// </summary>
        public string PanelName { get; }

        /// <summary>
        /// The panels of this group, in display order.
        /// </summary>
        public List<EnumContainer> PanelIDs { get; }

        /// <summary>
        /// Positions used when the scheme is shown and written when the schemes are saved.
        /// </summary>
        internal Dictionary<string, Point> Positions { get; set; }
        #endregion
    }
}
