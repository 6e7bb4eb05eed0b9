namespace ReaderExpoCore.Source.FloatingWindow
{
    /// <summary>
    /// What a floating window does besides showing its content.
    /// </summary>
    public enum Capability
    {
        /// <summary>No extra capability.</summary>
        None = 0,
        /// <summary>The window receives reader data (e.g. an image).</summary>
        Receive,
        /// <summary>The window shows text and images for reading (dialogues).</summary>
        kTextual
    }
}
