namespace ReaderExpoCore.Source.Reader
{
    /// <summary>
    /// The lines of a machine readable zone, e.g. for manual correction.
    /// </summary>
    public class MRZ
    {
        /// <summary>First line.</summary>
        public string Line1 { get; set; }

        /// <summary>Second line.</summary>
        public string Line2 { get; set; }

        /// <summary>Third line (empty for two-line zones).</summary>
        public string Line3 { get; set; }
    }
}
