namespace ReaderExpo.Source
{
    /// <summary>
    /// An interface signifying that this feature displays <see cref="DocumentSummary"/>.
    /// </summary>
    public interface IDocumentSummary
    {
        /// <summary>
        /// The document summary this feature displays, both readable and assignable.
        /// </summary>
        DocumentSummary DocSummary { get; set; }
    }
}
