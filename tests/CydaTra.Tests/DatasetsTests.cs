using System.IO;
using CydaTra.Datasets.Medias.MediaExport;
using CydaTra.Datasets.Storage;
using Xunit;

namespace CydaTra.Tests
{
    public class DatasetsTests
    {
        static string Sep(params string[] parts) => string.Join(Path.DirectorySeparatorChar.ToString(), parts);

        [Fact]
        public void CopyToiTunesFindsTheMediaFolderNamedInTheLibraryFile()
        {
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file,
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                    "<!DOCTYPE plist PUBLIC \"-//Apple Computer//DTD PLIST 1.0//EN\" \"http://www.apple.com/DTDs/PropertyList-1.0.dtd\">\n" +
                    "<plist version=\"1.0\"><dict>" +
                    "<key>Major Version</key><integer>1</integer>" +
                    "<key>Music Folder</key><string>file://localhost/C:/Users/Name/Music/iTunes/iTunes%20Media/</string>" +
                    "</dict></plist>");

                Assert.Equal(Sep("C:", "Users", "Name", "Music", "iTunes", "iTunes Media"), MediaLibraryHelper.MediaFolderFromLibraryFile(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ALibraryFileWithoutAMusicFolderOrNoFileGivesNoFolder()
        {
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<plist version=\"1.0\"><dict><key>Music Folder</key><integer>1</integer></dict></plist>");
                Assert.Null(MediaLibraryHelper.MediaFolderFromLibraryFile(file));
                File.WriteAllText(file, "not a library");
                Assert.Null(MediaLibraryHelper.MediaFolderFromLibraryFile(file));
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Null(MediaLibraryHelper.MediaFolderFromLibraryFile(file));
        }

        [Fact]
        public void StorageMenuNamesAreShortenedInTheMiddleKeepingTheExtension()
        {
            Assert.Equal("A very \u2026y photo.jpeg", "A very long holiday photo.jpeg".TruncatedString(StringTruncatingStyle.APFSFilename, 20));
            Assert.Equal("Short.txt", "Short.txt".TruncatedString(StringTruncatingStyle.APFSFilename, 20));
            // An extension that would take half the room is cut with the rest of the name.
            var name = "archive.averyveryverylongextension".TruncatedString(StringTruncatingStyle.APFSFilename, 12);
            Assert.Equal(12, name.Length);
            Assert.StartsWith("archiv", name);
        }
    }
}
