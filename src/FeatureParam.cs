namespace ReaderExpo.Source
{
    /// <summary>
    /// The parameters used for configuring various features inside the ReaderExpo.
    /// </summary>
    public enum FeatureParam
    {
        /// <summary>
        /// A dummy parameter.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("None"), ReaderExpoCore.Source.Utils.OnByDefault(false)]
        None = 0,
        /// <summary>
        /// A feature used for viewing the results of fiPhoto image in the ePassportPanel.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("PhotoImage"), ReaderExpoCore.Source.Utils.OnByDefault(true)]
        PhotoImage = 1,
        /// <summary>
        /// A feature used for viewing the results of fiColour image in the ePassportPanel.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("ColourImage"), ReaderExpoCore.Source.Utils.OnByDefault(true)]
        ColourImage = 2,
        /// <summary>
        /// Starts switched off, like most of the parameters that follow it.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("CropToCodeline"), ReaderExpoCore.Source.Utils.OnByDefault(false)]
        CropToCodeline = 3,
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DarkObjectDetect"), ReaderExpoCore.Source.Utils.OnByDefault(false)]
        DarkObjectDetect = 4,
        /// <summary>
        /// Starts switched off.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("MinimalRF"), ReaderExpoCore.Source.Utils.OnByDefault(false)]
        MinimalRF = 5,
        /// <summary>
        /// Starts switched on, unlike the parameters on either side of it.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("BackgroundSubtract"), ReaderExpoCore.Source.Utils.OnByDefault(true)]
        BackgroundSubtract = 6,
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("UseVisibleForBarcode"), ReaderExpoCore.Source.Utils.OnByDefault(false)]
        UseVisibleForBarcode = 7,
        /// <summary>
        /// Starts switched off.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("EnableEDL"), ReaderExpoCore.Source.Utils.OnByDefault(false)]
        EnableEDL = 8,
        /// <summary>
        /// Starts switched on, one of only three parameters here that do.
        /// </summary>
        [ReaderExpoCore.Source.Utils.LocalisedStringRef("DetectProgress"), ReaderExpoCore.Source.Utils.OnByDefault(true)]
        DetectProgress = 9,
    }
}
