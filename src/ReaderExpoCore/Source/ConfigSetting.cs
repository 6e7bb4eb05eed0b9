namespace ReaderExpoCore.Source
{
    /// <summary>
    /// The program settings the core reads and writes through the config callbacks.
    /// </summary>
    public enum ConfigSetting
    {
        /// <summary>Name of the scheme last shown (string).</summary>
        LastUserScheme,
        /// <summary>Whether the reader log is on (bool).</summary>
        EnableLogging,
        /// <summary>Which images are saved (SaveImages).</summary>
        SaveImages,
        /// <summary>Folder images are saved to (string).</summary>
        SaveImagesLocation,
        /// <summary>Number of the last saved document (int).</summary>
        LastSaveImagesIndex,
        /// <summary>File format of saved images (ImageEncoding).</summary>
        SaveImagesEncoding
    }
}
