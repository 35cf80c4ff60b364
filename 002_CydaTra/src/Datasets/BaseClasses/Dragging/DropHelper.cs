/*
 * Attaches drag-and-drop handling to a WPF element and accepts or rejects a drag by the data
 * formats it offers, forwarding accepted events to caller-supplied actions. DragEnter checks the
 * formats and stores the outcome in a flag that DragOver and Drop read, so the enter step governs
 * the rest of that drag. The static helpers turn a file drop into a list of paths filtered by
 * extension, searching inside directories that do not match themselves. Toggling IsEnabled
 * subscribes or unsubscribes the four handlers on the element.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace CydaTra.Datasets.BaseClasses.Dragging
{
    public class DropHelper
    {
        private readonly UIElement _Element;

        public string[] ValidDataFormats { get => _ValidDataFormats;
            // A null assignment becomes an empty array, so DragEnter's Contains check never sees
            // null and every drag is simply rejected.
            set
            {
                if (value == null)
                    _ValidDataFormats = new string[0];
                else
                    _ValidDataFormats = value;
            }
        }

        private string[] _ValidDataFormats = new string[0];
        public DragDropEffects Effects { get; set; }
        public Action<DropHelper, DragEventArgs> ValidDragEnterAction { get; set; }
        public Action<DropHelper, DragEventArgs> ValidDragOverAction { get; set; }
        public Action<DropHelper, DragEventArgs> DragLeaveAction { get; set; }
        public Action<DropHelper, DragEventArgs> ValidDropAction { get; set; }

        public object Sender { get; protected set; }
        public int  DropActionUserFlags { get; set; }

        /// <summary>
        /// Written only by DragEnter and read by DragOver and Drop; DragLeave does not clear it.
        /// </summary>
        private bool _DragEnterDidValidateFormat;
        private bool _IsEnabled;

        public DropHelper(UIElement element, string[] dataFormats = null, DragDropEffects effects = DragDropEffects.Copy)
        {
            _Element = element;
            _Element.AllowDrop = true;
            // _IsEnabled starts false, so this assignment passes the equality guard and performs
            // the first subscription.
            IsEnabled = true;
            ValidDataFormats = dataFormats ?? new string[0];
            Effects = effects;
        }

        ~DropHelper()
        {
            IsEnabled = false;
        }

        public bool IsEnabled
        {
            get => _IsEnabled;
            set
            {
                // Without this guard, enabling twice would attach each handler twice and run every
                // action twice per event.
                if (value == _IsEnabled)
                    return;
                
                if (value)
                {
                    _Element.DragEnter += _DropHelper_DragEnter;
                    _Element.DragOver += _DropHelper_DragOver;
                    _Element.DragLeave += _DropHelper_DragLeave;
                    _Element.Drop += _DropHelper_Drop;
                }
                else
                {
                    _Element.DragEnter -= _DropHelper_DragEnter;
                    _Element.DragOver -= _DropHelper_DragOver;
                    _Element.DragLeave -= _DropHelper_DragLeave;
                    _Element.Drop -= _DropHelper_Drop;
                }

                _IsEnabled = value;
            }
        }

        public static List<string> FilesFromDragEventArgs(DragEventArgs args, string[] allowedExtensions = null)
        {
            string[] files = null;
            if (args.Data.GetDataPresent(DataFormats.FileDrop))
                files = args.Data.GetData(DataFormats.FileDrop, true) as string[];
            return AllowedFilesFromPaths(files, allowedExtensions);
        }

        public static List<string> AllowedFilesFromPaths(string[] files, string[] allowedExtensions)
        {
            var result = new List<string>();
            if (files == null || files.Length == 0)
                return result;
            
            // With no filter, all paths come back as given and directories are not expanded.
            if (allowedExtensions == null || allowedExtensions.Length == 0)
            {
                result.AddRange(files);
            }
            else
            {
                foreach (var file in files)
                {
                    var validExtension = false;
                    foreach (var extension in allowedExtensions)
                    {
                        // Path.GetExtension keeps the leading dot, so allowed entries must look
                        // like ".csv"; the comparison ignores case, so "data.CSV" matches ".csv".
                        if (Path.HasExtension(file) && 0 == String.Compare(Path.GetExtension(file), extension, StringComparison.OrdinalIgnoreCase))
                        {
                            validExtension = true;
                            result.Add(file);
                            break;
                        }
                    }
                    
                    if (!validExtension && Directory.Exists(file))                    // if file is not valid and it is a directory
                        result.AddRange(SearchDirectory(file, allowedExtensions));    // then recursively search for valid files within the directory
                }
            }

            return result;
        }

        /// <summary>
        /// Only called with a non-empty extension list; the results mix files and any matching
        /// folders from the whole subtree.
        /// </summary>
        public static List<string> SearchDirectory(string dir, string[] allowedExtensions)
        {
            var result = new List<string>();
            try
            {
                foreach (var folder in Directory.GetDirectories(dir))
                {
                    var validExtension = false;
                    // A folder whose name ends in an allowed extension is returned as a single
                    // entry and not searched; for example "run.d" is kept whole when ".d" is
                    // allowed.
                    if (Path.HasExtension(folder))
                    {
                        foreach (var extension in allowedExtensions)
                        {
                            if (0 == String.Compare(Path.GetExtension(folder), extension, StringComparison.OrdinalIgnoreCase))
                            {
                                result.Add(folder);
                                validExtension = true;
                                break;
                            }
                        }
                    }

                    if (!validExtension)
                        result.AddRange(SearchDirectory(folder, allowedExtensions));
                }
                
                foreach (var file in Directory.GetFiles(dir))
                {
                    foreach (var extension in allowedExtensions)
                    {
                        if (0 != String.Compare(Path.GetExtension(file), extension, StringComparison.OrdinalIgnoreCase))
                            continue;
                        
                        result.Add(file);
                        
                        break;
                    }
                }

                return result;
            }
            catch
            {
                return new List<string>();
            }
        }

        private void _DropHelper_DragEnter(object sender, DragEventArgs e)
        {
            // The drag is accepted if at least one format it offers appears in ValidDataFormats.
            if (e.Data.GetFormats().Any(dataFormat => ValidDataFormats.Contains(dataFormat)))
            {
                // The &= keeps only effects both the source and this helper allow; a source
                // offering Copy|Move with Effects set to Copy ends up with Copy.
                e.Effects &= Effects;
                Sender = sender;
                _DragEnterDidValidateFormat = true;
                ValidDragEnterAction?.Invoke(this, e);

                // Marking the event handled keeps it from being handled again further along its
                // route.
                e.Handled = true;
            }
            else
            {
                e.Effects = DragDropEffects.None;
                _DragEnterDidValidateFormat = false;
            }
        }

        private void _DropHelper_DragOver(object sender, DragEventArgs e)
        {
            // DragOver does not re-check the formats; it trusts the result stored by the last
            // DragEnter.
            if (_DragEnterDidValidateFormat)
            {
                e.Effects &= Effects;
                Sender = sender;
                ValidDragOverAction?.Invoke(this, e);

                e.Handled = true;
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }
        }

        private void _DropHelper_DragLeave(object sender, DragEventArgs e)
        {
            Sender = sender;
            DragLeaveAction?.Invoke(this, e);
            // Effects is set to None after the leave action runs, overriding any value the action
            // assigned.
            e.Effects = DragDropEffects.None;
            e.Handled = true;
        }

        private void _DropHelper_Drop(object sender, DragEventArgs e)
        {
            // A drop whose enter failed returns without setting Handled, so the event is left for
            // other handlers on the route.
            if (!_DragEnterDidValidateFormat)
                return;
            Sender = sender;
            ValidDropAction?.Invoke(this, e);
            // Effects is cleared after the drop action, so any value the action assigned is lost.
            e.Effects = DragDropEffects.None;
            e.Handled = true;
        }
    }
}
