/*
 * A floating panel for viewing and editing a reader's camera and data settings: image scale,
 * auto-orientation flags, anti-glare, UV ambient removal, sequential imaging, face find, glare
 * detection and two detect bits of the flap field, with a document counter beside them.
 * InitializeUI reads the reader's settings into the controls and into the last* fields, which form
 * the snapshot that Cancel restores; it runs at construction and again whenever the shared reader
 * manager raises OnSettingsCommitted. A change to a control enables Save and Cancel. Save builds a
 * full settings copy in lSettings, queues UpdateSettings to hand it over, commits, and then
 * refreshes the snapshot. Starting the data timer reverts unsaved edits and disables Clear, and
 * stopping it refreshes the count and enables Clear again.
 */
namespace ReaderExpo.Source.Panels
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ReaderExpoCore.Source;
    using ReaderExpoCore.Source.FloatingPanel;
    using ReaderExpoCore.Source.FloatingWindow;
    using ReaderExpoCore.Source.Reader;
    using ReaderExpoCore.Source.Utils;
    using MMM.Readers.FullPage;
    using MMM.Readers.Modules.Camera;

    /// <summary>
    /// CR5400 Panel.
    /// </summary>
    public class CR5400Panel : FloatingPanel
    {
        #region Variables

        /// <summary>
        /// Last scale.
        /// </summary>
        private int lastScale;

        /// <summary>
        /// The DPI of the device.
        /// </summary>
        private int dpi;

        /// <summary>
        /// The Max DPI
        /// </summary>
        private int maxDpi;

        /// <summary>
        /// Last setting for auto orientation
        /// </summary>
        private int lastAutoOrientation;

        /// <summary>
        /// Last setting for AntiGlareIR
        /// </summary>
        private bool lastAntiGlareIR;

        /// <summary>
        /// Last setting for AntiGlareVIS
        /// </summary>
        private bool lastAntiGlareVIS;

        /// <summary>
        /// original setting for AmbientRemovalUV
        /// </summary>
        private AmbientRemovalMethod originalAmbientRemovalUV;

        /// <summary>
        /// Last setting for AmbientRemovalUV
        /// </summary>
        private bool lastAmbientRemovalUV;

        /// <summary>
        /// Last setting for SeqImagingIR
        /// </summary>
        private bool lastSeqImagingIR;

        /// <summary>
        /// Last setting for SeqImagingVIS
        /// </summary>
        private bool lastSeqImagingVIS;

        /// <summary>
        /// Last setting for FaceFind
        /// </summary>
        private bool lastFaceFind;

        /// <summary>
        /// Last setting for GlareDetection
        /// </summary>
        private bool lastGlareDetection;

        /// <summary>
        /// Last setting for Software Detect
        /// </summary>
        private bool lastSoftwareDetect;

        /// <summary>
        /// Last setting for Hardware Detect
        /// </summary>
        private bool lastHardwareDetect;

        /// <summary>
        /// Reader settings to set
        /// </summary>
        private ReaderSettings lSettings;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CR5400Panel"/> class.
        /// </summary>
        public CR5400Panel() : base(new EnumContainer(typeof(PanelID), PanelID.CR5400Panel), ReaderExpo.Resources.Application.CR5400Panel, Capability.None, new EnumContainer(typeof(FeatureID), FeatureID.CR5400Feature))
        {
            // The controls must exist before InitializeUI writes to them, so this call has to come
            // first.
            this.InitializeComponent();
            this.InitializeUI();

            // Stopping the timer refreshes the document count, and starting it discards unsaved
            // edits through the Cancel handler.
            this.OnStopDataTimer += CR5400Panel_OnStopDataTimer;
            this.OnStartDataTimer += CR5400Panel_OnStartDataTimer;

            // The manager is reached through CoreManager.Instance, so this handler is registered
            // with a shared manager until Dispose removes it.
            CoreManager.Instance.ReaderManager.OnSettingsCommitted += HandleOnSettingsCommitted;
        }
        #endregion

        #region Public Members

        /// <summary>
        /// Reloads every control and snapshot field from the reader, so any unsaved edits in the
        /// panel are discarded.
        /// </summary>
        private void HandleOnSettingsCommitted(ReaderSettings settings)
        {
            this.InitializeUI();
        }

        /// <summary>
        /// Fills the controls from the reader's current settings and records the same values in the
        /// last* fields. On the first call it also measures maxDpi, the DPI at full scale, which
        /// trackBarImageScale_ValueChanged uses for its label.
        /// </summary>
        private void InitializeUI()
        {
            buttonCancelScale.Text = ReaderExpo.Resources.Application.Cancel;
            buttonApplyScale.Text = ReaderExpo.Resources.Application.Save;

            ReaderSettings settings;
            // Every read of the reader's settings here and in Save goes through this GetSettings
            // out-parameter call.
            Reader.GetSettings(out settings);

            // A stored factor of 0 is shown as 100, which is full scale. The stored value must lie
            // within the bar's 25–100 range, because TrackBar.Value rejects values outside Minimum
            // and Maximum.
            this.lastScale = trackBarImageScale.Value = ((settings.puCameraSettings.scaleFactor == 0) ? 100 : settings.puCameraSettings.scaleFactor);
            // maxDpi is 0 only before the first measurement. The DPI is measured by writing scale
            // 100, reading back what the reader reports, and then writing lastScale back.
            if (maxDpi == 0)
            {
                settings.puCameraSettings.scaleFactor = 100;
                Reader.UpdateSettings(settings);
                Reader.GetSettings(out settings);
                // Integer average of the two axes: xDPI 600 and yDPI 400 give 500, and 301 with
                // 300 gives 300, because the division truncates.
                this.maxDpi = (settings.puCameraSettings.xDPI + settings.puCameraSettings.yDPI) / 2;
                settings.puCameraSettings.scaleFactor = this.lastScale;
                Reader.UpdateSettings(settings);
                // Re-read so that the DPI computed below reflects the restored scale and not the
                // temporary 100.
                Reader.GetSettings(out settings);
            }

            // The DPI at the current scale, averaged the same way as maxDpi.
            this.dpi = (settings.puCameraSettings.xDPI + settings.puCameraSettings.yDPI) / 2;
            labelScaleFactor.Text = string.Format(ReaderExpo.Resources.Application.ScaleFactorDpi, this.dpi);
            // The same ValueChanged handler also enabled both buttons.
            buttonCancelScale.Enabled = false;
            buttonApplyScale.Enabled = false;

            // The count comes from the reader each time and is not cached in the panel.
            labelDocumentCountValue.Text = Reader.GetDocumentCount().ToString();

            // Bit flags: 1 is MRZ, 2 is Mag, 8 is Barcode and 16 is Photo. For example, 0x69
            // (1+8+0x20+0x40) checks MRZ and Barcode; the 0x20 and 0x40 bits that Save adds for
            // Barcode have no box of their own.
            this.lastAutoOrientation = settings.puDataToSend.autoOrientation;
            checkBoxMRZ.Checked = ((this.lastAutoOrientation & 1) > 0);
            checkBoxMagstripeTop.Checked = ((this.lastAutoOrientation & 2) > 0);
            checkBoxBarcode.Checked = ((this.lastAutoOrientation & 8) > 0);
            checkBoxPhoto.Checked = ((this.lastAutoOrientation & 16) > 0);
            // Anti-Glare 
            lastAntiGlareIR = checkBoxAntiGlareIR.Checked = settings.puCameraSettings.ir.puUseAntiGlare;
            lastAntiGlareVIS = checkBoxAntiGlareVIS.Checked = settings.puCameraSettings.vis.puUseAntiGlare;
            // When this box turns on, its handler unchecks the IR anti-glare box set just above.
            // lastAntiGlareIR keeps the value read from the reader even so.
            lastGlareDetection = checkBoxGlareDetection.Checked = settings.puImageSettings.allowGlareDetection;

            // Ambient Removal
            originalAmbientRemovalUV = settings.puCameraSettings.uv.puAmbientRemoval;
            // The box holds only on or off, so the exact method is kept in
            // originalAmbientRemovalUV for Save to write back.
            lastAmbientRemovalUV = checkBoxAmbientRemovalUV.Checked = (originalAmbientRemovalUV != AmbientRemovalMethod.ARM_NONE);

            // Sequential Imaging
            lastSeqImagingIR = checkBoxSeqImagingIR.Checked = settings.puCameraSettings.ir.puUseSequentialImaging;
            lastSeqImagingVIS = checkBoxSeqImagingVIS.Checked = settings.puCameraSettings.vis.puUseSequentialImaging;

            // The sequential-imaging boxes can be edited only when puSplitImage is set, but Save
            // writes their Checked values in either case.
            checkBoxSeqImagingIR.Enabled = settings.puCameraSettings.puSplitImage;
            checkBoxSeqImagingVIS.Enabled = settings.puCameraSettings.puSplitImage;

            // FaceFind
            lastFaceFind = checkBoxFaceFind.Checked = settings.puImageSettings.faceFind;

            // Detection Detect
            lastSoftwareDetect = checkBoxSoftwareDetect.Checked = ((settings.puCameraSettings.flap & 0x08) == 0x08);
            // Software is set before hardware, so when both flap bits are set, the hardware
            // handler unchecks the software box. lastSoftwareDetect still records the reader's
            // bit.
            lastHardwareDetect = checkBoxHardwareDetect.Checked = ((settings.puCameraSettings.flap & 0x20) == 0x20);

            // The boxes' CheckedChanged handlers enable both buttons when a box changes, so they
            // are turned off again.
            buttonCancelScale.Enabled = false;
            buttonApplyScale.Enabled = false;
        }

        /// <summary>
        /// Adds nothing to the base behaviour; this panel's own values reach the reader only
        /// through the Save button.
        /// </summary>
        public override void ExtractReaderSettings(ref ReaderSettings aSettings)
        {
            base.ExtractReaderSettings(ref aSettings);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Handles the Click event of the buttonApplyScale control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonApplyScale_Click(object sender, EventArgs e)
        {
            // Starts from a fresh read so that fields this panel does not show keep the reader's
            // current values. lSettings is a field because UpdateSettings reads it later.
            Reader.GetSettings(out lSettings);
            lSettings.puCameraSettings.scaleFactor = trackBarImageScale.Value;

            // Rebuilt from zero, so any bits the reader had that no box maps to are dropped. For
            // example, MRZ plus Barcode gives 1|8|0x20|0x40 = 0x69 = 105.
            int autoOrientation = 0;

            if (checkBoxMRZ.Checked)
            {
                autoOrientation |= 1;
            }
            if (checkBoxMagstripeTop.Checked)
            {
                autoOrientation |= 2;
            }
            // Barcode also sets 0x20 and 0x40. InitializeUI and Cancel never read those two bits
            // back.
            if (checkBoxBarcode.Checked)
            {
                autoOrientation |= 8;
                // PDF417 data is split in to two zones :- left and right
                autoOrientation |= 0x20;
                autoOrientation |= 0x40;
            }
            if (checkBoxPhoto.Checked)
            {
                autoOrientation |= 16;
            }
            lSettings.puDataToSend.autoOrientation = autoOrientation;
            
            lSettings.puCameraSettings.ir.puUseAntiGlare = checkBoxAntiGlareIR.Checked;
            lSettings.puCameraSettings.vis.puUseAntiGlare = checkBoxAntiGlareVIS.Checked;
            lSettings.puImageSettings.allowGlareDetection = checkBoxGlareDetection.Checked;

            // Checked writes back the method read at load time, or ARM_ON when that was ARM_NONE;
            // unchecked writes ARM_NONE.
            lSettings.puCameraSettings.uv.puAmbientRemoval = (checkBoxAmbientRemovalUV.Checked ? ((originalAmbientRemovalUV != AmbientRemovalMethod.ARM_NONE) ? originalAmbientRemovalUV : AmbientRemovalMethod.ARM_ON) : AmbientRemovalMethod.ARM_NONE);

            lSettings.puCameraSettings.ir.puUseSequentialImaging = checkBoxSeqImagingIR.Checked;
            lSettings.puCameraSettings.vis.puUseSequentialImaging = checkBoxSeqImagingVIS.Checked;

            lSettings.puImageSettings.faceFind = checkBoxFaceFind.Checked;

            // Video Detect Settings
            lSettings.puCameraSettings.flap &= ~(0x08 | 0x20);
            // The detect handlers keep at most one of the two boxes checked, so at most one of
            // these bits is set from here. The other flap bits are kept, because only 0x08 and
            // 0x20 were cleared above.
            if (checkBoxSoftwareDetect.Checked)
                lSettings.puCameraSettings.flap |= 0x08;
            if (checkBoxHardwareDetect.Checked)
                lSettings.puCameraSettings.flap |= 0x20;

            try
            {
                // The queued UpdateSettings callback replaces the settings it is given with
                // lSettings, and the commit then applies the queued change. If either call throws,
                // the snapshot and the buttons are left as they were, and the edits stay in the
                // controls.
                CoreManager.Instance.ReaderManager.EnqueueSettingsChangeRequest(UpdateSettings);
                CoreManager.Instance.ReaderManager.CommitSettingChanges();
                buttonCancelScale.Enabled = false;
                buttonApplyScale.Enabled = false;
                // Refreshing the snapshot makes Cancel return to the values just saved rather than
                // to those loaded earlier.
                lastScale = trackBarImageScale.Value;
                buttonCancelScale.Enabled = false;
                buttonApplyScale.Enabled = false;

                lastAutoOrientation = autoOrientation;
                lastAntiGlareIR = lSettings.puCameraSettings.ir.puUseAntiGlare;
                lastAntiGlareVIS = lSettings.puCameraSettings.vis.puUseAntiGlare;
                lastGlareDetection = lSettings.puImageSettings.allowGlareDetection;

                // Only on or off is recorded, which matches what the UV box can show.
                lastAmbientRemovalUV = (lSettings.puCameraSettings.uv.puAmbientRemoval != AmbientRemovalMethod.ARM_NONE);
                lastSeqImagingIR = lSettings.puCameraSettings.ir.puUseSequentialImaging;
                lastSeqImagingVIS = lSettings.puCameraSettings.vis.puUseSequentialImaging;

                lastFaceFind = lSettings.puImageSettings.faceFind;

                // Decoded with the same masks that InitializeUI uses, so Cancel restores exactly
                // these two bits.
                lastSoftwareDetect = ((lSettings.puCameraSettings.flap & 0x08) == 0x08);
                lastHardwareDetect = ((lSettings.puCameraSettings.flap & 0x20) == 0x20);
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace in the message box.
                MessageBox.Show(string.Format(ReaderExpo.Resources.Application.ErrorSavingChanges, ex.ToString()));
            }
        }

        /// <summary>
        /// The callback queued by Save, which swaps in the whole lSettings built there. It needs to
        /// run after Save has filled lSettings.
        /// </summary>
        private void UpdateSettings(ref ReaderSettings settings)
        {
            settings = lSettings;
        }

        /// <summary>
        /// Handles the Click event of the Cancel Button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonCancelScale_Click(object sender, EventArgs e)
        {
            // Setting the bar runs ValueChanged, which recalculates the label from maxDpi and
            // enables both buttons again.
            trackBarImageScale.Value = this.lastScale;

            buttonCancelScale.Enabled = false;
            buttonApplyScale.Enabled = false;

            // Restores only the four bits that have boxes.
            checkBoxMRZ.Checked = ((lastAutoOrientation & 1) > 0);
            checkBoxMagstripeTop.Checked = ((lastAutoOrientation & 2) > 0);
            checkBoxBarcode.Checked = ((lastAutoOrientation & 8) > 0);
            checkBoxPhoto.Checked = ((lastAutoOrientation & 16) > 0);

            checkBoxAntiGlareIR.Checked = lastAntiGlareIR;
            checkBoxAntiGlareVIS.Checked = lastAntiGlareVIS;
            // Restored after IR anti-glare: if this box changes to checked, its handler unchecks
            // IR again.
            checkBoxGlareDetection.Checked = lastGlareDetection;

            checkBoxAmbientRemovalUV.Checked = lastAmbientRemovalUV;

            checkBoxSeqImagingIR.Checked = lastSeqImagingIR;
            checkBoxSeqImagingVIS.Checked = lastSeqImagingVIS;

            checkBoxFaceFind.Checked = lastFaceFind;

            checkBoxSoftwareDetect.Checked = lastSoftwareDetect;
            // Restored after software detect: if this box changes to checked, its handler unchecks
            // software detect.
            checkBoxHardwareDetect.Checked = lastHardwareDetect;

            // The restores above run CheckedChanged handlers that enable both buttons, so both are
            // disabled again here at the end.
            buttonCancelScale.Enabled = false;
            buttonApplyScale.Enabled = false;
        }

        /// <summary>
        /// Shows the DPI projected from the bar, maxDpi × value / 100 in integer math. For example,
        /// maxDpi 500 at 33 gives 165. At load time the label shows the reader's own reported DPI
        /// instead.
        /// </summary>
        private void trackBarImageScale_ValueChanged(object sender, EventArgs e)
        {
            // If maxDpi is still 0, the label reads 0 regardless of the bar.
            this.labelScaleFactor.Text = string.Format(ReaderExpo.Resources.Application.ScaleFactorDpi, this.maxDpi * trackBarImageScale.Value / 100);
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        private void CR5400Panel_OnStopDataTimer(object sender, DataTimerEventArgs e)
        {
            // The counter is read once the timer stops, and Clear is enabled again at that point.
            labelDocumentCountValue.Text = Reader.GetDocumentCount().ToString();
            buttonClear.Enabled = true;
        }

        private void CR5400Panel_OnStartDataTimer(object sender, DataTimerEventArgs e)
        {
            // Clear stays disabled while the timer runs.
            buttonClear.Enabled = false;
            // Passing null arguments reuses Cancel to throw away unsaved edits before data
            // collection starts.
            buttonCancelScale_Click(this, null);
        }

        /// <summary>
        /// Handles the Click event of the buttonClear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // The label is re-read from the reader after clearing rather than set to 0.
            Reader.ClearDocumentCounter();
            labelDocumentCountValue.Text = Reader.GetDocumentCount().ToString();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxMRZ control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxMRZ_CheckedChanged(object sender, EventArgs e)
        {
            // Like every CheckedChanged handler here, this one fires on changes made by code as
            // well, including those from InitializeUI and Cancel, so those methods disable both
            // buttons again afterwards.
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxMagstripeTop control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxMagstripeTop_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxBarcode control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxBarcode_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxAntiGlareIR control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxAntiGlareIR_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxAntiGlareVIS control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxAntiGlareVIS_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxAmbientRemovalUV control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxAmbientRemovalUV_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxSeqImagingIR control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxSeqImagingIR_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxSeqImagingVIS control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxSeqImagingVIS_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxPhoto control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxPhoto_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxFaceFind control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxFaceFind_CheckedChanged(object sender, EventArgs e)
        {
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Glare detection and IR anti-glare are kept from both being checked by this handler.
        /// Turning glare detection off leaves the IR box as it is.
        /// </summary>
        private void checkBoxGlareDetection_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxGlareDetection.Checked)
            {
                // Unchecking IR runs its own handler, which only enables the buttons.
                checkBoxAntiGlareIR.Checked = false;
            }
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxSoftwareDetect control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxSoftwareDetect_CheckedChanged(object sender, EventArgs e)
        {
            // Software and hardware detect are kept from both being checked. Unchecking either box
            // leaves the other unchanged.
            if (checkBoxSoftwareDetect.Checked)
            {
                // This runs the hardware handler, which does not touch software detect because
                // that box is now unchecked.
                checkBoxHardwareDetect.Checked = false;
            }
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxHardwareDetect control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void checkBoxHardwareDetect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxHardwareDetect.Checked)
            {
                // Mirror of the software handler, so checking either box clears the other.
                checkBoxSoftwareDetect.Checked = false;
            }
            buttonCancelScale.Enabled = true;
            buttonApplyScale.Enabled = true;
        }

        #endregion Event Handlers

        #region Controls

        /// <summary>
        /// The track bar for image scale.
        /// </summary>
        private TrackBar trackBarImageScale;

        /// <summary>
        /// The label for scale factor.
        /// </summary>
        private Label labelScaleFactor;

        /// <summary>
        /// The button to apply scale.
        /// </summary>
        private Button buttonApplyScale;

        /// <summary>
        /// The button to cancel scale.
        /// </summary>
        private Button buttonCancelScale;

        /// <summary>
        /// The label for full scale.
        /// </summary>
        private Label labelFullScale;

        /// <summary>
        /// GroupBox for scale factor.
        /// </summary>
        private GroupBox groupBoxScaleFactor;

        /// <summary>
        /// GroupBox for orientation.
        /// </summary>
        private GroupBox groupBoxOrientation;

        /// <summary>
        /// GroupBox for document counter
        /// </summary>
        private GroupBox groupBoxDocumentCounter;

        /// <summary>
        /// GroupBox for ambient removal
        /// </summary>
        private GroupBox groupBoxAmbientRemoval;

        /// <summary>
        /// GroupBox for anti-glare
        /// </summary>
        private GroupBox groupBoxAntiGlare;

        /// <summary>
        /// Label for Document count value
        /// </summary>
        private Label labelDocumentCountValue;

        /// <summary>
        /// Label for document count
        /// </summary>
        private Label labelDocumentCount;

        /// <summary>
        /// Button for clear
        /// </summary>
        private Button buttonClear;

        /// <summary>
        /// Checkbox for barcode
        /// </summary>
        private CheckBox checkBoxBarcode;

        /// <summary>
        /// Checkbox for magstripetop
        /// </summary>
        private CheckBox checkBoxMagstripeTop;

        /// <summary>
        /// Checkbox for MRZ
        /// </summary>
        private CheckBox checkBoxMRZ;

        /// <summary>
        /// Checkbox for Ambient Removal UV
        /// </summary>
        private CheckBox checkBoxAmbientRemovalUV;

        /// <summary>
        /// Checkbox for Anti-Glare VIS
        /// </summary>
        private CheckBox checkBoxAntiGlareVIS;

        /// <summary>
        /// Checkbox for Anti-Glare IR
        /// </summary>
        private CheckBox checkBoxAntiGlareIR;

        /// <summary>
        /// GroupBox for Sequential Imaging
        /// </summary>
        private GroupBox groupBoxSequentialImaging;

        /// <summary>
        /// Checkbox for Sequential Imaging VIS
        /// </summary>
        private CheckBox checkBoxSeqImagingVIS;

        /// <summary>
        /// Checkbox for Sequential Imaging IR
        /// </summary>
        private CheckBox checkBoxSeqImagingIR;

        /// <summary>
        /// Checkbox for Photo
        /// </summary>
        private CheckBox checkBoxPhoto;

        /// <summary>
        /// Checkbox for Face Find
        /// </summary>
        private CheckBox checkBoxFaceFind;

        /// <summary>
        /// Checkbox for Glare Detection
        /// </summary>
        private CheckBox checkBoxGlareDetection;

        /// <summary>
        /// Checkbox for video detection - Hardware
        /// </summary>
        private CheckBox checkBoxHardwareDetect;

        /// <summary>
        /// Checkbox for video detection - Software
        /// </summary>
        private CheckBox checkBoxSoftwareDetect;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when disposing managed resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The shared manager must not keep reloading a disposed panel.
            if (disposing)
            {
                CoreManager.Instance.ReaderManager.OnSettingsCommitted -= HandleOnSettingsCommitted;
            }
            // The base panel's cleanup runs last, after this panel's handler has been removed from
            // the shared manager.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.trackBarImageScale = new System.Windows.Forms.TrackBar();
            this.labelScaleFactor = new System.Windows.Forms.Label();
            this.buttonApplyScale = new System.Windows.Forms.Button();
            this.labelFullScale = new System.Windows.Forms.Label();
            this.buttonCancelScale = new System.Windows.Forms.Button();
            this.groupBoxScaleFactor = new System.Windows.Forms.GroupBox();
            this.groupBoxDocumentCounter = new System.Windows.Forms.GroupBox();
            this.labelDocumentCountValue = new System.Windows.Forms.Label();
            this.labelDocumentCount = new System.Windows.Forms.Label();
            this.buttonClear = new System.Windows.Forms.Button();
            this.groupBoxOrientation = new System.Windows.Forms.GroupBox();
            this.checkBoxPhoto = new System.Windows.Forms.CheckBox();
            this.checkBoxBarcode = new System.Windows.Forms.CheckBox();
            this.checkBoxMagstripeTop = new System.Windows.Forms.CheckBox();
            this.checkBoxMRZ = new System.Windows.Forms.CheckBox();
            this.groupBoxAntiGlare = new System.Windows.Forms.GroupBox();
            this.checkBoxAntiGlareVIS = new System.Windows.Forms.CheckBox();
            this.checkBoxAntiGlareIR = new System.Windows.Forms.CheckBox();
            this.groupBoxAmbientRemoval = new System.Windows.Forms.GroupBox();
            this.checkBoxAmbientRemovalUV = new System.Windows.Forms.CheckBox();
            this.groupBoxSequentialImaging = new System.Windows.Forms.GroupBox();
            this.checkBoxSeqImagingVIS = new System.Windows.Forms.CheckBox();
            this.checkBoxSeqImagingIR = new System.Windows.Forms.CheckBox();
            this.checkBoxFaceFind = new System.Windows.Forms.CheckBox();
            this.checkBoxGlareDetection = new System.Windows.Forms.CheckBox();
            this.checkBoxHardwareDetect = new System.Windows.Forms.CheckBox();
            this.checkBoxSoftwareDetect = new System.Windows.Forms.CheckBox();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarImageScale)).BeginInit();
            this.groupBoxScaleFactor.SuspendLayout();
            this.groupBoxDocumentCounter.SuspendLayout();
            this.groupBoxOrientation.SuspendLayout();
            this.groupBoxAntiGlare.SuspendLayout();
            this.groupBoxAmbientRemoval.SuspendLayout();
            this.groupBoxSequentialImaging.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentArea
            // 
            this.ContentArea.Controls.Add(this.checkBoxSoftwareDetect);
            this.ContentArea.Controls.Add(this.checkBoxHardwareDetect);
            this.ContentArea.Controls.Add(this.checkBoxFaceFind);
            this.ContentArea.Controls.Add(this.groupBoxSequentialImaging);
            this.ContentArea.Controls.Add(this.groupBoxAmbientRemoval);
            this.ContentArea.Controls.Add(this.groupBoxAntiGlare);
            this.ContentArea.Controls.Add(this.groupBoxOrientation);
            this.ContentArea.Controls.Add(this.groupBoxDocumentCounter);
            this.ContentArea.Controls.Add(this.groupBoxScaleFactor);
            this.ContentArea.Controls.Add(this.buttonCancelScale);
            this.ContentArea.Controls.Add(this.buttonApplyScale);
            this.ContentArea.Size = new System.Drawing.Size(300, 385);
            // 
            // HeaderArea
            // 
            this.HeaderArea.Size = new System.Drawing.Size(300, 30);
            // 
            // Seperator
            // 
            this.Seperator.Size = new System.Drawing.Size(300, 5);
            // 
            // Main
            // 
            this.Main.Size = new System.Drawing.Size(310, 430);
            // 
            // DummyContentArea
            // 
            this.DummyContentArea.Size = new System.Drawing.Size(300, 385);
            // 
            // trackBarImageScale
            // 
            this.trackBarImageScale.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarImageScale.Location = new System.Drawing.Point(9, 35);
            this.trackBarImageScale.Maximum = 100;
            this.trackBarImageScale.Minimum = 25;
            this.trackBarImageScale.Name = "trackBarImageScale";
            this.trackBarImageScale.Size = new System.Drawing.Size(161, 45);
            this.trackBarImageScale.TabIndex = 0;
            this.trackBarImageScale.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarImageScale.Value = 25;
            this.trackBarImageScale.ValueChanged += new System.EventHandler(this.trackBarImageScale_ValueChanged);
            // 
            // labelScaleFactor
            // 
            this.labelScaleFactor.AutoSize = true;
            this.labelScaleFactor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelScaleFactor.Location = new System.Drawing.Point(6, 16);
            this.labelScaleFactor.Name = "labelScaleFactor";
            this.labelScaleFactor.Size = new System.Drawing.Size(88, 16);
            this.labelScaleFactor.TabIndex = 1;
            this.labelScaleFactor.Text = "Scale Factor";
            // 
            // buttonApplyScale
            // 
            this.buttonApplyScale.Location = new System.Drawing.Point(206, 353);
            this.buttonApplyScale.Name = "buttonApplyScale";
            this.buttonApplyScale.Size = new System.Drawing.Size(93, 27);
            this.buttonApplyScale.TabIndex = 2;
            this.buttonApplyScale.Text = "Save";
            this.buttonApplyScale.UseVisualStyleBackColor = true;
            this.buttonApplyScale.Click += new System.EventHandler(this.buttonApplyScale_Click);
            // 
            // labelFullScale
            // 
            this.labelFullScale.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFullScale.Location = new System.Drawing.Point(176, 35);
            this.labelFullScale.Name = "labelFullScale";
            this.labelFullScale.Size = new System.Drawing.Size(104, 45);
            this.labelFullScale.TabIndex = 3;
            this.labelFullScale.Text = "Full Scale";
            // 
            // buttonCancelScale
            // 
            this.buttonCancelScale.Location = new System.Drawing.Point(107, 353);
            this.buttonCancelScale.Name = "buttonCancelScale";
            this.buttonCancelScale.Size = new System.Drawing.Size(93, 27);
            this.buttonCancelScale.TabIndex = 4;
            this.buttonCancelScale.Text = "Cancel";
            this.buttonCancelScale.UseVisualStyleBackColor = true;
            this.buttonCancelScale.Click += new System.EventHandler(this.buttonCancelScale_Click);
            // 
            // groupBoxScaleFactor
            // 
            this.groupBoxScaleFactor.Controls.Add(this.labelScaleFactor);
            this.groupBoxScaleFactor.Controls.Add(this.trackBarImageScale);
            this.groupBoxScaleFactor.Controls.Add(this.labelFullScale);
            this.groupBoxScaleFactor.Location = new System.Drawing.Point(6, 6);
            this.groupBoxScaleFactor.Name = "groupBoxScaleFactor";
            this.groupBoxScaleFactor.Size = new System.Drawing.Size(289, 90);
            this.groupBoxScaleFactor.TabIndex = 6;
            this.groupBoxScaleFactor.TabStop = false;
            this.groupBoxScaleFactor.Text = "Image Scaling";
            // 
            // groupBoxDocumentCounter
            // 
            this.groupBoxDocumentCounter.Controls.Add(this.labelDocumentCountValue);
            this.groupBoxDocumentCounter.Controls.Add(this.labelDocumentCount);
            this.groupBoxDocumentCounter.Controls.Add(this.buttonClear);
            this.groupBoxDocumentCounter.Location = new System.Drawing.Point(6, 102);
            this.groupBoxDocumentCounter.Name = "groupBoxDocumentCounter";
            this.groupBoxDocumentCounter.Size = new System.Drawing.Size(289, 47);
            this.groupBoxDocumentCounter.TabIndex = 7;
            this.groupBoxDocumentCounter.TabStop = false;
            this.groupBoxDocumentCounter.Text = "Document Counter";
            // 
            // labelDocumentCountValue
            // 
            this.labelDocumentCountValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDocumentCountValue.Location = new System.Drawing.Point(98, 16);
            this.labelDocumentCountValue.Name = "labelDocumentCountValue";
            this.labelDocumentCountValue.Size = new System.Drawing.Size(106, 23);
            this.labelDocumentCountValue.TabIndex = 5;
            this.labelDocumentCountValue.Text = "0";
            this.labelDocumentCountValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDocumentCount
            // 
            this.labelDocumentCount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDocumentCount.Location = new System.Drawing.Point(6, 16);
            this.labelDocumentCount.Name = "labelDocumentCount";
            this.labelDocumentCount.Size = new System.Drawing.Size(86, 23);
            this.labelDocumentCount.TabIndex = 4;
            this.labelDocumentCount.Text = "Count:";
            this.labelDocumentCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(205, 16);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 3;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // groupBoxOrientation
            // 
            this.groupBoxOrientation.Controls.Add(this.checkBoxPhoto);
            this.groupBoxOrientation.Controls.Add(this.checkBoxBarcode);
            this.groupBoxOrientation.Controls.Add(this.checkBoxMagstripeTop);
            this.groupBoxOrientation.Controls.Add(this.checkBoxMRZ);
            this.groupBoxOrientation.Location = new System.Drawing.Point(6, 155);
            this.groupBoxOrientation.Name = "groupBoxOrientation";
            this.groupBoxOrientation.Size = new System.Drawing.Size(289, 47);
            this.groupBoxOrientation.TabIndex = 8;
            this.groupBoxOrientation.TabStop = false;
            this.groupBoxOrientation.Text = "Document Orientation";
            // 
            // checkBoxPhoto
            // 
            this.checkBoxPhoto.AutoSize = true;
            this.checkBoxPhoto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxPhoto.Location = new System.Drawing.Point(221, 19);
            this.checkBoxPhoto.Name = "checkBoxPhoto";
            this.checkBoxPhoto.Size = new System.Drawing.Size(64, 20);
            this.checkBoxPhoto.TabIndex = 12;
            this.checkBoxPhoto.Text = "Photo";
            this.checkBoxPhoto.UseVisualStyleBackColor = true;
            this.checkBoxPhoto.CheckedChanged += new System.EventHandler(this.checkBoxPhoto_CheckedChanged);
            // 
            // checkBoxBarcode
            // 
            this.checkBoxBarcode.AutoSize = true;
            this.checkBoxBarcode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBarcode.Location = new System.Drawing.Point(71, 19);
            this.checkBoxBarcode.Name = "checkBoxBarcode";
            this.checkBoxBarcode.Size = new System.Drawing.Size(80, 20);
            this.checkBoxBarcode.TabIndex = 11;
            this.checkBoxBarcode.Text = "Barcode";
            this.checkBoxBarcode.UseVisualStyleBackColor = true;
            this.checkBoxBarcode.CheckedChanged += new System.EventHandler(this.checkBoxBarcode_CheckedChanged);
            // 
            // checkBoxMagstripeTop
            // 
            this.checkBoxMagstripeTop.AutoSize = true;
            this.checkBoxMagstripeTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMagstripeTop.Location = new System.Drawing.Point(159, 19);
            this.checkBoxMagstripeTop.Name = "checkBoxMagstripeTop";
            this.checkBoxMagstripeTop.Size = new System.Drawing.Size(54, 20);
            this.checkBoxMagstripeTop.TabIndex = 10;
            this.checkBoxMagstripeTop.Text = "Mag";
            this.checkBoxMagstripeTop.UseVisualStyleBackColor = true;
            this.checkBoxMagstripeTop.CheckedChanged += new System.EventHandler(this.checkBoxMagstripeTop_CheckedChanged);
            // 
            // checkBoxMRZ
            // 
            this.checkBoxMRZ.AutoSize = true;
            this.checkBoxMRZ.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxMRZ.Location = new System.Drawing.Point(9, 19);
            this.checkBoxMRZ.Name = "checkBoxMRZ";
            this.checkBoxMRZ.Size = new System.Drawing.Size(54, 20);
            this.checkBoxMRZ.TabIndex = 9;
            this.checkBoxMRZ.Text = "MRZ";
            this.checkBoxMRZ.UseVisualStyleBackColor = true;
            this.checkBoxMRZ.CheckedChanged += new System.EventHandler(this.checkBoxMRZ_CheckedChanged);
            // 
            // groupBoxAntiGlare
            // 
            this.groupBoxAntiGlare.Controls.Add(this.checkBoxGlareDetection);
            this.groupBoxAntiGlare.Controls.Add(this.checkBoxAntiGlareVIS);
            this.groupBoxAntiGlare.Controls.Add(this.checkBoxAntiGlareIR);
            this.groupBoxAntiGlare.Location = new System.Drawing.Point(6, 208);
            this.groupBoxAntiGlare.Name = "groupBoxAntiGlare";
            this.groupBoxAntiGlare.Size = new System.Drawing.Size(142, 73);
            this.groupBoxAntiGlare.TabIndex = 9;
            this.groupBoxAntiGlare.TabStop = false;
            this.groupBoxAntiGlare.Text = "Anti-Glare";
            // 
            // checkBoxAntiGlareVIS
            // 
            this.checkBoxAntiGlareVIS.AutoSize = true;
            this.checkBoxAntiGlareVIS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAntiGlareVIS.Location = new System.Drawing.Point(73, 19);
            this.checkBoxAntiGlareVIS.Name = "checkBoxAntiGlareVIS";
            this.checkBoxAntiGlareVIS.Size = new System.Drawing.Size(49, 20);
            this.checkBoxAntiGlareVIS.TabIndex = 13;
            this.checkBoxAntiGlareVIS.Text = "VIS";
            this.checkBoxAntiGlareVIS.UseVisualStyleBackColor = true;
            this.checkBoxAntiGlareVIS.CheckedChanged += new System.EventHandler(this.checkBoxAntiGlareVIS_CheckedChanged);
            // 
            // checkBoxAntiGlareIR
            // 
            this.checkBoxAntiGlareIR.AutoSize = true;
            this.checkBoxAntiGlareIR.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAntiGlareIR.Location = new System.Drawing.Point(9, 19);
            this.checkBoxAntiGlareIR.Name = "checkBoxAntiGlareIR";
            this.checkBoxAntiGlareIR.Size = new System.Drawing.Size(40, 20);
            this.checkBoxAntiGlareIR.TabIndex = 12;
            this.checkBoxAntiGlareIR.Text = "IR";
            this.checkBoxAntiGlareIR.UseVisualStyleBackColor = true;
            this.checkBoxAntiGlareIR.CheckedChanged += new System.EventHandler(this.checkBoxAntiGlareIR_CheckedChanged);
            // 
            // groupBoxAmbientRemoval
            // 
            this.groupBoxAmbientRemoval.Controls.Add(this.checkBoxAmbientRemovalUV);
            this.groupBoxAmbientRemoval.Location = new System.Drawing.Point(154, 208);
            this.groupBoxAmbientRemoval.Name = "groupBoxAmbientRemoval";
            this.groupBoxAmbientRemoval.Size = new System.Drawing.Size(141, 47);
            this.groupBoxAmbientRemoval.TabIndex = 10;
            this.groupBoxAmbientRemoval.TabStop = false;
            this.groupBoxAmbientRemoval.Text = "Ambient Removal";
            // 
            // checkBoxAmbientRemovalUV
            // 
            this.checkBoxAmbientRemovalUV.AutoSize = true;
            this.checkBoxAmbientRemovalUV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAmbientRemovalUV.Location = new System.Drawing.Point(9, 19);
            this.checkBoxAmbientRemovalUV.Name = "checkBoxAmbientRemovalUV";
            this.checkBoxAmbientRemovalUV.Size = new System.Drawing.Size(45, 20);
            this.checkBoxAmbientRemovalUV.TabIndex = 14;
            this.checkBoxAmbientRemovalUV.Text = "UV";
            this.checkBoxAmbientRemovalUV.UseVisualStyleBackColor = true;
            this.checkBoxAmbientRemovalUV.CheckedChanged += new System.EventHandler(this.checkBoxAmbientRemovalUV_CheckedChanged);
            // 
            // groupBoxSequentialImaging
            // 
            this.groupBoxSequentialImaging.Controls.Add(this.checkBoxSeqImagingVIS);
            this.groupBoxSequentialImaging.Controls.Add(this.checkBoxSeqImagingIR);
            this.groupBoxSequentialImaging.Location = new System.Drawing.Point(6, 288);
            this.groupBoxSequentialImaging.Name = "groupBoxSequentialImaging";
            this.groupBoxSequentialImaging.Size = new System.Drawing.Size(142, 47);
            this.groupBoxSequentialImaging.TabIndex = 11;
            this.groupBoxSequentialImaging.TabStop = false;
            this.groupBoxSequentialImaging.Text = "Sequential Imaging";
            // 
            // checkBoxSeqImagingVIS
            // 
            this.checkBoxSeqImagingVIS.AutoSize = true;
            this.checkBoxSeqImagingVIS.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSeqImagingVIS.Location = new System.Drawing.Point(73, 19);
            this.checkBoxSeqImagingVIS.Name = "checkBoxSeqImagingVIS";
            this.checkBoxSeqImagingVIS.Size = new System.Drawing.Size(49, 20);
            this.checkBoxSeqImagingVIS.TabIndex = 13;
            this.checkBoxSeqImagingVIS.Text = "VIS";
            this.checkBoxSeqImagingVIS.UseVisualStyleBackColor = true;
            this.checkBoxSeqImagingVIS.CheckedChanged += new System.EventHandler(this.checkBoxSeqImagingVIS_CheckedChanged);
            // 
            // checkBoxSeqImagingIR
            // 
            this.checkBoxSeqImagingIR.AutoSize = true;
            this.checkBoxSeqImagingIR.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSeqImagingIR.Location = new System.Drawing.Point(9, 19);
            this.checkBoxSeqImagingIR.Name = "checkBoxSeqImagingIR";
            this.checkBoxSeqImagingIR.Size = new System.Drawing.Size(40, 20);
            this.checkBoxSeqImagingIR.TabIndex = 12;
            this.checkBoxSeqImagingIR.Text = "IR";
            this.checkBoxSeqImagingIR.UseVisualStyleBackColor = true;
            this.checkBoxSeqImagingIR.CheckedChanged += new System.EventHandler(this.checkBoxSeqImagingIR_CheckedChanged);
            // 
            // checkBoxFaceFind
            // 
            this.checkBoxFaceFind.AutoSize = true;
            this.checkBoxFaceFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFaceFind.Location = new System.Drawing.Point(163, 261);
            this.checkBoxFaceFind.Name = "checkBoxFaceFind";
            this.checkBoxFaceFind.Size = new System.Drawing.Size(90, 20);
            this.checkBoxFaceFind.TabIndex = 12;
            this.checkBoxFaceFind.Text = "Face Find";
            this.checkBoxFaceFind.UseVisualStyleBackColor = true;
            this.checkBoxFaceFind.CheckedChanged += new System.EventHandler(this.checkBoxFaceFind_CheckedChanged);
            // 
            // checkBoxGlareDetection
            // 
            this.checkBoxGlareDetection.AutoSize = true;
            this.checkBoxGlareDetection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxGlareDetection.Location = new System.Drawing.Point(9, 45);
            this.checkBoxGlareDetection.Name = "checkBoxGlareDetection";
            this.checkBoxGlareDetection.Size = new System.Drawing.Size(126, 20);
            this.checkBoxGlareDetection.TabIndex = 14;
            this.checkBoxGlareDetection.Text = "Glare Detection";
            this.checkBoxGlareDetection.UseVisualStyleBackColor = true;
            this.checkBoxGlareDetection.CheckedChanged += new System.EventHandler(this.checkBoxGlareDetection_CheckedChanged);
            // 
            // checkBoxHardwareDetect
            // 
            this.checkBoxHardwareDetect.AutoSize = true;
            this.checkBoxHardwareDetect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHardwareDetect.Location = new System.Drawing.Point(163, 300);
            this.checkBoxHardwareDetect.Name = "checkBoxHardwareDetect";
            this.checkBoxHardwareDetect.Size = new System.Drawing.Size(49, 20);
            this.checkBoxHardwareDetect.TabIndex = 13;
            this.checkBoxHardwareDetect.Text = "Hardware Detect";
            this.checkBoxHardwareDetect.UseVisualStyleBackColor = true;
            this.checkBoxHardwareDetect.CheckedChanged += new System.EventHandler(this.checkBoxHardwareDetect_CheckedChanged);
            // 
            // checkBoxSoftwareDetect
            // 
            this.checkBoxSoftwareDetect.AutoSize = true;
            this.checkBoxSoftwareDetect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxSoftwareDetect.Location = new System.Drawing.Point(163, 320);
            this.checkBoxSoftwareDetect.Name = "checkBoxSoftwareDetect";
            this.checkBoxSoftwareDetect.Size = new System.Drawing.Size(40, 20);
            this.checkBoxSoftwareDetect.TabIndex = 12;
            this.checkBoxSoftwareDetect.Text = "Active Video";
            this.checkBoxSoftwareDetect.UseVisualStyleBackColor = true;
            this.checkBoxSoftwareDetect.CheckedChanged += new System.EventHandler(this.checkBoxSoftwareDetect_CheckedChanged);
            // 
            // CR5400Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CR5400Panel";
            this.Size = new System.Drawing.Size(310, 430);
            this.ContentArea.ResumeLayout(false);
            this.ContentArea.PerformLayout();
            this.Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarImageScale)).EndInit();
            this.groupBoxScaleFactor.ResumeLayout(false);
            this.groupBoxScaleFactor.PerformLayout();
            this.groupBoxDocumentCounter.ResumeLayout(false);
            this.groupBoxOrientation.ResumeLayout(false);
            this.groupBoxOrientation.PerformLayout();
            this.groupBoxAntiGlare.ResumeLayout(false);
            this.groupBoxAntiGlare.PerformLayout();
            this.groupBoxAmbientRemoval.ResumeLayout(false);
            this.groupBoxAmbientRemoval.PerformLayout();
            this.groupBoxSequentialImaging.ResumeLayout(false);
            this.groupBoxSequentialImaging.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
