/*
 * Adds Refresh to ObservableCollection, raising a Reset change so bound views re-read the whole
 * list without any item changing.
 */
using DevKit;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;

namespace CydaTra
{
    public class RefreshableObservableCollection<T> : ObservableCollection<T>
    {
        public void Refresh()
        {
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
