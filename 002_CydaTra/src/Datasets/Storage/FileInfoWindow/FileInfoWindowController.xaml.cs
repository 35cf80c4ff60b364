using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CydaTra.Datasets.Storage.FileInfoWindow
{
    /// <summary>
    /// The Get Info window of a file or folder of the device: its kind, size, dates and place.
    /// </summary>
    public partial class FileInfoWindowController : Window
    {
        public static readonly DependencyProperty StorageItemNodeProperty = DependencyProperty.Register(
            nameof(StorageItemNode), typeof(StorageItemNode), typeof(FileInfoWindowController),
            new PropertyMetadata(null, (o, e) => (o as FileInfoWindowController)?._Update()));

        public StorageItemNode StorageItemNode
        {
            get => (StorageItemNode)GetValue(StorageItemNodeProperty);
            set => SetValue(StorageItemNodeProperty, value);
        }

        public FileInfoWindowController()
        {
            InitializeComponent();
        }

        private void _Update()
        {
            var node = StorageItemNode;
            Title = node?.LocalizedName ?? "";
            if (node == null)
            {
                _InfoRows.ItemsSource = null;
                return;
            }

            var rows = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(L10N.Localize("Kind_Label"), node.TypeDescription),
            };
            if (!node.IsDirectory)
            {
                rows.Add(new KeyValuePair<string, string>(L10N.Localize("Size_Label"), node.DisplayedSize));
            }
            rows.Add(new KeyValuePair<string, string>(L10N.Localize("Created(Details)_Label"), node.CreationDate?.ToString()));
            rows.Add(new KeyValuePair<string, string>(L10N.Localize("Modified(Details)_Label"), node.ModificationDate?.ToString()));
            // The folders from the root down to the item's own folder.
            rows.Add(new KeyValuePair<string, string>(L10N.Localize("Where_Label"),
                string.Join(" \u25B8 ", node.ItemPath.Take(node.ItemPath.Count - 1).Select(o => o.LocalizedName))));
            _InfoRows.ItemsSource = rows;
        }
    }
}
