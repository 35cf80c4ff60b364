namespace NORSANEX
{
    /// <summary>
    /// An item of a dataset; the dataset search looks for its text in FullTextIndex.
    /// </summary>
    public interface IDatasetObject
    {
        string FullTextIndex { get; }
    }
}
