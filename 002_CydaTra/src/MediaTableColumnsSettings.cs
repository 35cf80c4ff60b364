/*
 * Holds a table's column definitions keyed by identifier, stores them in the application's user
 * settings and applies them to a WPF GridView. Defaults are copied in the constructor before saved
 * settings are read, so ResetToDefaults restores the values given at construction. The settings
 * hold a StringCollection of "key:width,index,visible" entries under SettingName, plus a bool
 * under SettingName with "Autoresize" appended. Grid columns are matched to definitions by their
 * header's Tag string, and AdjustWidths spreads spare or missing width over visible autoresizable
 * columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Functional;
using ViewKit;
using ListView = System.Windows.Controls.ListView;

namespace CydaTra
{
    public class MediaTableColumnsSettings : IEnumerable
    {
        public string SettingName { get; private set; }
        /// <summary>
        /// Set to true by construction, by reset and by AdjustWidths, and saved with the columns. A
        /// stored bool replaces it when settings are read.
        /// </summary>
        public bool IsAutoresizing { get; set; }
        public bool IsResetting { get; set; }

        public MediaTableColumnsSettings(string settingName, Dictionary<string, MediaColumnDefinition> columnDefinitions)
        {
            SettingName = settingName;
            IsAutoresizing = true;

            Definitions = columnDefinitions;
            Defaults = new Dictionary<string, MediaColumnDefinition>();
            AutoresizableColumns = new List<MediaColumnDefinition>();
            // This list keeps the dictionary's enumeration order, and AdjustWidths grows or
            // shrinks columns in that order.
            AutoresizableColumns.AddRange(Definitions.Filter(o => o.Value.Autoresize).Map(o => o.Value));
            foreach (var pair in columnDefinitions)
            {
                // Defaults are copies taken before ReadFromUserDefaults runs, so saved settings
                // change only Definitions.
                Defaults[pair.Key] = new MediaColumnDefinition(pair.Value);
            }
            ReadFromUserDefaults();
        }

        public MediaColumnDefinition this[string name]
        {
            get
            {
                // A null or unknown name gives null instead of throwing.
                if (name == null || !Definitions.ContainsKey(name)) { return null; }
                return Definitions[name];
            }
        }

        public void ResetToDefaults()
        {
            // IsResetting stays true while the definitions are rewritten and the settings are
            // saved.
            IsResetting = true;
            var serialized = new System.Collections.Specialized.StringCollection();
            foreach (var key in Definitions.Keys.ToArray())
            {
                if (Defaults.ContainsKey(key))
                {
                    // The default's remembered width is taken with its index and visibility, so a
                    // hidden default still remembers its width for when it is shown.
                    Definitions[key].Deserialize(Defaults[key].Serialized());
                    // Unlike SaveTableColumnSettings, this saves every definition that has a
                    // default, whether or not a grid column matches it.
                    serialized.Add(key + ':' + Definitions[key].Serialized());
                }
            }
            IsAutoresizing = true;
            CydaTra.Properties.Settings.Default[SettingName] = serialized;
            CydaTra.Properties.Settings.Default[SettingName + AutoresizeSettingSuffix] = IsAutoresizing;
            CydaTra.Properties.Settings.Default.Save();
            IsResetting = false;
        }

        public void SaveTableColumnSettings(ListView listView)
        {
            // Only a ListView whose View is a GridView is handled; anything else saves nothing.
            if (!(listView?.View is GridView gridView)) { return; }

            var serialized = new System.Collections.Specialized.StringCollection();
            foreach (var pair in Definitions)
            {
                string identifier = pair.Key;
                var settings = pair.Value;
                if (identifier == null || settings == null) { continue; }

                // A definition with no column whose GridViewColumnHeader Tag equals its key is
                // left out of the saved collection.
                var column = gridView.Columns.FirstOrDefault(o => (o.Header as GridViewColumnHeader)?.Tag as string == identifier);
                if (column != null)
                {
                    var index = gridView.Columns.IndexOf(column);
                    if (index >= 0)
                    {
                        // The column's current position in the grid becomes its DisplayIndex, so a
                        // column the user dragged keeps its new place.
                        settings.DisplayIndex = index;
                    }

                    serialized.Add(identifier + ':' + settings.Serialized());
                }
            }
            CydaTra.Properties.Settings.Default[SettingName] = serialized;
            CydaTra.Properties.Settings.Default[SettingName + AutoresizeSettingSuffix] = IsAutoresizing;
            CydaTra.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Moves each grid column to its definition's DisplayIndex when both positions are in
        /// range. The moves happen one at a time in dictionary order, so a later move can shift a
        /// column placed earlier. For example, moving a column from 0 to 2 shifts the columns at 1
        /// and 2 down by one.
        /// </summary>
        public void SetTableColumnSettings(ListView listView)
        {
            if (!(listView?.View is GridView gridView)) { return; }

            foreach (var columnHeader in Definitions)
            {
                if (columnHeader.Key == null || columnHeader.Value == null) { continue; }
                var column = gridView.Columns.FirstOrDefault(o => (o.Header as GridViewColumnHeader)?.Tag as string == columnHeader.Key);
                if (column != null)
                {
                    var index = gridView.Columns.IndexOf(column);
                    var displayIndex = columnHeader.Value.DisplayIndex;

                    if (index != displayIndex && index >= 0 && index < gridView.Columns.Count && displayIndex >= 0 && displayIndex < gridView.Columns.Count)
                    {
                        gridView.Columns.Move(index, displayIndex);
                    }
                }
            }


        }

        /// <summary>
        /// Spreads remainingAvailableWidth over the visible autoresizable columns in list order. A
        /// positive amount grows each column up to MaxWidth and passes on the rest; a negative
        /// amount shrinks each down to MinWidth the same way. For example, +100 on a column at 150
        /// with MaxWidth 200 sets 200 and leaves 50 for the next column. Likewise, -30 on a column
        /// at 60 with MinWidth 40 sets 40 and carries -10. Zero changes nothing, and whatever no
        /// column can absorb is dropped.
        /// </summary>
        public void AdjustWidths(ListView listView, double remainingAvailableWidth)
        {
            if (listView == null) { return; }
            if (remainingAvailableWidth > 0)
            {
                foreach (var column in AutoresizableColumns)
                {
                    if (column.IsVisible)
                    {
                        var unconstrainedWidth = column.Width + remainingAvailableWidth;
                        column.Width = Math.Min(unconstrainedWidth, column.MaxWidth);
                        remainingAvailableWidth = unconstrainedWidth - column.Width;
                        if (remainingAvailableWidth <= 0)
                        {
                            break;
                        }
                    }
                }
            }
            else if (remainingAvailableWidth < 0)
            {
                foreach (var column in AutoresizableColumns)
                {
                    if (column.IsVisible)
                    {
                        var unconstrainedWidth = column.Width + remainingAvailableWidth;
                        column.Width = Math.Max(unconstrainedWidth, column.MinWidth);
                        remainingAvailableWidth = unconstrainedWidth - column.Width;
                        if (remainingAvailableWidth >= 0)
                        {
                            break;
                        }
                    }
                }
            }

            // IsAutoresizing ends true whenever a listView is given, even if no width changed.
            IsAutoresizing = true;
        }

        public IEnumerator GetEnumerator()
        {
            return Definitions.GetEnumerator();
        }

        public void BuildSubMenu(ItemCollection menuItems)
        {
            // The menu is rebuilt from scratch, so each call makes new items that show the current
            // visibility.
            menuItems.Clear();
            foreach (var pair in Definitions)
            {
                var menuItem = pair.Value.AsMenuItem();
                if (menuItem != null)
                {
                    menuItems.Add(menuItem);
                }
            }
        }

        public void ReadFromUserDefaults()
        {
            // Nothing is read unless SettingName holds a StringCollection. The autoresize flag is
            // taken only if it is stored as a bool.
            if (CydaTra.Properties.Settings.Default[SettingName] is System.Collections.Specialized.StringCollection savedColumns)
            {
                if (CydaTra.Properties.Settings.Default[SettingName + AutoresizeSettingSuffix] is bool isAutoresizing)
                {
                    IsAutoresizing = isAutoresizing;
                }

                foreach (var each in savedColumns)
                {
                    if (each is string serialized)
                    {
                        var components = serialized.Split(':');
                        // An entry that does not split into exactly two parts on ':' ends the
                        // whole read, so the entries after it are skipped too.
                        if (components.Length != 2) { return; }
                        var key = components[0];
                        if (Definitions.ContainsKey(key))
                        {
                            // Unknown keys are skipped and a failed Deserialize is ignored, which
                            // leaves that column unchanged or only partly restored.
                            Definitions[key].Deserialize(components[1]);
                        }
                    }
                }
            }
        }

        private const string AutoresizeSettingSuffix = "Autoresize";

        private readonly Dictionary<string, MediaColumnDefinition> Definitions;
        private readonly Dictionary<string, MediaColumnDefinition> Defaults;
        private readonly List<MediaColumnDefinition> AutoresizableColumns;
    }
}
