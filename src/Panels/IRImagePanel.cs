/*
 * Panel for IR image data that adds no behaviour of its own; it passes LightSourcePanel its panel,
 * feature, data type and resource-string identifiers.
 */
using ReaderExpo.Resources;
using ReaderExpoCore.Source.Reader;
using MMM.Readers;
using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
    public partial class IRImagePanel : LightSourcePanel
    {
        #region Constructors

        public IRImagePanel() : base(PanelID.IRImagePanel, FeatureID.IRImageFeature, DataType.IRImage, Application.IRImagePanel)
        {
            InitializeComponent();
        } // IRImagePanel

        #endregion
    } // IRImagePanel
}
