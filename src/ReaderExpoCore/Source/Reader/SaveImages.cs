namespace ReaderExpoCore.Source.Reader
{
    /// <summary>
    /// Which document images are saved to disk.
    /// </summary>
    public enum SaveImages
    {
        /// <summary>No images are saved.</summary>
        SaveOff,
        /// <summary>Only the last document's images are kept.</summary>
        SaveLast,
        /// <summary>The images of every document are kept.</summary>
        SaveAll
    }
}
