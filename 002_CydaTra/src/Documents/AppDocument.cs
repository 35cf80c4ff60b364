namespace CydaTra.Documents
{
    /// <summary>
    /// An app extracted from a device with its data, saved as one file.
    /// </summary>
    public static class AppDocument
    {
        public const string FileExtension = ".imazingapp";
    }
}
