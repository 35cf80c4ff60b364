// ViewKit stand-in (the maker's UI library is not served by any registry): the application's resource folder (Resources beside the
// program) and the language its localized resources are looked up in.
using System;
using System.IO;

namespace ViewKit
{
    public class Bundle
    {
        public static Bundle Main { get; } = new Bundle(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources"));

        public Bundle(string resourcePath)
        {
            ResourcePath = resourcePath;
        }

        public string ResourcePath { get; }

        public string PreferredLanguage { get; set; }

        /// <summary>The path of name.extension in the folder subdirectory (in its localization folder when given), or null when there is none.</summary>
        public string PathForResource(string name, string extension, string subdirectory, string localization = null)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            string file = string.IsNullOrEmpty(extension) ? name : name + "." + extension;
            string folder = string.IsNullOrEmpty(subdirectory) ? ResourcePath : Path.Combine(ResourcePath, subdirectory);
            foreach (string language in new[] { localization, PreferredLanguage })
            {
                if (string.IsNullOrEmpty(language))
                    continue;
                string localized = Path.Combine(folder, language + ".lproj", file);
                if (File.Exists(localized))
                    return localized;
            }
            string path = Path.Combine(folder, file);
            return File.Exists(path) ? path : null;
        }
    }
}
