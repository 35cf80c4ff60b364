/*
 * A context menu that refills its items from the given column settings each time it opens. Each
 * checkable item shows and toggles one column's visibility.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using Functional;
using ViewKit;
using ColorSetKit;
using CydaTra.Datasets.BaseClasses;

namespace CydaTra
{
    public class MediaTrackListViewColumnContextMenu : CydaTra.Datasets.BaseClasses.ContextMenuController, IDisposable
    {
        public MediaTrackListViewColumnContextMenu(MediaTableColumnsSettings mediaColumnsDefinition)
        {
            ColumnsDefinition = mediaColumnsDefinition;
            Opened += MediaTrackListViewColumnContextMenu_Opened;
        }

        ~MediaTrackListViewColumnContextMenu()
        {
            Dispose(false);
        }

        public new void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Runs only once. Only an explicit Dispose unsubscribes from Opened; the finalizer path
        /// just marks the object disposed.
        /// </summary>
        protected new void Dispose(bool disposing)
        {
            if (Disposed) { return; }
            Disposed = true;
            if (disposing)
            {
                Opened -= MediaTrackListViewColumnContextMenu_Opened;
            }
        }

        private bool Disposed { get; set; }

        private void MediaTrackListViewColumnContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            ColumnsDefinition?.BuildSubMenu(Items);
        }

        private readonly MediaTableColumnsSettings ColumnsDefinition;
    }
}
