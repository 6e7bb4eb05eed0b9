namespace ReaderExpoCore.Source.FloatingWindow
{
    /// <summary>
    /// What a floating window does besides showing its content. Several names exist for "none".
    /// </summary>
    public enum Capability
    {
        /// <summary>No extra capability.</summary>
        None = 0,
        /// <summary>Same as None.</summary>
        NONE = None,
        /// <summary>Same as None.</summary>
        NO_CAPABILITY = None,
        /// <summary>Same as None.</summary>
        cEmpty = None,
        /// <summary>Same as None.</summary>
        DEFAULT = None,
        /// <summary>The window receives reader data (e.g. an image).</summary>
        Receive,
        /// <summary>The window shows text and images for reading (dialogues).</summary>
        kTextual
    }
}
