using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
    /// <summary>
    /// Light source panel for the front ultraviolet image.
    /// </summary>
    public class UVImagePanel : LightSourcePanel
    {
        /// <summary>
        /// All display behaviour comes from LightSourcePanel. This class only binds it to its
        /// feature, data type and title.
        /// </summary>
        public UVImagePanel()
            : base(PanelID.UVImagePanel, FeatureID.UVImageFeature, DataType.e_DataType_UVImageFrontside, ReaderExpo.Resources.Application.UVImagePanel)
        {
            Name = "UVImagePanel";
        }
    }
}
