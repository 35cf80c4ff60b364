namespace NORSANEX {

/// <summary>
/// Called by the native toolkit to get the size in bytes of a directory on the computer
/// (LocalFileSystem.setDirectorySizeCallBack); the caller keeps the delegate alive.
/// </summary>
public delegate long DirectorySizeDelegate(string path);

}
