using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
    /// <summary>
    /// Light source panel for the rear visible image. LightSourcePanel draws the face box
    /// on it because of this type, when the photo is on the rear side.
    /// </summary>
    public class VisibleImagePanelRear : LightSourcePanel
    {
        /// <summary>
        /// All display behaviour comes from LightSourcePanel. This class only binds it to its
        /// feature, data type and title.
        /// </summary>
        public VisibleImagePanelRear()
            : base(PanelID.VisibleImagePanelRear, FeatureID.VisibleImageFeatureRear, DataType.VisibleImageRear, ReaderExpo.Resources.Application.VisibleImagePanelRear)
        {
            Name = "VisibleImagePanelRear";
        }
    }
}
