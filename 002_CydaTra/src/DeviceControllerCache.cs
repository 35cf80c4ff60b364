/*
 * Keeps one content page per device and dataset, so that a category keeps its state when it is
 * shown again. Pages sit in a two-level dictionary keyed first by the device uid, then by the
 * dataset scheme or, for shortcuts, the shortcut's url string. A lookup creates and stores the
 * page only on a miss, then calls PrepareController on it, and later hits return the stored page.
 * Invalidation disposes the removed pages that are IDisposable and drops them from the cache. One
 * process-wide instance is reached through Shared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using NORSANEX;
using CydaTra.Datasets.BaseClasses;

namespace CydaTra {
    public class DeviceControllerCache {

        /// <summary>
        /// Shortcut datasets are keyed by their shortcut's url string; every other dataset is keyed
        /// by its Scheme.
        /// </summary>
        public Page ControllerForDevice(Device device, Dataset dataset) {
            if (dataset is DatasetShortcut shortcut) {
                return ControllerForDevice(device, shortcut.Shortcut);
            } else {
                return ControllerForDevice(device, dataset.Scheme);
            }
        }

        public Page ControllerForDevice(Device device, string scheme) {
            // The per-device dictionary is made on the first lookup for that device.
            if (!Cache.ContainsKey(device.uid())) {
                Cache.Add(device.uid(), new Dictionary<string, Page>());
            }
            // PrepareController runs once, right after the new page is stored, and is not repeated
            // on later hits.
            if(!Cache[device.uid()].ContainsKey(scheme)) {
                // For a scheme with no matching branch the result is null, and that null is stored
                // under the key, so later lookups return null without trying again.
                var controller = CreateControllerForDevice(device, scheme);
                Cache[device.uid()].Add(scheme, controller);
                (controller as IPreparableDeviceViewController)?.PrepareController();
            }
            return Cache[device.uid()][scheme];
        }

        public Page ControllerForDevice(Device device, Shortcut shortcut) {
            // The url string shares the inner dictionary with plain schemes, so both kinds of key
            // live side by side for one device.
            var urlString = shortcut.urlString();
            if (!Cache.ContainsKey(device.uid())) {
                Cache.Add(device.uid(), new Dictionary<string, Page>());
            }
            if (!Cache[device.uid()].ContainsKey(urlString)) {
                var controller = CreateControllerForDevice(device, shortcut);
                Cache[device.uid()].Add(urlString, controller);
                (controller as IPreparableDeviceViewController)?.PrepareController();
            }
            return Cache[device.uid()][urlString];
        }

        /// <summary>
        /// Disposes the page only when it is cached; the device's inner dictionary stays, even if
        /// it ends up empty.
        /// </summary>
        public void InvalidateControllerForDevice(Device device, string scheme) {
            if (Cache.ContainsKey(device.uid())) {

                if (Cache[device.uid()].ContainsKey(scheme)) {
                    (Cache[device.uid()][scheme] as IDisposable)?.Dispose();
                }
                Cache[device.uid()].Remove(scheme);
            }
        }

        /// <summary>
        /// Disposes every cached page of the device, then drops the device entry, so the next
        /// lookup starts with a fresh dictionary.
        /// </summary>
        public void InvalidateControllersForDevice(Device device) {
            if (Cache.ContainsKey(device.uid())) {
                foreach (var controller in Cache[device.uid()]) {
                    (controller.Value as IDisposable)?.Dispose();
                }
                Cache.Remove(device.uid());
            }
        }

        /// <summary>
        /// The first matching branch wins: the iPad test comes before the generic Photos one, so a
        /// device whose productType contains "iPad" gets PhotoLibraryViewController for
        /// PhotosDataSet and other devices get PhotoViewController.
        /// </summary>
        private Page CreateControllerForDevice(Device device, string scheme) {
            if (device.productType().Contains("iPad") && scheme==LocationScheme.PhotosDataSet) {
                return new Datasets.Photos.PhotoLibraryViewController(device);
            } else if (scheme==LocationScheme.PhotosDataSet) {
                return new Datasets.Photos.PhotoViewController(device);
            } else if (scheme==LocationScheme.MusicDataSet) {
                return new Datasets.Medias.MusicViewController(device);
            } else if (scheme == LocationScheme.MoviesDataSet) {
                return new Datasets.Medias.VideoViewController(device);
            } else if (scheme == LocationScheme.PodcastsDataSet) {
                return new Datasets.Medias.PodcastsViewController(device);
            } else if (scheme == LocationScheme.RingtonesDataSet) {
                return new Datasets.Ringtone.RingtoneViewController(device);
            } else if (scheme == LocationScheme.BooksDataSet) {
                return new Datasets.Books.BookViewController(device);
            } else if (scheme == LocationScheme.AudioBooksDataSet) {
                return new Datasets.Medias.AudioBooksViewController(device);
            } else if (scheme == LocationScheme.MessagesDataSet) {
                return new Datasets.Messages.MessageViewController(device);
            } else if (scheme == LocationScheme.WhatsAppDataSet) {
                return new Datasets.WhatsApp.WhatsAppViewController(device);
            } else if (scheme == LocationScheme.WhatsAppSMBDataSet) {
                return new Datasets.WhatsApp.WhatsAppSMBViewController(device);
            } else if (scheme == LocationScheme.CallsDataSet) {
                return new Datasets.Calls.CallViewController(device);
            } else if (scheme == LocationScheme.VoiceMailsDataSet) {
                return new Datasets.VoiceMails.VoiceMailViewController(device);
            } else if (scheme == LocationScheme.SafariHistoryDataSet) {
                return new Datasets.Safari.SafariHistoryViewController(device);
            } else if (scheme == LocationScheme.SafariBookmarkDataSet) {
                return new Datasets.Safari.SafariBookmarksViewController(device);
            } else if (scheme == LocationScheme.SafariReadingListDataSet) {
                return new Datasets.Safari.SafariReadingListViewController(device);
            } else if (scheme == LocationScheme.CalendarsDataSet) {
                return new Datasets.Calendars.CalendarViewController(device);
            } else if (scheme == LocationScheme.ContactsDataSet) {
                return new Datasets.Contacts.ContactViewController(device);
            } else if (scheme == LocationScheme.NotesDataSet) {
                return new Datasets.Notes.NoteViewController(device);
            } else if (scheme == LocationScheme.VoiceMemosDataSet) {
                return new Datasets.VoiceMemos.VoiceMemoViewController(device);
            } else if (scheme == LocationScheme.AppsSection) {
                return new Datasets.iOSApps.StorageAppsViewController(device);
            } else if (scheme == LocationScheme.FilesDataSet) {
                return new Datasets.Files.FilesViewController(device);
            } else if (scheme == LocationScheme.StorageSection) {
                return new Datasets.Storage.StorageViewController(device);
            } else if (scheme == LocationScheme.ProfilesDataSet) {
                return new Datasets.Profiles.ProfilesViewController(device);
            }
            // no dataset with shortcut scheme here as it's handled in a separate method taking a shortcut param
            return null;
        }

        /// <summary>
        /// Each shortcut gets a page of its own, built with both the shortcut and the device.
        /// </summary>
        private Page CreateControllerForDevice(Device device, Shortcut shortcut) {
            return new Datasets.Shortcut.ShortcutViewController(shortcut, device);
        }

        /// <summary>
        /// Outer key is the device uid; inner key is the dataset scheme or the shortcut url string.
        /// </summary>
        private Dictionary<string, Dictionary<string, Page>> Cache =
            new Dictionary<string, Dictionary<string, Page>>();

        public static DeviceControllerCache Shared => Instance.Value;

        // Lazy<T> is thread-safe by default.
        private static readonly Lazy<DeviceControllerCache> Instance =
            new Lazy<DeviceControllerCache>(() => new DeviceControllerCache());
    }
}
