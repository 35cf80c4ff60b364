namespace CydaTra.Datasets.Storage
{
    /// <summary>
    /// How a name too long for a label is shortened.
    /// </summary>
    public enum StringTruncatingStyle
    {
        /// <summary>
        /// As file names are shown: the middle of the name goes, its extension stays.
        /// </summary>
        APFSFilename,
    }
}
