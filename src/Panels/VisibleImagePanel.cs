using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
    /// <summary>
    /// Light source panel for the front visible image. LightSourcePanel draws the face box
    /// on it because of this type.
    /// </summary>
    public class VisibleImagePanel : LightSourcePanel
    {
        /// <summary>
        /// All display behaviour comes from LightSourcePanel. This class only binds it to its
        /// feature, data type and title.
        /// </summary>
        public VisibleImagePanel()
            : base(PanelID.VisibleImagePanel, FeatureID.VisibleImageFeature, DataType.VisibleImage, ReaderExpo.Resources.Application.VisibleImagePanel)
        {
            Name = "VisibleImagePanel";
        }
    }
}
