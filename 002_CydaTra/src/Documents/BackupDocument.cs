namespace CydaTra.Documents
{
    /// <summary>
    /// A device backup saved as one file, which the app opens from the command line, from a running
    /// copy or from the backups screen.
    /// </summary>
    public static class BackupDocument
    {
        public const string FileExtension = ".imazing";
    }
}
