/*
 * Wraps a COM shortcut object so that shortcut files ending in .lnk or .url can be read, edited
 * and written through ordinary string properties. The constructor fixes the file extension,
 * records whether the file already exists, and asks a shared COM shell object to create the link
 * object for that path. Each property goes through one getter or setter helper that switches on a
 * private field enum, logs failures and returns null instead of throwing. Setting any field clears
 * IsSaved, and Save writes the file only while IsSaved is false. A static instance count lets
 * finalizers release the shared shell once no instances remain.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.IO;

namespace NORSANEX
{
    public class ShellShortcut
    {
        /// <summary>
        /// COM type resolved from a fixed CLSID; the shared shell object below is created from it.
        /// </summary>
        private static Type _WSHShellObject = Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));
        /// <summary>
        /// One shell object shared by every instance; the finalizer releases it and sets it to
        /// null, and the constructor recreates it when it is null.
        /// </summary>
        private static dynamic _Shell       = Activator.CreateInstance(_WSHShellObject);
        /// <summary>
        /// Counts constructed instances that got past the null-path check; finalizers decrement it
        /// to decide when to release _Shell.
        /// </summary>
        private static uint   _InstancesCount = 0;

        /// <summary>
        /// Per-instance COM link object returned by CreateShortcut; null means creation failed, and
        /// every helper then logs and does nothing.
        /// </summary>
        private dynamic _ShellLink;

        public ShellShortcut(string path, ShellShortcutType shortcutType = ShellShortcutType.Link)
        {
            if(path == null)
            {
                Debug.Log("path cannot be null...");
                // Suppressing finalization keeps this early return from decrementing
                // _InstancesCount, which it never incremented.
                GC.SuppressFinalize(this);
                return;
            }

            // Appends the extension matching the type when it is missing, e.g. "Desktop\App" as
            // Link becomes "Desktop\App.lnk"; a path already ending in ".lnk" is left unchanged.
            if((shortcutType == ShellShortcutType.Link) && !Regex.Match(path, @"\.lnk$").Success)
            {
                Debug.Log("ShellShortcut of type 'Link' must have a path ending with '.lnk' (it has been added)");
                path += ".lnk";
            }
            else if((shortcutType == ShellShortcutType.Url) && !Regex.Match(path, @"\.url$").Success)
            {
                Debug.Log("ShellShortcut of type 'Link' must have a path ending with '.url' (it has been added)");
                path += ".url";
            }

            // Only a leading drive letter such as "C:" counts as absolute; any other path is
            // checked against the current directory.
            if(Regex.Match(path, "^[a-z]:", RegexOptions.IgnoreCase).Success)
            {
                // le chemin est absolu.
                IsSaved = File.Exists(path);
            }
            else
            {
                // le chemin est relatif.
                IsSaved = File.Exists(Path.Combine(Environment.CurrentDirectory, path));
            }

            // Needed because a finalizer may have released and nulled the shared shell while a new
            // instance is being built.
            if(_Shell == null)
                _Shell = Activator.CreateInstance(_WSHShellObject);
            if((_ShellLink = _Shell.CreateShortcut(path)) == null)
            {
                Debug.Log("_Shell could not create a shortcut...\nPath:" + path);
            }

            // Incremented even when CreateShortcut returned null, so the matching finalizer still
            // balances the count.
            _InstancesCount += 1;
        }

        ~ShellShortcut()
        {
            // Pre-decrement: when the last counted instance is finalized, the count goes from 1 to
            // 0 and the shared shell is released.
            if((--_InstancesCount) < 1)
            {
                Marshal.FinalReleaseComObject(_Shell);
                _Shell = null;
            }
        }

        /// <summary>
        /// True when the file existed at construction time; any successful field assignment sets it
        /// back to false.
        /// </summary>
        public bool IsSaved { get; private set; }

        /// <summary>
        /// Each property forwards to the helpers, so a null result can mean either a failed read or
        /// no link object.
        /// </summary>
        public string Arguments { get { return _GetFieldValue(ShortcutField.Arguments); } set { _SetFieldValue(ShortcutField.Arguments, value); } }
        public string Description { get { return _GetFieldValue(ShortcutField.Description); } set { _SetFieldValue(ShortcutField.Description, value); } }
        public string FullName { get { return _GetFieldValue(ShortcutField.FullName); } set { _SetFieldValue(ShortcutField.FullName, value); } }
        public string Hotkey { get { return _GetFieldValue(ShortcutField.Hotkey); } set { _SetFieldValue(ShortcutField.Hotkey, value); } }
        public string IconLocation { get { return _GetFieldValue(ShortcutField.IconLocation); } set { _SetFieldValue(ShortcutField.IconLocation, value); } }
        public string RelativePath { get { return _GetFieldValue(ShortcutField.RelativePath); } set { _SetFieldValue(ShortcutField.RelativePath, value); } }
        public string TargetPath { get { return _GetFieldValue(ShortcutField.TargetPath); } set { _SetFieldValue(ShortcutField.TargetPath, value); } }
        public string WindowStyle { get { return _GetFieldValue(ShortcutField.WindowStyle); } set { _SetFieldValue(ShortcutField.WindowStyle, value); } }
        public string WorkingDirectory { get { return _GetFieldValue(ShortcutField.WorkingDirectory); } set { _SetFieldValue(ShortcutField.WorkingDirectory, value); } }

        private string _GetFieldValue(ShortcutField field)
        {
            if(null == _ShellLink)
            {
                Debug.Log("Cannot get field '" + field + "'. _ShellLink is null...");
                return null;
            }

            // Any COM or dispatch error is logged and turned into a null result rather than being
            // passed to the caller.
            try
            {
                switch(field)
                {
                    case ShortcutField.Arguments:
                        return _ShellLink.Arguments;

                    case ShortcutField.Description:
                        return _ShellLink.Description;

                    case ShortcutField.FullName:
                        return _ShellLink.FullName;

                    case ShortcutField.Hotkey:
                        return _ShellLink.Hotkey;

                    case ShortcutField.IconLocation:
                        return _ShellLink.IconLocation;

                    case ShortcutField.RelativePath:
                        return _ShellLink.RelativePath;

                    case ShortcutField.TargetPath:
                        return _ShellLink.TargetPath;

                    // The COM value is converted with ToString so it can be returned as a string
                    // like the other fields.
                    case ShortcutField.WindowStyle:
                        return _ShellLink.WindowStyle.ToString();

                    case ShortcutField.WorkingDirectory:
                        return _ShellLink.WorkingDirectory;

                    // Also reached for 0, the default enum value, because the members start at 1.
                    default:
                        throw new ArgumentException("Unknown field: '" + field + "'");
                }
            }
            catch(Exception exc)
            {
                Debug.Log("Getting '" + field + "' threw an exception.\nMessage: " + exc.Message);
                return null;
            }
        }

        private void _SetFieldValue(ShortcutField field, string value)
        {
            if(null == _ShellLink)
            {
                Debug.Log("Cannot set field '" + field + "'. _ShellLink is null...");
                return;
            }

            try
            {
                switch(field)
                {
                    case ShortcutField.Arguments:
                        _ShellLink.Arguments = value;
                        break;

                    case ShortcutField.Description:
                        _ShellLink.Description = value;
                        break;

                    case ShortcutField.FullName:
                        _ShellLink.FullName = value;
                        break;

                    case ShortcutField.Hotkey:
                        _ShellLink.Hotkey = value;
                        break;

                    case ShortcutField.IconLocation:
                        _ShellLink.IconLocation = value;
                        break;

                    case ShortcutField.RelativePath:
                        _ShellLink.RelativePath = value;
                        break;

                    case ShortcutField.TargetPath:
                        _ShellLink.TargetPath = value;
                        break;

                    case ShortcutField.WindowStyle:
                        _ShellLink.WindowStyle = value;
                        break;

                    case ShortcutField.WorkingDirectory:
                        _ShellLink.WorkingDirectory = value;
                        break;

                    default:
                        throw new ArgumentException("Unknown field: '" + field + "'");
                }

                // Reached only after the assignment succeeded, so a failed set leaves IsSaved
                // unchanged.
                IsSaved = false;
            }
            catch(Exception exc)
            {
                Debug.Log("Setting '" + field + "' threw an exception.\nMessage: " + exc.Message);
            }
        }

        /// <summary>
        /// Writes the link to disk through the COM object, unless it is null or no field has
        /// changed since construction.
        /// </summary>
        public void Save()
        {
            if(null == _ShellLink)
            {
                Debug.Log("Cannot save a 'null' sheel shotcut...");
                return;
            }

            // Skips writing an existing file that has not been edited; a new path stays unsaved,
            // so it is written.
            if(IsSaved)
                return;

            try
            {
                _ShellLink.Save();
            }
            catch(Exception exc)
            {
                Debug.Log("Saving _ShellLink threw [" + exc.GetType().Name + "].\nMessage: " + exc.Message);
            }
        }

        /// <summary>
        /// Numbering starts at 1, so an uninitialised value of 0 matches no case and is rejected by
        /// both helpers.
        /// </summary>
        private enum ShortcutField
        {
            Arguments = 1,
            Description,
            FullName,
            Hotkey,
            IconLocation,
            RelativePath,
            TargetPath,
            WindowStyle,
            WorkingDirectory
        }
    } // ShellShortcut
}
