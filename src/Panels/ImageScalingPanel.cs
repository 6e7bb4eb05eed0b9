/*
 * Lets the user choose the camera scale factor (25 to 100 on the slider) and save it to the reader
 * settings. The constructor probes the reader once to learn the DPI at full scale, so each slider
 * move can show the DPI that factor would give. Save writes the slider value to the reader. Cancel
 * returns the slider to the last saved value. Both buttons stay disabled until the slider moves.
 */
using System;
using ReaderExpo.Resources;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.Feature;
using MMM.Readers;
using MMM.Readers.FullPage;

namespace ReaderExpo.Source.Panels
{
    public partial class ImageScalingPanel : FloatingPanel
    {
        /// <summary>
        /// Factor last read from or saved to the reader; Cancel restores the slider to it.
        /// </summary>
        private int lastScale;
        private int dpi;
        /// <summary>
        /// Average of x and y DPI read while the factor was 100; the slider label scales it, so 300
        /// DPI at a slider value of 50 shows 300*50/100 = 150.
        /// </summary>
        private int maxDpi;

        #region Constructors

        public ImageScalingPanel() : base(new ReaderExpoCore.Source.Utils.EnumContainer(typeof(PanelID), PanelID.ImageScalingPanel), Application.ImageScalingPanel, ReaderExpoCore.Source.FloatingWindow.Capability.None, new ReaderExpoCore.Source.Utils.EnumContainer(typeof(FeatureID), FeatureID.ImageScalingFeature))
        {
            InitializeComponent();

            label1.Text = Application.ImageScalingInfo;
            buttonCancelScale.Text = Application.Cancel;
            buttonApplyScale.Text = Application.Save;

            ReaderSettings settings;

            Reader.GetSettings(out settings);

            lastScale = trackBarImageScale.Value = (settings.puCameraSettings.scaleFactor == 0 ? 100 : settings.puCameraSettings.scaleFactor);
            settings.puCameraSettings.scaleFactor = 100;
            Reader.UpdateSettings(settings);

            Reader.GetSettings(out settings);
            maxDpi = (settings.puCameraSettings.xDPI + settings.puCameraSettings.yDPI) / 2;
            settings.puCameraSettings.scaleFactor = lastScale;
            Reader.UpdateSettings(settings);

            Reader.GetSettings(out settings);
            // DPI at the restored factor; it is used only for the first label text.
            dpi = (settings.puCameraSettings.xDPI + settings.puCameraSettings.yDPI) / 2;

            labelScaleFactor.Text = string.Format(Application.ScaleFactorDpi, dpi);

            buttonCancelScale.Enabled = false;
            buttonApplyScale.Enabled = false;

            this.ShowTimeOnHeader = false;

        } // ImageScalingPanel
        #endregion

        public override void ExtractReaderSettings(ref MMM.Readers.FullPage.ReaderSettings aSettings)
        {
            base.ExtractReaderSettings(ref aSettings);
        } // ExtractReaderSettings

        #region Event Handlers

        private void buttonApplyScale_Click(object sender, EventArgs e)
        {
            ReaderSettings settings;
            ErrorCode err = Reader.GetSettings(out settings);

            settings.puCameraSettings.scaleFactor = trackBarImageScale.Value;
            err = Reader.UpdateSettings(settings);

            // On failure the buttons stay enabled and lastScale keeps its old value, so the user
            // can retry or cancel.
            if (err == ErrorCode.Success)
            {
                buttonCancelScale.Enabled = false;
                buttonApplyScale.Enabled = false;
                lastScale = trackBarImageScale.Value;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Application.ErrorSavingChanges, err.ToString()));
            }
        } // buttonApplyScale_Click

        private void buttonCancelScale_Click(object sender, EventArgs e)
        {
            // This can raise ValueChanged, which re-enables both buttons and refreshes the label.
            // The buttons are therefore disabled only after this line.
            trackBarImageScale.Value = lastScale;

            buttonCancelScale.Enabled = false;
            buttonApplyScale.Enabled = false;
        } // buttonCancelScale_Click

        private void trackBarImageScale_ValueChanged(object sender, EventArgs e)
        {
            labelScaleFactor.Text = string.Format(Application.ScaleFactorDpi, maxDpi*trackBarImageScale.Value/100);

            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        } // trackBarImageScale_ValueChanged

        #endregion
    } // ImageScalingPanel
}
