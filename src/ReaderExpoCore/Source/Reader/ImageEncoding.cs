namespace ReaderExpoCore.Source.Reader
{
    /// <summary>
    /// File format of saved images.
    /// </summary>
    public enum ImageEncoding
    {
        /// <summary>PNG files.</summary>
        PNG,
        /// <summary>JPEG files.</summary>
        JPEG
    }
}
