using ReaderExpo.Source.Features;

namespace ReaderExpo.Source
{
    /// <summary>
    /// <para>Feature ID's used throughout the ReaderExpo.</para>
    /// </summary>
    // Make sure that no IDs get modified.
    // New IDs are only allowed to be added to the end
    public enum FeatureID
    {
        /// <summary>
        /// A blank, empty instanceData of whatever is passed in.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("None"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(object))]
        None=0,
        /// <summary>
        /// A feature used for viewing the AAMVA details(parsed).
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("AAMVAFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(AAMVAFeature))]
        AAMVAFeature=1,
        /// <summary>
        /// A feature used for viewing the Barcode image.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("BarcodeImageFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(BarcodeImageFeature))]
        BarcodeImageFeature=2,
        /// <summary>
        /// A feature used for viewing the results of the post-document checksum.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("ChecksumFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(ChecksumFeature))]
        ChecksumFeature=3,
        /// <summary>
        /// A feature used for viewing the IR image.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("IRImageFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(IRImageFeature))]
        IRImageFeature=4,
        /// <summary>
        /// A feature used for viewing the result of the Magstripe read(fiPreview image not requested).
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("MagStripeFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(MSRFeature))]
        MSRFeature=5,
        /// <summary>
        /// A feature used for viewing the results of the mrz scan(detected/parsed).
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("MRZFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(MRZFeature))]
        MRZFeature=6,
        /// <summary>
        /// A feature used for viewing the extracted ePassport photo image width & height.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("PassportPhotoFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(PassportPhotoFeature))]
        PassportPhotoFeature=7,
        /// <summary>
        /// A feature used for displaying progress of a plugin being called.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("PluginFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(PluginFeature))]
        PluginFeature=8,
        /// <summary>
        /// A feature used for viewing the ePassport details(details parsed after RFChip scan).
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("RFChipFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(RFChipFeature))]
        RFChipFeature=9,
        /// <summary>
        /// A feature used for viewing the results of tests included inside the security check plugin.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("SecurityCheckFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(SecurityCheckFeature))]
        SecurityCheckFeature=10,
        /// <summary>
        /// A feature used for viewing the UV image.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("UVImageFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(UVImageFeature))]
        UVImageFeature=11,
        /// <summary>
        /// A feature used for viewing the visible-light image.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("VisibleImageFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(VisibleImageFeature))]
        VisibleImageFeature=12,
        /// <summary>
        /// A feature used for viewing the visible-light extract image.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("VisibleImageExtractFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(VisibleImageExtractFeature))]
        VisibleImageExtractFeature=13,
        /// <summary>
        /// A feature used for displaying UHF scan results(ROW58).
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("UHFFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(UHFFeature))]
        UHFFeature=14,
        /// <summary>
        /// A feature used for viewing the Confirm image captured in video mode.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("ConfirmImageFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(ConfirmImageFeature))]
        ConfirmImageFeature=15,
        /// <summary>
        /// A feature used for viewing the Tamper image captured in video mode(SC module).
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("TamperImageFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(TamperImageFeature))]
        TamperImageFeature=16,
        /// <summary>
        /// A feature used for viewing the IR image captured from the rear side of the document.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("IRImageFeatureRear"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(IRImageFeatureRear))]
        IRImageFeatureRear=17,
        /// <summary>
        /// A feature used for viewing the UV image captured from the rear side of the document.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("UVImageFeatureRear"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(UVImageFeatureRear))]
        UVImageFeatureRear=18,
        /// <summary>
        /// A feature used for viewing the RGB image captured from the rear side of the document.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("VisibleImageFeatureRear"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(VisibleImageFeatureRear))]
        VisibleImageFeatureRear=19,
        /// <summary>
        /// A feature used for viewing the RGB extract image captured from the rear side of the document.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("VisibleImageExtractFeatureRear"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(VisibleImageExtractFeatureRear))]
        VisibleImageExtractFeatureRear=20,
        /// <summary>
        /// A feature used for viewing the image scaling results.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("ImageScalingFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(ImageScalingFeature))]
        ImageScalingFeature=21,
        /// <summary>
        /// A feature used for viewing the result recorded by the documet counter(exit?).
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DocumentCounterFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(DocumentCounterFeature))]
        DocumentCounterFeature=22,
        /// <summary>
        /// A feature used for viewing the document orientation result.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("OrientationFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(OrientationFeature))]
        OrientationFeature=23,
        /// <summary>
        /// A feature used for viewing the status item fields from the specific sections.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("CR5400Feature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(CR5400Feature))]
        CR5400Feature=24,
        /// <summary>
        /// A feature used for viewing the document summary results from the validated result.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DocumentSummaryFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(DocumentSummaryFeature))]
        DocumentSummaryFeature=25,
        /// <summary>
        /// A feature used for viewing the timing results(if enabled).
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("TimingFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(TimingFeature))]
        TimingFeature=26,
        /// <summary>
        /// A feature used for viewing MultiUse fields, does not support CP18/2020
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("MultiUseFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(MultiUseFeature))]
        MultiUseFeature=27,
        /// <summary>
        /// A feature used for displaying the progress during processing PDFKR files, does not support CP18/2020
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DetectProgressFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(DetectProgressFeature))]
        DetectProgressFeature=28,
        /// <summary>
        /// A feature used for displaying the snapshot image of the progress during processing PDFKR files, does not support CP18/2020
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DetectProgressImageFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(DetectProgressImageFeature))]
        DetectProgressImageFeature=29,
        /// <summary>
        /// A feature used for viewing the Digital Green Certificate(DGC) detected in an image, does not support CP18/2020
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DigitalGreenCertificateFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(DigitalGreenCertificateFeature))]
        DigitalGreenCertificateFeature=30,
        /// <summary>
        /// A feature used for viewing the (already parsed) data of the VDS-NC barcode type, does not support CP18/2020
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("VDSNCDataFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(VDSNCDataFeature))]
        VDSNCDataFeature=31,
        /// <summary>
        /// A feature used for viewing the (already parsed) data of the "Arbeitgeber/Nachweis" from a barcode
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DDDocDataFeature"),
        ReaderExpoCore.Source.Utils.InstanceData(typeof(DDDocDataFeature))]
        DDDocDataFeature=32
    }
}
