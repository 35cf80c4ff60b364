namespace CydaTra.Helpers {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using NORSANEX;

    // Singleton class
    public class AppResource: Singleton<AppResource> {

        #region Class methods
        private bool _Disposed;

        /// <summary>
        /// This can run more than once: later calls find _Disposed set and do nothing.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (!_Disposed) {
                // NB: See iPhoneOSManager.Dispose() for the reason why we don't do anything related to
                // static data here, or we'll crash next time the static code is launched

                _Disposed = true;
            }
        }

        /// <summary>
        /// ExecutablePath must be set before ResourceDirectoryPath, because that setter combines a
        /// relative value with it. The setter also throws when the folder is missing, so
        /// construction fails if there is no "Resources" folder next to the entry assembly.
        /// </summary>
        protected AppResource() {
            Assembly assembly = Assembly.GetEntryAssembly();
            ExecutablePath = Path.GetDirectoryName(assembly.Location);
            // This is the two-letter code of the current thread's culture, e.g. "fr" for fr-FR. It
            // picks the "fr.lproj" folder, which is searched after the unlocalized one.
            PreferredLanguage = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
            FallbackLanguage = "en";
            ResourceDirectoryPath = "Resources";
            ImageFileExtensions = new string[] { ".ico", ".png", ".jpg", ".jpeg", ".tiff", ".bmp" };
        }

        #endregion Class methods

        #region Paths

        protected string _ResourceDirectoryPath;
        protected string _ImageDirectoryPath;

        public string PreferredLanguage {
            get;
            set;
        }

        public string FallbackLanguage {
            get;
            set;
        }

        public string ResourceDirectoryPath {
            get {
                return _ResourceDirectoryPath;
            }
            set {
                string fullPath;
                // A value starting with a backslash is kept as it is. Any other value is resolved
                // against ExecutablePath, e.g. "Resources" becomes "<exe folder>\Resources". A
                // drive-rooted value still works, because Path.Combine returns its second argument
                // when that argument is rooted.
                if (value.StartsWith("\\")) {
                    fullPath = value;
                } else {
                    fullPath = Path.Combine(ExecutablePath, value);
                }
                // The path is checked when it is assigned. A missing folder throws and leaves the
                // previous value in place.
                if (Directory.Exists(fullPath)) {
                    // Only one trailing backslash is trimmed, so the stored root normally has no
                    // separator at its end.
                    if (fullPath.EndsWith("\\"))
                        fullPath = fullPath.Substring(0, fullPath.Length - 1);
                    _ResourceDirectoryPath = fullPath;
                } else {
                    throw (new Exception("Resources directory path does not exist: " + fullPath));
                }
            }
        }

        /// <summary>
        /// Images are looked up under the same root as all other resources.
        /// </summary>
        public string ImageDirectoryPath {
            get {
                return ResourceDirectoryPath;
            }
        }

        protected string[] _ImageFileExtensions;
        /// <summary>
        /// List of file extensions (with '.', eg ".png") that can contain images
        /// </summary>
        public string[] ImageFileExtensions {
            get {
                return _ImageFileExtensions;
            }
            set {
                // Each entry gets a leading dot, e.g. "png" becomes ".png", so it can be compared
                // with Path.GetExtension output. That comparison in PathForImages is
                // case-sensitive, so ".PNG" does not match ".png". A null array throws, and
                // duplicates are kept.
                List<string> dottedExtensions = new List<string>();
                foreach (var ext in value) {
                    if (ext.StartsWith(".")) {
                        dottedExtensions.Add(ext);
                    } else {
                        dottedExtensions.Add("." + ext);
                    }
                }
                _ImageFileExtensions = dottedExtensions.ToArray();
            }
        }

        public string ExecutablePath {
            get;
            protected set;
        }
        #endregion Paths

        /// <summary>
        /// Ordered list of paths to search for a specific resource, by priority.
        /// </summary>
        /// <param name="name">Name of the resource (excluding scale suffix and extension).</param>
        /// <param name="directory">Directory (relative to the resource roots) containing the resource.</param>
        /// <param name="localization">Specific localization of the resource (overrides preferred and fallback.</param>
        /// <returns>Ordered list of paths to search for a specific resource, by priority.</returns>
        protected List<string> _SearchPathsForResource(string name, string directory, string localization) {
            // The search order is: the explicit localization, then the unlocalized root, then the
            // preferred language, then the fallback. E.g. name "a.png", directory "icons",
            // localization "de" and preferred "fr" give Resources\de.lproj\icons\a.png,
            // Resources\icons\a.png, Resources\fr.lproj\icons\a.png,
            // Resources\en.lproj\icons\a.png.
            List<string> paths = new List<string>();
            // A null directory becomes empty, because Path.Combine throws on null arguments.
            directory = directory == null ? "" : directory;

            // Attempt each resource closest first
            if (localization != null) {
                paths.Add(Path.Combine(ResourceDirectoryPath, localization + ".lproj", directory, name));
            }
            paths.Add(Path.Combine(ResourceDirectoryPath, directory, name));
            paths.Add(Path.Combine(ResourceDirectoryPath, PreferredLanguage + ".lproj", directory, name));
            paths.Add(Path.Combine(ResourceDirectoryPath, FallbackLanguage + ".lproj", directory, name));
            return paths;
        }

        /// <summary>
        /// Look for resources with prefix [name] in [name].lproj, or in the current [directory],
        /// making sure the resource version most matching localization is selected,
        /// and optionally applying [predicate] selection criteria.
        /// </summary>
        /// <param name="name">Name of the resource (excluding scale suffix and extension).</param>
        /// <param name="directory">Directory (relative to the resource root) containing the resources.</param>
        /// <param name="localization">Specific localization (overrides preferred and fallback).</param>
        /// <param name="predicate">Selection predicate on file names.</param>
        /// <returns>Complete paths to the resources matching localization.</returns>
        public string[] PathForResources(string name, string directory, string localization, Func<string, bool> predicate = null) {
            string[] finalPaths;
            // The empty name makes each search path the folder itself, so the loop probes folders
            // rather than files.
            List<string> paths = _SearchPathsForResource("", directory, localization);
            foreach (var path in paths) {
                if (Directory.Exists(path)) {
                    // The first folder holding any file that starts with name wins, and later
                    // folders are not merged in. The predicate runs only after that choice, so if
                    // every file in the winning folder fails it, the search still ends with an
                    // empty result.
                    finalPaths = Directory.GetFiles(path, name + "*");
                    if (finalPaths != null && finalPaths.Length > 0) {
                        return predicate != null ? finalPaths.Where(predicate).ToArray() : finalPaths;
                    }
                }
            }
            return new string[0];
        }

        /// <summary>
        /// Look for resources with prefix [name] in [name].lproj, or in the current [directory],
        /// making sure the resource version most matching localization is selected,
        /// and optionally applying [predicate] selection criteria.
        /// </summary>
        /// <param name="name">Name of the resource (excluding scale suffix and extension).</param>
        /// <param name="directory">Directory (relative to the resource root) containing the resources.</param>
        /// <param name="predicate">Selection predicate.</param>
        /// <returns>Complete paths to the resources matching localization.</returns>
        public string[] PathForImages(string name, string directory, Func<string, bool> predicate = null) {
            // This search is recursive below the image root and ignores localization. The pattern
            // name + ".*" matches e.g. "Logo.png" for "Logo". Without a predicate, only extensions
            // listed in ImageFileExtensions are kept; a predicate replaces that filter instead of
            // adding to it.
            directory = directory == null ? "" : directory;
            string path = Path.Combine(ImageDirectoryPath, directory);

            if (Directory.Exists(path)) {
                string[] finalPaths;
                if (predicate == null) {
                    finalPaths = Directory.GetFiles(path, name + ".*", SearchOption.AllDirectories)
                               .Where((p) => Array.IndexOf(ImageFileExtensions, Path.GetExtension(p)) >= 0).ToArray();
                } else {
                    finalPaths = Directory.GetFiles(path, name + ".*", SearchOption.AllDirectories).Where(predicate).ToArray();
                }
                if (finalPaths != null && finalPaths.Length > 0) {
                    return finalPaths;
                }
            }
            return new string[0];
        }

        /// <summary>
        /// Equivalent to [[NSBundle mainBundle] pathForResource:name ofType:extension], except that:
        /// - when localization is specified, the resource is first looked for in the 'load-time' bundle
        /// - if not found then, the path is searched for in the preferred language version of the resource
        /// - if not found then, the path is searched for in the fallback language version of the resource
        /// - in all cases, the resource is searched for both as a file, and as a directory, and with
        /// different scaling prefixes (eg highest first, then double, then normal).
        /// </summary>
        /// <param name="name">Name of the resource (optionally including extension).</param>
        /// <param name="extension">Extension of the resource if not included in the name.</param>
        /// <param name="directory">Directory (below the root of the resource directory) containing the resource.</param>
        /// <param name="localization">Optional specific localization (overrides preferred and fallback).</param>
        /// <returns>Complete path to the most appropriate resource, or nil if none found.</returns>
        public string PathForResource(string name, string extension, string directory, string localization) {

            // With no extension given, a bare name returns the first file from PathForResources.
            // That is a prefix match, so "Logo" may return "Logo2.png". A name that carries an
            // extension is split instead, e.g. "Logo.png" becomes "Logo" and ".png".
            if (extension == null || extension.Length == 0) {
                if (Path.GetExtension(name) == string.Empty) {
                    string[] paths = PathForResources(name, directory, localization);
                    if (paths == null || paths.Length == 0) {
                        return null;
                    }
                    return paths[0];
                } else {
                    extension = Path.GetExtension(name);
                    name = Path.GetFileNameWithoutExtension(name);
                }
            }

            // This ensures a leading dot, e.g. "png" becomes ".png".
            extension = extension == null ? "" : extension.StartsWith(".") ? extension : "." + extension;

            List<string> searchPaths = _SearchPathsForResource(name + extension, directory, localization);
            // The first existing file in _SearchPathsForResource order is returned. Folders at
            // those paths do not count as a match.
            foreach (var path in searchPaths) {
                if (File.Exists(path)) {
                    return path;
                }
            }

            return null;
        }

        /// <summary>
        /// Same as PathForResource, only in the main bundle resource directory.
        /// </summary>
        /// <param name="name">Name of the resource.</param>
        /// <returns>Complete paths to the resources matching localization.</returns>
        public string PathForImage(string name) {
            return this.PathForImage(name, null);
        }

        /// <summary>
        /// Same as PathForResource, only in the main bundle resource directory.
        /// </summary>
        /// <param name="name">Name of the resource.</param>
        /// <param name="extension">Extension of the resource if not included in the name.</param>
        /// <returns>Complete paths to the resources matching localization.</returns>
        public string PathForImage(string name, string extension) {
            return this.PathForImage(name, extension, null);
        }

        /// <summary>
        /// Same as PathForResource, although there is no localization, and the extension is optional.
        /// </summary>
        /// <param name="name">Name of the resource (optionally including extension).</param>
        /// <param name="extension">Extension of the resource if not included in the name.</param>
        /// <param name="directory">Directory (below the root of the resource directory) containing the resource.</param>
        /// <returns>Complete path to the most appropriate resource, or nil if none found.</returns>
        public string PathForImage(string name, string extension, string directory) {
            if (name.StartsWith("iMazing")) {
                Console.WriteLine("IM");
            }
            extension = extension == null ? "" : extension;
            // With no extension, the first image with a listed extension is returned. When several
            // match, the winner depends on Directory.GetFiles ordering, which is not guaranteed.
            if (extension.Length == 0) {
                return this.PathForImages(name, directory).FirstOrDefault();
            }

            if (!extension.StartsWith(".")) {
                extension = "." + extension;
            }

            // An extension missing from ImageFileExtensions always yields null, since
            // PathForImages filters by that list before the EndsWith check.
            string[] foundPaths = this.PathForImages(name + extension, directory).Where((p) => p.EndsWith(extension)).ToArray();
            if (foundPaths != null && foundPaths.Length > 0) {
                return foundPaths[0];
            }
            return null;
        }
    }
}
