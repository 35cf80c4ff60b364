namespace CydaTra.Documents
{
    /// <summary>
    /// An app extracted from a device with its data, saved as one file (the manage-apps pages open it).
    /// </summary>
    public static class AppDocument
    {
        public const string FileExtension = ".cydatraapp";
    }
}
