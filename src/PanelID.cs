using System.Linq;
using ReaderExpo.Source.Features;
using ReaderExpo.Source.Panels;

namespace ReaderExpo.Source
{
    /// <summary>
    /// ID's used in the application to refer to a panel or panel group.
    /// </summary>
    public enum PanelID
    {
        /// <summary>
        /// A panel that does nothing and exists as a placeholder.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("None"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(object)),
        System.ComponentModel.Description("None")]
        None = 0,
        /// <summary>
        /// A panel capable of displaying AAMVA data <see cref="AAMVAPanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("AAMVAPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(AAMVAPanel)),
        System.ComponentModel.Description("AAMVAPanel")]
        AAMVAPanel = 1,
        /// <summary>
        /// A panel capable of displaying barcode data <see cref="BarcodePanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("BarcodePanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(BarcodePanel)),
        System.ComponentModel.Description("BarcodePanel")]
        BarcodePanel = 2,
        /// <summary>
        /// A panel capable of displaying ePassport/RFID data <see cref="ePassportPanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("ePassportPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(ePassportPanel)),
        System.ComponentModel.Description("ePassportPanel")]
        ePassportPanel = 3,
        /// <summary>
        /// A panel capable of displaying IR images <see cref="IRImagePanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("IRImagePanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(IRImagePanel)),
        System.ComponentModel.Description("IRImagePanel")]
        IRImagePanel = 4,
        /// <summary>
        /// A panel capable of displaying MRZ data <see cref="MRZPanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("MRZPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(MRZPanel)),
        System.ComponentModel.Description("MRZPanel")]
        MRZPanel = 5,
        /// <summary>
        /// A panel capable of viewing OCR and OCV results <see cref="OCRToolkitPanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("OCRToolkitPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(OCRToolkitPanel)),
        System.ComponentModel.Description("OCRToolkitPanel")]
        OCRToolkitPanel = 6,
        /// <summary>
        /// A panel capable of displaying UV images <see cref="UVImagePanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("UVImagePanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(UVImagePanel)),
        System.ComponentModel.Description("UVImagePanel")]
        UVImagePanel = 7,
        /// <summary>
        /// A panel capable of displaying visible-light images <see cref="VisibleImagePanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("VisibleImagePanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(VisibleImagePanel)),
        System.ComponentModel.Description("VisibleImagePanel")]
        VisibleImagePanel = 8,
        /// <summary>
        /// A panel capable of displaying UHF results <see cref="UHFPanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("UHFPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(UHFPanel)),
        System.ComponentModel.Description("UHFPanel")]
        UHFPanel = 9,
        /// <summary>
        /// A panel capable of displaying MSR data <see cref="MSRPanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("MSRPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(MSRPanel)),
        System.ComponentModel.Description("MSRPanel")]
        MSRPanel = 10,
        /// <summary>
        /// A panel capable of displaying the confirmation image captured during video mode <see cref="ConfirmImagePanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("ConfirmImagePanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(ConfirmImagePanel)),
        System.ComponentModel.Description("ConfirmImagePanel")]
        ConfirmImagePanel = 11,
        /// <summary>
        /// A panel capable of displaying the tamper image captured during video mode(SC module) <see cref="TamperImagePanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("TamperImagePanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(TamperImagePanel)),
        System.ComponentModel.Description("TamperImagePanel")]
        TamperImagePanel = 12,
        /// <summary>
        /// A panel capable of displaying the results of the checksum(Zeta).
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("ChecksumPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(ChecksumPanel)),
        System.ComponentModel.Description("ChecksumPanel")]
        ChecksumPanel = 13,
        /// <summary>
        /// A panel capable of displaying IR images from the rear of the document.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("IRImagePanelRear"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(IRImagePanelRear)),
        System.ComponentModel.Description("IRImagePanelRear")]
        IRImagePanelRear = 14,
        /// <summary>
        /// A panel capable of displaying RGB images from the rear of the document.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("VisibleImagePanelRear"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(VisibleImagePanelRear)),
        System.ComponentModel.Description("VisibleImagePanelRear")]
        VisibleImagePanelRear = 15,
        /// <summary>
        /// A panel capable of displaying UV images from the rear of the document.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("UVImagePanelRear"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(UVImagePanelRear)),
        System.ComponentModel.Description("UVImagePanelRear")]
        UVImagePanelRear = 16,
        /// <summary>
        /// A panel capable of displaying the image scaling results.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("ImageScalingPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(ImageScalingPanel)),
        System.ComponentModel.Description("ImageScalingPanel")]
        ImageScalingPanel = 17,
        /// <summary>
        /// A panel capable of displaying results recorded by the document counter(exit?).
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DocumentCounterPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(DocumentCounterPanel)),
        System.ComponentModel.Description("DocumentCounterPanel")]
        DocumentCounterPanel = 18,
        /// <summary>
        /// A panel capable of displaying the document orientation results.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("OrientationPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(OrientationPanel)),
        System.ComponentModel.Description("OrientationPanel")]
        OrientationPanel = 19,
        /// <summary>
        /// A panel capable of displaying the status item fields from the specific sections.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("CR5400Panel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(CR5400Panel)),
        System.ComponentModel.Description("CR5400Panel")]
        CR5400Panel = 20,
        /// <summary>
        /// A panel capable of displaying document summary results.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DocumentSummaryPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(DocumentSummaryPanel)),
        System.ComponentModel.Description("DocumentSummaryPanel")]
        DocumentSummaryPanel = 21,
        /// <summary>
        /// A panel capable of displaying timing results.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("TimingPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(TimingPanel)),
        System.ComponentModel.Description("TimingPanel")]
        TimingPanel = 22,
        /// <summary>
        /// A panel capable of displaying multi-use results.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("MultiUsePanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(MultiUsePanel)),
        System.ComponentModel.Description("MultiUsePanel")]
        MultiUsePanel = 23,
        /// <summary>
        /// A panel capable of displaying progress of a file processing, currently used for KR-files <see cref="DocumentDetectPanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DocumentDetectPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(DocumentDetectPanel)),
        System.ComponentModel.Description("DocumentDetectPanel")]
        DocumentDetectPanel = 24,
        /// <summary>
        /// A panel capable of displaying greenpass scanned from an image.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DigitalGreenCertificatePanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(DigitalGreenCertificatePanel)),
        System.ComponentModel.Description("DigitalGreenCertificatePanel")]
        DigitalGreenCertificatePanel = 25,
        /// <summary>
        /// A panel capable of viewing the parsed data from a VDS-NC barcode type.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("VDSNCDataPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(VDSNCDataPanel)),
        System.ComponentModel.Description("VDSNCDataPanel")]
        VDSNCDataPanel = 26,
        /// <summary>
        /// A panel capable of viewing the parsed data from a "Arbeitgeber/Nachweis" type.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DDDocDataPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(DDDocDataPanel)),
        System.ComponentModel.Description("DDDocDataPanel")]
        DDDocDataPanel = 27,
        /// <summary>
        /// A panel capable of displaying the visible-light extract image.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("VisibleImageExtractPanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(VisibleImageExtractPanel)),
        System.ComponentModel.Description("VisibleImageExtractPanel")]
        VisibleImageExtractPanel = 28,
        /// <summary>
        /// A panel capable of displaying the RGB extract image from the rear side of the document.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("VisibleImageExtractPanelRear"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(VisibleImageExtractPanelRear)),
        System.ComponentModel.Description("VisibleImageExtractPanelRear")]
        VisibleImageExtractPanelRear = 29,
        /// <summary>
        /// A panel capable of displaying ePassport/RFID data related to Images <see cref="ePassportImagePanel"/>.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("ePassportImagePanel"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(ePassportImagePanel)),
        System.ComponentModel.Description("ePassportImagePanel")]
        ePassportImagePanel = 30,
    }
}
