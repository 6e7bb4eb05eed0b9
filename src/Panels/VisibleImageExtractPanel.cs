using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
    /// <summary>
    /// Light source panel for the portrait extracted from the front visible image.
    /// </summary>
    public class VisibleImageExtractPanel : LightSourcePanel
    {
        /// <summary>
        /// All display behaviour comes from LightSourcePanel. This class only binds it to its
        /// feature, data type and title.
        /// </summary>
        public VisibleImageExtractPanel()
            : base(PanelID.VisibleImageExtractPanel, FeatureID.VisibleImageExtractFeature, DataType.ExtractedPortrait, ReaderExpo.Resources.Application.VisibleImageExtractPanel)
        {
            Name = "VisibleImageExtractPanel";
        }
    }
}
