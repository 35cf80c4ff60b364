/*
 * Keeps the visible columns and their order for WPF ListViews whose View is a GridView, one
 * ordering per list identifier, and stores all lists in a single application setting string. A
 * static dictionary, filled from that setting when the type is initialized, maps each list
 * identifier to its ordered column identifiers, which are the GridViewColumnHeader Tag values.
 * Each instance works on the live list for its own identifier. A user dragging headers reaches the
 * list through the columns' CollectionChanged Move events. SetColumnIdentifers and the add, remove
 * and restore methods rebuild the GridView's columns, and every change rewrites the whole setting
 * through _SaveToSettings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using CydaTra;
using ViewKit;
using ListView = System.Windows.Controls.ListView;

namespace CydaTra.Helpers
{
    public class ListViewColumnOrdering
    {
        /// <summary>
        /// These are the separators of the serialized setting: "|" between lists, ":" after the
        /// list identifier and "," between columns. The constructor rejects list and column
        /// identifiers that contain any of them, because such identifiers would break parsing.
        /// </summary>
        public static readonly string[] DeniedCharacters = new string[] { "|", ":", "," };
        private static readonly Dictionary<string, ListViewColumnOrdering> _ListViewsColumnOrdering = new Dictionary<string, ListViewColumnOrdering>();
        /// <summary>
        /// Keyed by ListView rather than by identifier, so instances with different identifiers on
        /// one ListView share one selector. The constructor inserts a null entry, and a null
        /// selector means moves are recorded for every identifier of that view.
        /// </summary>
        private static Dictionary<ListView, Func<ListView, string>> _ListViewsVersionSelector = new Dictionary<ListView, Func<ListView, string>>();
        /// <summary>
        /// Maps each list identifier to its ordered visible column identifiers. Instances mutate
        /// these lists in place, and _SaveToSettings writes all of them back together.
        /// </summary>
        private static Dictionary<string, List<string>> _UserListViewsColumnOrdering = _RestoreFromSettings();
        private readonly string _Identifier;
        private readonly ListView _ListView;
        private readonly GridView _GridView;


        public static ListViewColumnOrdering CreateListViewColumnOrderingReplacement(ListView listView, string oldIdentifier, string newIdentifier, List<string> defaultColumnIdentifers = null)
        {
            // Returns null, and leaves the stored orderings untouched, when either identifier is
            // empty or both are equal.
            if (string.IsNullOrEmpty(oldIdentifier) || string.IsNullOrEmpty(newIdentifier) || (oldIdentifier == newIdentifier)) { return null; }

            // Don't keep old save parameters
            if (_UserListViewsColumnOrdering.ContainsKey(oldIdentifier)) {
                // Only the in-memory entry is removed here. The setting string keeps it until the
                // next _SaveToSettings, which any column change triggers.
                _UserListViewsColumnOrdering.Remove(oldIdentifier);
            }

            return new ListViewColumnOrdering(listView, newIdentifier, defaultColumnIdentifers);
        }

        /// <summary>
        /// Returns the live list held in the shared dictionary, not a copy, so whatever changes it
        /// changes the ordering that gets saved.
        /// </summary>
        private List<string> _CurrentColumnIdentifiers
        {
            get
            {
                if (_Identifier == null) return null;    // just a precation as this won't happen
                return _UserListViewsColumnOrdering[_Identifier];
            }
        }

        public List<string> CurrentColumnIdentifiers
        {
            get
            {
                if (_CurrentColumnIdentifiers == null) { return null; }
                // Returns a copy, so callers cannot alter the stored ordering without going
                // through SetColumnIdentifers.
                return _CurrentColumnIdentifiers.ToList();
            }
        }

        public List<string> DefaultColumnIdentifiers { get; private set; }

        /// <summary>
        /// Holds every column present at construction, looked up by identifier. Columns stay here
        /// after SetColumnIdentifers takes them out of the GridView, which is what lets hidden
        /// columns be added back later.
        /// </summary>
        private readonly GridViewColumnCollection _AllColumns = new GridViewColumnCollection();


        public ListViewColumnOrdering(ListView listView, string listIdentifier, List<string> defaultColumnIdentifers = null)
        {
            // Any failed check returns early and leaves _Identifier, _ListView and _GridView null.
            // The instance is then inert, and its methods below return without effect.
            if (listView == null || listIdentifier == null || listIdentifier == "" || _IdentifierContainsDeniedCharacters(listIdentifier)) {
                Debug.Log($"listView connot be 'null'. It must be a non-empty string and connot contains the characters '{string.Join("", DeniedCharacters)}'");
                return;
            }

            var gridView = listView.View as GridView;
            if (gridView == null) {
                Debug.Log($"listView.View must be a GridView ('{listIdentifier}').");
                return;
            }

            // Columns are checked while being collected, so a failing column leaves the earlier
            // ones in _AllColumns, yet the instance stays inert.
            foreach (var column in gridView.Columns)
            {
                if (!((column.Header is GridViewColumnHeader header))) {
                    Debug.Log($"Each column of the GridView must contain a GridViewColumnHeader ('{listIdentifier}').");
                    return;
                }
                if (!((header.Tag is string columnIdentie))) {
                    Debug.Log($"Each GridViewColumnHeader must have '.Tag' set to a non-empty string used as the column identifier");
                    return;
                }
                if (columnIdentie == "" || _IdentifierContainsDeniedCharacters(columnIdentie)) {
                    Debug.Log($"Each GridViewColumnHeader must have '.Tag' set to a non-empty string used as the column identifier and connot contains the characters '{string.Join("", DeniedCharacters)}' ('{columnIdentie}').");
                    return;
                }
            _AllColumns.Add(column);
            }

            _Identifier = listIdentifier;
            _ListView = listView;
            _GridView = gridView;

            // Without an explicit default, every captured column is the default. A supplied list
            // is copied, so the caller's later changes to it have no effect here.
            DefaultColumnIdentifiers = defaultColumnIdentifers == null ? _AllColumns.Identifers : defaultColumnIdentifers.ToList();

            // An ordering already restored from the setting takes precedence, so only identifiers
            // with nothing saved are seeded with the default. The GridView itself is not reordered
            // here; RestoreFromSettings does that.
            if (!_UserListViewsColumnOrdering.ContainsKey(listIdentifier)) {
                _UserListViewsColumnOrdering[listIdentifier] = DefaultColumnIdentifiers.ToList();
            }

            // The first instance for a ListView adds a null selector. A later instance for the
            // same view only logs a warning while that selector is still null.
            if (_ListViewsVersionSelector.ContainsKey(listView)) {
                // warning if no version selector has been set
               if (_ListViewsVersionSelector[listView] == null) { Debug.Log($"The list view with identifier '{listIdentifier}' is already registered with another identifier.\nAnd no 'sersion selector' has ben set...\nUse the static method 'SetVersionSelector()' if you don't want that column reordering updates both version..."); }
            } else {
                _ListViewsVersionSelector[listView] = null;
            }

            // Only Move actions are acted on by the handler. The Remove and Add actions raised by
            // SetColumnIdentifers are ignored, because that method saves by itself.
            _GridView.Columns.CollectionChanged += _ListViewGridViewColumns_CollectionChanged;
        }

        /// <summary>
        /// When a list view is used by several collection for every one that should use a different identifer in ordeing to not use the same columns ordering for every identifier (each identifer contain the ordering for only one collection).
        /// The change can go both way with one making that list view the other one too or not making the change only for themselve. The will is not the same in the two case.
        /// The version selector method return a string that discribe on wich version of the list the identifier is used for.
        /// </summary>
        public static void SetVersionSelector(ListView listView, Func<ListView, string> versionSelector)
        {
            if (listView == null) { return; }
            // Replaces any existing selector, including the null entry added by the constructor.
            // Passing null again makes moves count for every identifier of the view.
            _ListViewsVersionSelector[listView] = versionSelector;
        }

        public void RestoreFromSettings()
        {
            var listView = _ListView;
            if (listView == null) { return; }
            // The captured list is the live stored list, so changes made to it before the ListView
            // loads are what get applied.
            var currentColumnIdentifiers = _CurrentColumnIdentifiers;
            if (currentColumnIdentifiers == null) { return; }
            // Applies the ordering now when the ListView is loaded, otherwise at its next Loaded
            // event. The handler unsubscribes itself, so later loads do not apply it again.
            if (listView.IsLoaded) {
                SetColumnIdentifers(currentColumnIdentifiers);
            } else {
                void onLoaded(object o, RoutedEventArgs e)
                {
                    SetColumnIdentifers(currentColumnIdentifiers);
                    listView.Loaded -= onLoaded;
                }
                listView.Loaded += onLoaded;
            }
        }

        public void RestoreDefaultSettings()
        {
            var listView = _ListView;
            if (listView == null) { return; }
            var defaultColumnIdentifiers = DefaultColumnIdentifiers;
            if (defaultColumnIdentifiers == null) { return; }
            if (listView.IsLoaded) {
                SetColumnIdentifers(defaultColumnIdentifiers);
            } else {
                void onLoaded(object o, RoutedEventArgs e)
                {
                    // Unlike RestoreFromSettings, this handler reads DefaultColumnIdentifiers when
                    // Loaded fires, not the value captured at call time.
                    SetColumnIdentifers(DefaultColumnIdentifiers);
                    listView.Loaded -= onLoaded;
                }
                listView.Loaded += onLoaded;
            }
        }

        public void SetColumnIdentifers(List<string> columnIdentifiers)
        {
            // A null or empty list changes nothing. As a result, removing the last visible column
            // through RemoveColumnWithIdentifier has no effect.
            if (columnIdentifiers != null && columnIdentifiers.Count > 0)
            {
                if (_GridView == null) { return; }
                // Removes the first column once per existing column, which empties the GridView.
                for (var c = _GridView.Columns.Count; c-- > 0; ) {
                    _GridView.Columns.RemoveAt(0);
                }
                // Identifiers with no captured column are skipped. For example, with columns A, B
                // and C, the list [C, X, A] shows C and then A.
                foreach (var identifier in columnIdentifiers)
                {
                    var column = _AllColumns.GetColumnWithIdentifier(identifier);
                    if (column != null)
                    {
                        _GridView.Columns.Add(column);
                    }
                }

                // In that example the stored list becomes [C, A]. Filtering into a new list before
                // clearing matters because RestoreFromSettings passes the stored list itself, and
                // Clear would otherwise empty it before AddRange copies from it.
                columnIdentifiers = columnIdentifiers.Where(i => _AllColumns.GetColumnWithIdentifier(i) != null).ToList();
                _CurrentColumnIdentifiers?.Clear();
                _CurrentColumnIdentifiers?.AddRange(columnIdentifiers);
                _SaveToSettings();
            }
        }

        public void AddColumnWithIdentifier(string identifier)
        {
            var currentIdentifiers = _CurrentColumnIdentifiers;
            if (currentIdentifiers == null) { return; }
            // Appends only known identifiers that are currently hidden, and always at the end; any
            // other identifier is a no-op.
            if (_AllColumns.Identifers.Contains(identifier) && !currentIdentifiers.Contains(identifier))
            {
                var list = currentIdentifiers.ToList();
                list.Add(identifier);
                SetColumnIdentifers(list);
            }
        }

        public void RemoveColumnWithIdentifier(string identifier)
        {
            var currentIdentifiers = _CurrentColumnIdentifiers;
            if (currentIdentifiers == null) { return; }
            // Unknown identifiers and identifiers that are already hidden change nothing.
            if (_AllColumns.Identifers.Contains(identifier) && currentIdentifiers.Contains(identifier))
            {
                var list = currentIdentifiers.ToList();
                list.Remove(identifier);
                SetColumnIdentifers(list);
            }
        }

        private void _ListViewGridViewColumns_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {

            if (_ListView == null) { return; }
            var currentIdentifiers = _CurrentColumnIdentifiers;
            if (currentIdentifiers == null) { return; }

            // There is no delegate method for reordering column => update current identifiers for column move
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Move) {
                if (!(currentIdentifiers is List<string> currentIdentifiersList)) { return; }
                if (e.OldStartingIndex == e.NewStartingIndex) { return; }
                // When a selector is set, only the instance whose identifier it returns records
                // the move. This keeps separate orders for lists that share one ListView.
                var versionSelector = _ListViewsVersionSelector[_ListView];
                if (versionSelector != null) {
                    if (versionSelector(_ListView) != _Identifier) { return; }
                }

                // Mirrors the collection's move. With [A, B, C], moving index 0 to 2 first removes
                // A, giving [B, C], then inserts it at 2, giving [B, C, A].
                var identifier = currentIdentifiersList[e.OldStartingIndex];
                currentIdentifiersList.RemoveAt(e.OldStartingIndex);
                currentIdentifiersList.Insert(e.NewStartingIndex, identifier);
                _SaveToSettings();
            }
        }

        private static bool _IdentifierContainsDeniedCharacters(string identifier)
        {
            foreach (var deniedCharacter in DeniedCharacters)
            {
                if (identifier.Contains(deniedCharacter)) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Maps a header Tag to its column. Columns without a string Tag are ignored, and a later
        /// column with the same Tag replaces the earlier one.
        /// </summary>
        private class GridViewColumnCollection
        {
            public void Add(GridViewColumn column)
            {
                if (!((column.Header is GridViewColumnHeader header))) { return; }
                if (!((header.Tag is string columnIdentie))) { return; }
                ColumnByIdentifier[columnIdentie] = column;
            }

            /// <summary>
            /// Builds a fresh list on each call, so callers may modify the result freely.
            /// </summary>
            public List<string> Identifers => new List<string>(ColumnByIdentifier.Keys);

            public GridViewColumn GetColumnWithIdentifier(string identifier)
            {
                if (ColumnByIdentifier.ContainsKey(identifier))
                {
                    return ColumnByIdentifier[identifier];
                }
                return null;
            }

            private readonly Dictionary<string, GridViewColumn> ColumnByIdentifier = new Dictionary<string, GridViewColumn>();
        }

        private static void _SaveToSettings()
        {
            var dictionaryCount = _UserListViewsColumnOrdering.Count;
            var stringIndex = 0;
            var params_ = "";

            foreach (var columnsIdentifiersPerList in _UserListViewsColumnOrdering)
            {
                // Rewrites the setting from every list. For example, {"files": [Name, Size],
                // "apps": [Name]} becomes "files:Name,Size|apps:Name"; the counter puts "|" only
                // between entries.
                params_ = params_ + (columnsIdentifiersPerList.Key + ":" + string.Join(",", columnsIdentifiersPerList.Value.ToArray()) + ((++stringIndex) < dictionaryCount ? "|" : ""));
            }

            // Only assigns the setting value; no Save call is made on the settings object here.
            Properties.Settings.Default.listViewColumnsOrdering = params_;
        }

        private static Dictionary<string, List<string>> _RestoreFromSettings()
        {
            var newUserListViewsColumnOrdering = new Dictionary<string, List<string>>();
            var params_ = Properties.Settings.Default.listViewColumnsOrdering;
            if (params_ == null || params_ == "") return newUserListViewsColumnOrdering;

            try
            {
                // Spaces are stripped before splitting, so identifiers containing spaces come back
                // without them. Empty segments are dropped.
                var serializedUserListViewsColumnOrdering = params_.Replace(" ", "").Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var listViewColumnsIdentifiersPair in serializedUserListViewsColumnOrdering)
                {
                    var serializedListViewColumnsIdentifiersPair = listViewColumnsIdentifiersPair.Split(new[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    // An entry without a part after ":" or without any column is skipped instead
                    // of failing the whole parse. Any text after a second ":" is ignored.
                    if (serializedListViewColumnsIdentifiersPair == null || serializedListViewColumnsIdentifiersPair.Length < 2) { continue; }
                    var serializedColumnIdentifiers = serializedListViewColumnsIdentifiersPair[1].Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (serializedColumnIdentifiers == null || serializedColumnIdentifiers.Length < 1) { continue; }
                    newUserListViewsColumnOrdering[serializedListViewColumnsIdentifiersPair[0]] = serializedColumnIdentifiers.ToList();
                }
            }
            catch
            {
                // Any exception discards everything parsed so far and starts with no saved
                // orderings.
                return new Dictionary<string, List<string>>();
            }

            return newUserListViewsColumnOrdering;
        }
    }
}
