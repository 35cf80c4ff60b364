/*
 * Pulls file paths from a WPF drop event, keeping those whose extension matches one given, or all
 * of them if none are given; a drop without file data yields an empty list.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;

namespace System
{
    public static class EventArgsExtensions
    {
        public static List<string> GetFilePaths(this DragEventArgs args, params string[] allowedExtensions)
        {
            string[] droppedPaths = null;
            List<string> paths = new List<string>();

            if (args.Data.GetDataPresent(DataFormats.FileDrop))
                droppedPaths = args.Data.GetData(DataFormats.FileDrop, true) as string[];

            // None dropped..
            if (droppedPaths == null || droppedPaths.Length == 0)
                return paths; // empty

            // All ok..
            if (allowedExtensions == null || allowedExtensions.Length == 0)
                paths.AddRange(droppedPaths);
            else
            {
                // Find matching extensions..
                foreach (string path in droppedPaths)
                {
                    foreach (string extension in allowedExtensions)
                    {
                        // Exact, case-sensitive match; GetExtension includes the dot, so ".txt"
                        // matches "a.txt" but ".TXT" does not.
                        if (Path.HasExtension(path) && Path.GetExtension(path) == extension)
                        {
                            paths.Add(path);
                            // Stops at the first match so a path is never added twice.
                            break;
                        }
                    }
                }
            }

            return paths;
        }
    }
}
