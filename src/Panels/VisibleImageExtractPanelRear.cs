using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
    /// <summary>
    /// Light source panel for the portrait extracted from the rear visible image.
    /// </summary>
    public class VisibleImageExtractPanelRear : LightSourcePanel
    {
        /// <summary>
        /// All display behaviour comes from LightSourcePanel. This class only binds it to its
        /// feature, data type and title.
        /// </summary>
        public VisibleImageExtractPanelRear()
            : base(PanelID.VisibleImageExtractPanelRear, FeatureID.VisibleImageExtractFeatureRear, DataType.ExtractedPortraitRear, ReaderExpo.Resources.Application.VisibleImageExtractPanelRear)
        {
            Name = "VisibleImageExtractPanelRear";
        }
    }
}
