namespace ReaderExpoCore.Source.Reader
{
    /// <summary>
    /// One data item read from a document, as handed to the panels.
    /// </summary>
    public class ReaderData
    {
        /// <summary>
        /// Creates the item aData of type aDataType.
        /// </summary>
        public ReaderData(MMM.Readers.FullPage.DataType aDataType, object aData)
        {
            DataType = aDataType;
            Data = aData;
        }

        /// <summary>
        /// What kind of data this is.
        /// </summary>
        public MMM.Readers.FullPage.DataType DataType { get; private set; }

        /// <summary>
        /// The data (Bitmap, byte[], string, SDK structure ... depending on DataType).
        /// </summary>
        public object Data { get; private set; }
    }
}
