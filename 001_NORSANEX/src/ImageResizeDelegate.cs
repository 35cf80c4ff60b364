namespace NORSANEX {


    /// <summary>
    /// Writes a copy of the image at sourcePath, no larger than maxSize pixels on its longer side,
    /// to destinationPath; true when it did. Keep a reference while the native side may call it.
    /// </summary>
    public delegate bool ImageResizeDelegate(string sourcePath, string destinationPath, int maxSize);
}
