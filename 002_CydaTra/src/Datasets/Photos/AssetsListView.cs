using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using Functional;
using NORSANEX.CSharp.Windows.Controls;

namespace CydaTra.Datasets.Photos;

/// <summary>
/// A <see cref="NORSANEX.CSharp.Windows.Controls.ListView"/> with a custom behavior that guarantees an item selection once
/// it is loaded. If there is a burst file selected in its items, it will be selected.
/// </summary>
public partial class AssetsListView : NORSANEX.CSharp.Windows.Controls.ListView
{
    public AssetsListView()
    {
        Loaded += AssetsListView_Loaded;
        // Built once per control; the handler reads the current selection at drag time.
        StartDragAction = _DragOutActionHandler(this);
    }

    private void AssetsListView_Loaded(object sender, RoutedEventArgs e)
    {
        // Runs on the first load only; later loads keep whatever is selected.
        Loaded -= AssetsListView_Loaded;

        // We must be sure there is always something selected in the displayed items.
        var items = Items.Cast<PhotoDisplayItem>().ToList();

        if (items == null || items.Count < 1) { return;             }

        // A selected burst shot wins; otherwise the first item is chosen, so a non-empty list
        // always ends with a selection.
        var burstList = items.Where(item => item.IsBurstSelected).ToList();
        if (burstList.Count > 0)
        {
            SelectedItem = burstList.First();
        }
        if (SelectedItem == null)
        {
            SelectedItem = items.First();
        }
    }

    private System.Action<System.Windows.Controls.ListBox> _DragOutActionHandler(System.Windows.Controls.ListBox list)
    {
        // Drags only PhotoDisplayItem selections; other items are skipped and an empty result
        // starts no drag.
        return listBox =>
        {
            var selection = new List<NewPhoto>();

            var Items = this.SelectedItems.CompactMap<PhotoDisplayItem>();
            foreach (var photo in Items)
            {
                selection.Add(photo.Item);
            }

            if (selection.Count < 1)
            {
                return;
            }

            DetailView?.OnInfoViewAssetDragOut(list,
                                               selection
                                               );
        };
    }

    /// <summary>
    /// The detail view this list of assets stands in, found once among its ancestors.
    /// </summary>
    public PhotoDetailView DetailView
    {
        get
        {
            if (_CachedDetailView == null)
            {
                DependencyObject parent = this;
                while (parent != null && !(parent is PhotoDetailView))
                {
                    parent = System.Windows.Media.VisualTreeHelper.GetParent(parent);
                }
                _CachedDetailView = parent as PhotoDetailView;
            }
            return _CachedDetailView;
        }
    }

    private PhotoDetailView _CachedDetailView;
}
