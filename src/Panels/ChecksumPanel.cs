/*
 * Shows the outcome of the codeline check-digit checks on a scanned document. One large icon shows
 * the overall validation result, and five tick boxes show individual check digits. ProcessData
 * ignores all data except codelines. For a codeline it sets the result icon from the validation
 * result, then walks the check-digit list and marks each matching tick box by comparing the digit
 * read with the digit expected. ClearContent puts every picture box back to its InitialImage.
 * OnStartOfDocumentData clears the received flag, which ProcessData sets and IsAllDataReceived
 * reports.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ReaderExpoCore.Source.Reader;
using MMM.Readers;
using MMM.Readers.FullPage;
using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Utils;

namespace ReaderExpo.Source.Panels
{
    /// <summary>
    /// Class representing a panel for the Checksum indicator window
    /// </summary>
    public class ChecksumPanel : FloatingPanel
    {
        /// <summary>
        /// State variables that record whether valid data has been received yet
        /// </summary>		
        private bool prCheckSumsReceived = false;
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose skips it while it stays
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each of the five status boxes has UnsetTickBox as its InitialImage and is later set to
        /// YesTickBox or NoTickBox by GetStatusImage.
        /// </summary>
        private PictureBox DocNumberStatus;
        private PictureBox DateOfBirthStatus;
        private PictureBox DateOfExpiryStatus;
        private PictureBox OptionalDataStatus;
        private PictureBox OverallStatus;
        private Label DocNumberLabel;
        private Label OverallLabel;
        private Label OptionalDataLabel;
        private Label DateOfBirthLabel;
        private Label DateOfExpiryLabel;
        private TableLayoutPanel DocNumberGroupBox;
        private FlowLayoutPanel ChecksumGroupBox;
        private TableLayoutPanel OverallGroupBox;
        private TableLayoutPanel OptionalDataGroupBox;
        private TableLayoutPanel DateOfExpiryGroupBox;
        private TableLayoutPanel DateOfBirthGroupBox;
        private TableLayoutPanel ResultTableLayout;
        private Label ResultLabel;
        /// <summary>
        /// Its InitialImage is InitStatusIcon; ProcessData replaces it with the pass, fail or warn
        /// icon.
        /// </summary>
        private PictureBox ResultIcon;

        /// <summary>
        /// Constructor for ChecksumPanel
        /// </summary>
        public ChecksumPanel()
            : base(new EnumContainer(typeof(PanelID), PanelID.ChecksumPanel),
                ReaderExpo.Resources.Application.ChecksumPanel,
                Capability.None, new EnumContainer(typeof(FeatureID), FeatureID.MRZFeature))
        {
            // InitializeComponent sets only InitialImage on the picture boxes; their Image stays
            // unset until ClearContent runs InitialiseCheckSums.
            InitializeComponent();
        }

        /// <summary>
        /// Method to initialise the panel
        /// </summary>
        public override void ClearContent()
        {
            // (Re)initialise the panel
            base.ClearContent();
            // This runs after the base clear so that every status box shows its InitialImage
            // again.
            InitialiseCheckSums();
        }


        /// <summary>
        /// Method used to handle input data. When the data is a codeline, the codelineData object is used to check the checksums.
        /// </summary>
        /// <param name="aData">Reader data</param>
        public override void ProcessData(ReaderData aData)
        {
            base.ProcessData(aData);

            // Other data types go only to the base class and leave this panel's icons and flag
            // unchanged.
            if (aData.DataType == DataType.Codeline)
            {
                MMM.Readers.CodelineData codeLineData = (MMM.Readers.CodelineData)aData.Data;

                // copy result
                CheckDigitResult result = codeLineData.CodelineValidationResult;
                // Any other result value leaves ResultIcon showing whatever it showed before.
                switch (result)
                {
                    case CheckDigitResult.PASSED:
                        ResultIcon.Image = ReaderExpo.Resources.Application.PassIcon;
                        break;
                    case CheckDigitResult.FAILED:
                        ResultIcon.Image = ReaderExpo.Resources.Application.FailIcon;
                        break;
                    case CheckDigitResult.WARNING:
                        ResultIcon.Image = ReaderExpo.Resources.Application.WarnIcon;
                        break;
                    default:
                        break;
                }

                //copy and process each checkdigit into array
                CodelineCheckDigitData[] checkDigitDataList = codeLineData.CheckDigitDataList;
                // The loop is bounded by this count, not by the array length, so entries past the
                // count are never read; a count of 3 reads indices 0, 1 and 2.
                int count = codeLineData.CheckDigitDataListCount;
                for (int lCount = 0; lCount < count; ++lCount)
                {
                    CodelineCheckDigitData checkDigit = checkDigitDataList[lCount];
                    // Types without a tick box fall through to default and are ignored. If a type
                    // appears twice, the later entry's image wins.
                    switch (checkDigit.puCheckDigitType)
                    {
                        case CheckDigitType.DOCUMENT_NUMBER:
                            DocNumberStatus.Image = GetStatusImage(checkDigit);
                            break;

                        case CheckDigitType.DATE_OF_BIRTH:
                            DateOfBirthStatus.Image = GetStatusImage(checkDigit);
                            break;

                        case CheckDigitType.DATE_OF_EXPIRY:
                            DateOfExpiryStatus.Image = GetStatusImage(checkDigit);
                            break;

                        case CheckDigitType.OPTIONAL_DATA:
                            OptionalDataStatus.Image = GetStatusImage(checkDigit);
                            break;

                        case CheckDigitType.FINAL_CHECKDIGIT:
                            OverallStatus.Image = GetStatusImage(checkDigit);
                            break;
                        default:
                            break;
                    }
                }
                // The flag is set even when the list is empty or no type matched, so any codeline
                // makes IsAllDataReceived return true.
                prCheckSumsReceived = true;
            }
        }

        /// <summary>
        /// Method that is called at the start of document data. Sets the prCheckSumsReceived flag to false.
        /// </summary>
        public override void OnStartOfDocumentData()
        {
            // This reset makes IsAllDataReceived report false until a codeline for the new
            // document has been processed.
            base.OnStartOfDocumentData();
            // Set approprate state variable to initial (false) state
            prCheckSumsReceived = false;
        }

        /// <summary>
        /// Method used by the floating panel to check if all the data is ready.
        /// </summary>
        /// <returns></returns>
        public override bool IsAllDataReceived()
        {
            // The result is true only after a codeline has been processed since the last
            // OnStartOfDocumentData call; it starts false.
            return prCheckSumsReceived;
        }

        /// <summary>
        /// Method that initialises the check sums.
        /// </summary>
        private void InitialiseCheckSums()
        {
            //Set all check digits to initial state
            InitImage(ResultIcon);
            // The five tick boxes return to UnsetTickBox, just as ResultIcon returned to
            // InitStatusIcon.
            InitImage(DocNumberStatus);
            InitImage(DateOfBirthStatus);
            InitImage(DateOfExpiryStatus);
            InitImage(OptionalDataStatus);
            InitImage(OverallStatus);
        }

        /// <summary>
        /// Method used by to initalises a pictureBox property given
        /// </summary>
        /// <param name="checkStatus"></param>
        private void InitImage(PictureBox checkStatus)
        {
            // The box shows whatever was set as its InitialImage, so the reset graphic is chosen
            // in InitializeComponent rather than here.
            checkStatus.Image = checkStatus.InitialImage;
        }

        /// <summary>
        /// Get the displayed image from the check digit value read and expected
        /// </summary>
        /// <param name="checkdigit"></param>
        /// <returns></returns>
        private Image GetStatusImage(CodelineCheckDigitData checkdigit)
        {
            // The result depends only on equality: read 7 with expected 7 gives YesTickBox, and
            // read 3 with expected 7 gives NoTickBox.
            if (checkdigit.puValueRead != checkdigit.puValueExpected)
            {
                return ReaderExpo.Resources.Application.NoTickBox;
            }
            return ReaderExpo.Resources.Application.YesTickBox;
        }

        /// <summary>
        /// Method used to dispose the panel, deallocates the space.
        /// </summary>
        /// <param name="disposing">true or false</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, and only if the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Method that initialises all this panel's components.
        /// </summary>
        private void InitializeComponent()
        {
            this.OverallLabel = new System.Windows.Forms.Label();
            this.OptionalDataLabel = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.DateOfBirthLabel = new System.Windows.Forms.Label();
            this.DateOfExpiryLabel = new System.Windows.Forms.Label();
            this.ChecksumGroupBox = new System.Windows.Forms.FlowLayoutPanel();
            this.DateOfExpiryGroupBox = new System.Windows.Forms.TableLayoutPanel();
            this.DateOfExpiryStatus = new System.Windows.Forms.PictureBox();
            this.OptionalDataGroupBox = new System.Windows.Forms.TableLayoutPanel();
            this.OptionalDataStatus = new System.Windows.Forms.PictureBox();
            this.DocNumberGroupBox = new System.Windows.Forms.TableLayoutPanel();
            this.DocNumberStatus = new System.Windows.Forms.PictureBox();
            this.DateOfBirthGroupBox = new System.Windows.Forms.TableLayoutPanel();
            this.DateOfBirthStatus = new System.Windows.Forms.PictureBox();
            this.OverallGroupBox = new System.Windows.Forms.TableLayoutPanel();
            this.OverallStatus = new System.Windows.Forms.PictureBox();
            this.ResultTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.ResultIcon = new System.Windows.Forms.PictureBox();
            this.Main.SuspendLayout();
            this.ChecksumGroupBox.SuspendLayout();
            this.DateOfExpiryGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfExpiryStatus)).BeginInit();
            this.OptionalDataGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OptionalDataStatus)).BeginInit();
            this.DocNumberGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocNumberStatus)).BeginInit();
            this.DateOfBirthGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthStatus)).BeginInit();
            this.OverallGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OverallStatus)).BeginInit();
            this.ResultTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // ContentArea
            // 
            this.ContentArea.Size = new System.Drawing.Size(559, 201);
            // 
            // HeaderArea
            // 
            this.HeaderArea.Size = new System.Drawing.Size(559, 30);
            // 
            // Seperator
            // 
            this.Seperator.Size = new System.Drawing.Size(559, 5);
            // 
            // Main
            // 
            this.Main.Controls.Add(this.ChecksumGroupBox);
            this.Main.Controls.Add(this.ResultTableLayout);
            this.Main.Size = new System.Drawing.Size(569, 246);
            this.Main.Controls.SetChildIndex(this.HeaderArea, 0);
            this.Main.Controls.SetChildIndex(this.Seperator, 0);
            this.Main.Controls.SetChildIndex(this.DummyContentArea, 0);
            this.Main.Controls.SetChildIndex(this.ContentArea, 0);
            this.Main.Controls.SetChildIndex(this.ResultTableLayout, 0);
            this.Main.Controls.SetChildIndex(this.ChecksumGroupBox, 0);
            // 
            // DummyContentArea
            // 
            this.DummyContentArea.Size = new System.Drawing.Size(559, 201);
            // 
            // OverallLabel
            // 
            this.OverallLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OverallLabel.AutoSize = true;
            this.OverallLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OverallLabel.Location = new System.Drawing.Point(27, 5);
            this.OverallLabel.Name = "OverallLabel";
            this.OverallLabel.Size = new System.Drawing.Size(45, 14);
            this.OverallLabel.TabIndex = 9;
            this.OverallLabel.Text = "Overall";
            this.OverallLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OptionalDataLabel
            // 
            this.OptionalDataLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OptionalDataLabel.AutoSize = true;
            this.OptionalDataLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptionalDataLabel.Location = new System.Drawing.Point(27, 5);
            this.OptionalDataLabel.Name = "OptionalDataLabel";
            this.OptionalDataLabel.Size = new System.Drawing.Size(78, 14);
            this.OptionalDataLabel.TabIndex = 8;
            this.OptionalDataLabel.Text = "Optional Data";
            this.OptionalDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DocNumberLabel.Location = new System.Drawing.Point(27, 5);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(74, 14);
            this.DocNumberLabel.TabIndex = 5;
            this.DocNumberLabel.Text = "Doc Number";
            this.DocNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateOfBirthLabel
            // 
            this.DateOfBirthLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateOfBirthLabel.AutoSize = true;
            this.DateOfBirthLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateOfBirthLabel.Location = new System.Drawing.Point(27, 5);
            this.DateOfBirthLabel.Name = "DateOfBirthLabel";
            this.DateOfBirthLabel.Size = new System.Drawing.Size(74, 14);
            this.DateOfBirthLabel.TabIndex = 6;
            this.DateOfBirthLabel.Text = "Date of Birth";
            this.DateOfBirthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateOfExpiryLabel
            // 
            this.DateOfExpiryLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateOfExpiryLabel.AutoSize = true;
            this.DateOfExpiryLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateOfExpiryLabel.Location = new System.Drawing.Point(27, 5);
            this.DateOfExpiryLabel.Name = "DateOfExpiryLabel";
            this.DateOfExpiryLabel.Size = new System.Drawing.Size(81, 14);
            this.DateOfExpiryLabel.TabIndex = 7;
            this.DateOfExpiryLabel.Text = "Date of Expiry";
            this.DateOfExpiryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChecksumGroupBox
            // 
            this.ChecksumGroupBox.Controls.Add(this.DateOfExpiryGroupBox);
            this.ChecksumGroupBox.Controls.Add(this.OptionalDataGroupBox);
            this.ChecksumGroupBox.Controls.Add(this.DocNumberGroupBox);
            this.ChecksumGroupBox.Controls.Add(this.DateOfBirthGroupBox);
            this.ChecksumGroupBox.Controls.Add(this.OverallGroupBox);
            this.ChecksumGroupBox.Location = new System.Drawing.Point(14, 167);
            this.ChecksumGroupBox.Name = "ChecksumGroupBox";
            this.ChecksumGroupBox.Size = new System.Drawing.Size(541, 63);
            this.ChecksumGroupBox.TabIndex = 1;
            // 
            // DateOfExpiryGroupBox
            // 
            this.DateOfExpiryGroupBox.ColumnCount = 2;
            this.DateOfExpiryGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DateOfExpiryGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DateOfExpiryGroupBox.Controls.Add(this.DateOfExpiryStatus, 0, 0);
            this.DateOfExpiryGroupBox.Controls.Add(this.DateOfExpiryLabel, 1, 0);
            this.DateOfExpiryGroupBox.Location = new System.Drawing.Point(3, 3);
            this.DateOfExpiryGroupBox.Name = "DateOfExpiryGroupBox";
            this.DateOfExpiryGroupBox.RowCount = 1;
            this.DateOfExpiryGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DateOfExpiryGroupBox.Size = new System.Drawing.Size(155, 24);
            this.DateOfExpiryGroupBox.TabIndex = 4;
            // 
            // DateOfExpiryStatus
            // 
            this.DateOfExpiryStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateOfExpiryStatus.InitialImage = ReaderExpo.Resources.Application.UnsetTickBox;
            this.DateOfExpiryStatus.Location = new System.Drawing.Point(3, 3);
            this.DateOfExpiryStatus.Name = "DateOfExpiryStatus";
            this.DateOfExpiryStatus.Size = new System.Drawing.Size(18, 18);
            this.DateOfExpiryStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DateOfExpiryStatus.TabIndex = 2;
            this.DateOfExpiryStatus.TabStop = false;
            // 
            // OptionalDataGroupBox
            // 
            this.OptionalDataGroupBox.ColumnCount = 2;
            this.OptionalDataGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OptionalDataGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OptionalDataGroupBox.Controls.Add(this.OptionalDataStatus, 0, 0);
            this.OptionalDataGroupBox.Controls.Add(this.OptionalDataLabel, 1, 0);
            this.OptionalDataGroupBox.Location = new System.Drawing.Point(164, 3);
            this.OptionalDataGroupBox.Name = "OptionalDataGroupBox";
            this.OptionalDataGroupBox.RowCount = 1;
            this.OptionalDataGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OptionalDataGroupBox.Size = new System.Drawing.Size(155, 24);
            this.OptionalDataGroupBox.TabIndex = 5;
            // 
            // OptionalDataStatus
            // 
            this.OptionalDataStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OptionalDataStatus.InitialImage = ReaderExpo.Resources.Application.UnsetTickBox;
            this.OptionalDataStatus.Location = new System.Drawing.Point(3, 3);
            this.OptionalDataStatus.Name = "OptionalDataStatus";
            this.OptionalDataStatus.Size = new System.Drawing.Size(18, 18);
            this.OptionalDataStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.OptionalDataStatus.TabIndex = 3;
            this.OptionalDataStatus.TabStop = false;
            // 
            // DocNumberGroupBox
            // 
            this.DocNumberGroupBox.ColumnCount = 2;
            this.DocNumberGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DocNumberGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DocNumberGroupBox.Controls.Add(this.DocNumberStatus, 0, 0);
            this.DocNumberGroupBox.Controls.Add(this.DocNumberLabel, 1, 0);
            this.DocNumberGroupBox.Location = new System.Drawing.Point(325, 3);
            this.DocNumberGroupBox.Name = "DocNumberGroupBox";
            this.DocNumberGroupBox.RowCount = 1;
            this.DocNumberGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DocNumberGroupBox.Size = new System.Drawing.Size(155, 24);
            this.DocNumberGroupBox.TabIndex = 2;
            // 
            // DocNumberStatus
            // 
            this.DocNumberStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocNumberStatus.InitialImage = ReaderExpo.Resources.Application.UnsetTickBox;
            this.DocNumberStatus.Location = new System.Drawing.Point(3, 3);
            this.DocNumberStatus.Name = "DocNumberStatus";
            this.DocNumberStatus.Size = new System.Drawing.Size(18, 18);
            this.DocNumberStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DocNumberStatus.TabIndex = 0;
            this.DocNumberStatus.TabStop = false;
            // 
            // DateOfBirthGroupBox
            // 
            this.DateOfBirthGroupBox.ColumnCount = 2;
            this.DateOfBirthGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DateOfBirthGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DateOfBirthGroupBox.Controls.Add(this.DateOfBirthStatus, 0, 0);
            this.DateOfBirthGroupBox.Controls.Add(this.DateOfBirthLabel, 1, 0);
            this.DateOfBirthGroupBox.Location = new System.Drawing.Point(3, 33);
            this.DateOfBirthGroupBox.Name = "DateOfBirthGroupBox";
            this.DateOfBirthGroupBox.RowCount = 1;
            this.DateOfBirthGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DateOfBirthGroupBox.Size = new System.Drawing.Size(155, 24);
            this.DateOfBirthGroupBox.TabIndex = 3;
            // 
            // DateOfBirthStatus
            // 
            this.DateOfBirthStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateOfBirthStatus.InitialImage = ReaderExpo.Resources.Application.UnsetTickBox;
            this.DateOfBirthStatus.Location = new System.Drawing.Point(3, 3);
            this.DateOfBirthStatus.Name = "DateOfBirthStatus";
            this.DateOfBirthStatus.Size = new System.Drawing.Size(18, 18);
            this.DateOfBirthStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DateOfBirthStatus.TabIndex = 1;
            this.DateOfBirthStatus.TabStop = false;
            // 
            // OverallGroupBox
            // 
            this.OverallGroupBox.ColumnCount = 2;
            this.OverallGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OverallGroupBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OverallGroupBox.Controls.Add(this.OverallLabel, 1, 0);
            this.OverallGroupBox.Controls.Add(this.OverallStatus, 0, 0);
            this.OverallGroupBox.Location = new System.Drawing.Point(164, 33);
            this.OverallGroupBox.Name = "OverallGroupBox";
            this.OverallGroupBox.RowCount = 1;
            this.OverallGroupBox.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OverallGroupBox.Size = new System.Drawing.Size(155, 24);
            this.OverallGroupBox.TabIndex = 6;
            // 
            // OverallStatus
            // 
            this.OverallStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OverallStatus.InitialImage = ReaderExpo.Resources.Application.UnsetTickBox;
            this.OverallStatus.Location = new System.Drawing.Point(3, 3);
            this.OverallStatus.Name = "OverallStatus";
            this.OverallStatus.Size = new System.Drawing.Size(18, 18);
            this.OverallStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.OverallStatus.TabIndex = 4;
            this.OverallStatus.TabStop = false;
            // 
            // ResultTableLayout
            // 
            this.ResultTableLayout.ColumnCount = 2;
            this.ResultTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ResultTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ResultTableLayout.Controls.Add(this.ResultLabel, 1, 0);
            this.ResultTableLayout.Controls.Add(this.ResultIcon, 0, 0);
            this.ResultTableLayout.Location = new System.Drawing.Point(13, 50);
            this.ResultTableLayout.Name = "ResultTableLayout";
            this.ResultTableLayout.RowCount = 1;
            this.ResultTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ResultTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.ResultTableLayout.Size = new System.Drawing.Size(541, 116);
            this.ResultTableLayout.TabIndex = 7;
            // 
            // ResultLabel
            // 
            this.ResultLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel.ForeColor = System.Drawing.Color.Black;
            this.ResultLabel.Location = new System.Drawing.Point(119, 42);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(99, 32);
            this.ResultLabel.TabIndex = 9;
            this.ResultLabel.Text = "Result";
            // 
            // ResultIcon
            // 
            this.ResultIcon.InitialImage = ReaderExpo.Resources.Application.InitStatusIcon;
            this.ResultIcon.Location = new System.Drawing.Point(3, 3);
            this.ResultIcon.Name = "ResultIcon";
            this.ResultIcon.Size = new System.Drawing.Size(110, 110);
            this.ResultIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ResultIcon.TabIndex = 4;
            this.ResultIcon.TabStop = false;
            // 
            // ChecksumPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ChecksumPanel";
            this.Size = new System.Drawing.Size(569, 246);
            this.Main.ResumeLayout(false);
            this.ChecksumGroupBox.ResumeLayout(false);
            this.DateOfExpiryGroupBox.ResumeLayout(false);
            this.DateOfExpiryGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfExpiryStatus)).EndInit();
            this.OptionalDataGroupBox.ResumeLayout(false);
            this.OptionalDataGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OptionalDataStatus)).EndInit();
            this.DocNumberGroupBox.ResumeLayout(false);
            this.DocNumberGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocNumberStatus)).EndInit();
            this.DateOfBirthGroupBox.ResumeLayout(false);
            this.DateOfBirthGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateOfBirthStatus)).EndInit();
            this.OverallGroupBox.ResumeLayout(false);
            this.OverallGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OverallStatus)).EndInit();
            this.ResultTableLayout.ResumeLayout(false);
            this.ResultTableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultIcon)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
