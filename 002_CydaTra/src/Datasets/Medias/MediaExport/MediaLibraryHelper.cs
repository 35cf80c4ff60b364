using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace CydaTra.Datasets.Medias.MediaExport
{
    /// <summary>
    /// Where the computer's media library keeps its files: iTunes' media folder, named in the
    /// library file iTunes shares with other applications, or the media folder of the Music app.
    /// </summary>
    public static class MediaLibraryHelper
    {
        public enum MediaType
        {
            iTunes,
            Music,
        }

        /// <summary>
        /// A folder that may be unknown.
        /// </summary>
        public struct MediaFolder
        {
            private readonly string _Path;

            public MediaFolder(string path)
            {
                _Path = string.IsNullOrEmpty(path) ? null : path;
            }


            public string valueOr(string defaultValue) => _Path ?? defaultValue;
        }

        /// <summary>
        /// The Music app's media folder when it exists, else iTunes' one; iTunes' media folder is
        /// the one its library file names, else its default folder when that exists.
        /// </summary>
        public static MediaFolder getMediaFolder(MediaType mediaType)
        {
            string myMusic = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);

            if (mediaType == MediaType.Music)
            {
                string musicAppFolder = Path.Combine(myMusic, "Apple Music", "Media");
                if (Directory.Exists(musicAppFolder))
                {
                    return new MediaFolder(musicAppFolder);
                }
            }

            string libraryFolder = MediaFolderFromLibraryFile(Helpers.iTunes.CurrentLibraryXMLFilePath());
            if (libraryFolder != null)
            {
                return new MediaFolder(libraryFolder);
            }

            string defaultFolder = Path.Combine(myMusic, "iTunes", "iTunes Media");
            return new MediaFolder(Directory.Exists(defaultFolder) ? defaultFolder : null);
        }

        /// <summary>
        /// The local path of the "Music Folder" URL of an iTunes library file; null when the file
        /// or the entry is missing or unreadable.
        /// </summary>
        public static string MediaFolderFromLibraryFile(string libraryFilePath)
        {
            if (string.IsNullOrEmpty(libraryFilePath) || !File.Exists(libraryFilePath))
            {
                return null;
            }

            try
            {
                XDocument library;
                using (var reader = XmlReader.Create(libraryFilePath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
                {
                    library = XDocument.Load(reader);
                }

                var settings = library.Root?.Element("dict")?.Elements().ToList();
                if (settings == null)
                {
                    return null;
                }

                int keyIndex = settings.FindIndex(element => element.Name == "key" && element.Value == "Music Folder");
                if (keyIndex < 0 || keyIndex + 1 >= settings.Count || settings[keyIndex + 1].Name != "string")
                {
                    return null;
                }

                // "file://localhost/C:/Users/Name/Music/iTunes/iTunes%20Media/" gives
                // "C:\Users\Name\Music\iTunes\iTunes Media".
                string url = settings[keyIndex + 1].Value;
                foreach (string prefix in new[] { "file://localhost/", "file:///" })
                {
                    if (url.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    {
                        url = url.Substring(prefix.Length);
                        break;
                    }
                }

                string path = Uri.UnescapeDataString(url).Replace('/', Path.DirectorySeparatorChar);
                return path.TrimEnd(Path.DirectorySeparatorChar);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
