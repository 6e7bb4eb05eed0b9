using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
    /// <summary>
    /// Light source panel for the rear ultraviolet image.
    /// </summary>
    public class UVImagePanelRear : LightSourcePanel
    {
        /// <summary>
        /// All display behaviour comes from LightSourcePanel. This class only binds it to its
        /// feature, data type and title.
        /// </summary>
        public UVImagePanelRear()
            : base(PanelID.UVImagePanelRear, FeatureID.UVImageFeatureRear, DataType.e_DataType_UVImageRearside, ReaderExpo.Resources.Application.UVImagePanelRear)
        {
            Name = "UVImagePanelRear";
        }
    }
}
