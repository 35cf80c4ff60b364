/*
 * Forwards selection changes of an AssetsListView inside these templates to the detail view that
 * contains it, if there is one.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using Functional;

namespace CydaTra.Datasets.Photos;

[Obfuscation(Exclude = true)]
public partial class PhotoInfoViewTemplates : ResourceDictionary
{
    private void InfoViewAssetsListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (sender is not AssetsListView listView) { return; }

        listView.DetailView?.OnInfoViewAssetSelectionChanged(listView);
    }
}
