/*
 * Rear-side counterpart of the IR image panel: it passes LightSourcePanel the rear panel, feature,
 * data type and resource-string identifiers and adds nothing else.
 */
using ReaderExpo.Resources;
using ReaderExpoCore.Source.Reader;
using MMM.Readers;
using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
    public partial class IRImagePanelRear : LightSourcePanel
    {
        #region Constructors

        public IRImagePanelRear()
            : base(PanelID.IRImagePanelRear, FeatureID.IRImageFeatureRear, DataType.IRImageRear, Application.IRImagePanelRear)
        {
            InitializeComponent();
        } // IRImagePanelRear

        #endregion
    } // IRImagePanelRear
}
