/*
 * Declares a delegate returning an iTunesLibrary whose return value is converted by the nested
 * custom marshaler named below.
 */
namespace NORSANEX {
    using System.Runtime.InteropServices;
    
    
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="NORSANEX.MediaManager+iTunesLibraryMarshaller")]
    public delegate iTunesLibrary LoadITLocalTracksDelegate(bool onlyExistingFiles, bool loadPlaylists);
}
