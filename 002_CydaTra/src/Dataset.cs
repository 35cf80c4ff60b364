/*
 * Describes one selectable category of device data: a localized name, either a color or a template
 * icon, a scheme string and a sort number, all held as dependency properties. A device's
 * element-set bit mask becomes datasets by mapping each known bit through DatasetWithScheme and
 * then ordering the result by Sorting. The device overload puts the device's shortcuts, wrapped as
 * DatasetShortcut, in front of those. AreEqual and IsEqual compare lists and items by name and
 * scheme, and Matches filters by a search text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using DevKit;
using Functional;
using ViewKit;
using static BetterDP.DP;
using static NORSANEX.LocationScheme;
using static ViewKit.UISymbols;

namespace CydaTra
{
	/// <summary>
	/// An instance carries either ColorIcon or TemplateIcon, depending on which constructor built
	/// it; DatasetMenu tries ColorIcon first.
	/// </summary>
	public class Dataset : DependencyObject
	{
		[DP] public string Name
		{
			get => this.Get<string>();
			set => this.Set(value);
		}
		[DP] public ImageSource ColorIcon
		{
			get => this.Get<ImageSource>();
			set => this.Set(value);
		}
		[DP] public Icon TemplateIcon
		{
			get => this.Get<Icon>();
			set => this.Set(value);
		}
		[DP] public string Scheme
		{
			get => this.Get<string>();
			set => this.Set(value);
		}
		/// <summary>
		/// Display order key; the values given in Datasets(uint) leave gaps, e.g. 110 and 111 for
		/// call history and voicemails, so entries from one bit sit together.
		/// </summary>
		[DP] public int Sorting
		{ 
			get => this.Get<int>();
			set => this.Set(value);
		}
		/// <summary>
		/// Set once in the constructors from the runtime type, so it is true for every
		/// DatasetShortcut.
		/// </summary>
		[DP] public bool IsShortcut
		{
			get => this.Get<bool>();
			set => this.Set(value);
		}

		/// <summary>
		/// C# runs this before the first Dataset is built, so InitializeProperties has handled the
		/// [DP] properties before the constructors call their setters.
		/// </summary>
		static Dataset() => InitializeProperties(typeof(Dataset));

		/// <summary>
		/// Maps each bit of the mask to the datasets it stands for, and a bit may yield several:
		/// PhoneBit gives call history (110) and voicemails (111). Bits with no case reach default
		/// and add nothing.
		/// </summary>
		public static List<Dataset> Datasets(uint elementSet) =>
			elementSet.Bits()
				.Map(b =>
				{
					switch ((Device.ElementSet)b)
					{
						// The second argument becomes Sorting, which the comparer at the end
						// orders by, whatever order the bits come in.
						case Device.ElementSet.PhotosBit: return new List<Dataset> { DatasetWithScheme(PhotosDataSet, 20) }; 
						case Device.ElementSet.MusicBit: return new List<Dataset> { DatasetWithScheme(MusicDataSet, 30) }; 
						case Device.ElementSet.MessagesBit: return new List<Dataset> { DatasetWithScheme(MessagesDataSet, 80) }; 
						case Device.ElementSet.WhatsAppBit: return new List<Dataset> { DatasetWithScheme(WhatsAppDataSet, 90) }; 
						case Device.ElementSet.WhatsAppBusinessBit: return new List<Dataset> { DatasetWithScheme(WhatsAppSMBDataSet, 100) }; 
						case Device.ElementSet.PhoneBit: return new List<Dataset> { DatasetWithScheme(CallsDataSet, 110), DatasetWithScheme(VoiceMailsDataSet, 111) }; 
						case Device.ElementSet.NotesBit: return new List<Dataset> { DatasetWithScheme(NotesDataSet, 120) }; 
						case Device.ElementSet.VoiceMemosBit: return new List<Dataset> { DatasetWithScheme(VoiceMemosDataSet, 130) }; 
						case Device.ElementSet.ContactsBit: return new List<Dataset> { DatasetWithScheme(ContactsDataSet, 140) }; 
						case Device.ElementSet.CalendarBit: return new List<Dataset> { DatasetWithScheme(CalendarsDataSet, 160) }; 
						case Device.ElementSet.BooksBit: return new List<Dataset> { DatasetWithScheme(BooksDataSet, 200), DatasetWithScheme(AudioBooksDataSet, 210) }; 
						case Device.ElementSet.MoviesBit: return new List<Dataset> { DatasetWithScheme(MoviesDataSet, 300) }; 
						case Device.ElementSet.PodcastsBit: return new List<Dataset> { DatasetWithScheme(PodcastsDataSet, 310) }; 
						case Device.ElementSet.RingtonesBit: return new List<Dataset> { DatasetWithScheme(RingtonesDataSet, 320) }; 
						case Device.ElementSet.SafariBit: return new List<Dataset> { DatasetWithScheme(SafariHistoryDataSet, 400), DatasetWithScheme(SafariBookmarkDataSet, 411), DatasetWithScheme(SafariReadingListDataSet, 420) }; 
						case Device.ElementSet.AppsBit: return new List<Dataset> { DatasetWithScheme(AppsSection, 500) }; 
						case Device.ElementSet.StorageBit: return new List<Dataset> { DatasetWithScheme(StorageSection, 510) }; 
						case Device.ElementSet.ProfilesBit: return new List<Dataset> { DatasetWithScheme(ProfilesDataSet, 600) }; 
						default: return new List<Dataset>();
					}
				})
				.FlatMap(o => o)
				.CompactMap(o => o)
				.Sorted((o1, o2) => o1.Sorting < o2.Sorting);
		/// <summary>
		/// Shortcuts come first and take no part in the Sorting order of the built-in datasets that
		/// follow them. If includeShortcuts is true but ShortcutManager.getInstance() is null, the
		/// ?. chain yields null and ?? substitutes an empty sequence, so only built-ins are
		/// returned.
		/// </summary>
		public static List<Dataset> Datasets(Device device, bool includeShortcuts)
		{
			var datasets = new List<Dataset>();
			if (includeShortcuts)
				datasets.AddRange(ShortcutManager.getInstance()?.shortcutsForDevice(device.udid()).ToList().Map(o => new DatasetShortcut(o)) ?? Enumerable.Empty<DatasetShortcut>());
			datasets.AddRange(Datasets(device.elementSet()));
			return datasets;
		}

		/// <summary>
		/// Order-sensitive, so lists holding the same items in a different order are unequal. Items
		/// are compared with IsEqual, so only name and scheme count.
		/// </summary>
		public static bool AreEqual(ICollection<Dataset> c1, ICollection<Dataset> c2)
		{
			if (c1.Count != c2.Count)
				return false;
			for (int i = 0; i < c1.Count; i++)
				if (!c1.ElementAt(i).IsEqual(c2.ElementAt(i)))
					return false;
			return true;
		}

		/// <summary>
		/// Returns null for a scheme with no branch. The umbrella schemes Phone, Books and Safari
		/// produce a dataset whose Scheme is the narrower CallsDataSet, BooksDataSet or
		/// SafariHistoryDataSet, so callers reading Scheme see the narrower value.
		/// </summary>
		public static Dataset DatasetWithScheme(string scheme, int sorting)
		{
            if (scheme == PhotosDataSet) return new Dataset(L10N.Localize("Photos(App)_Label"), DatasetPhotos.Image.Value, scheme, sorting);
            if (scheme == MusicDataSet) return new Dataset(L10N.Localize("Music(App)_Label"), DatasetMusic.Image.Value, scheme, sorting);
            if (scheme == MessagesDataSet) return new Dataset(L10N.Localize("Messages(App)_Label"), DatasetMessages.Image.Value, scheme, sorting);
            if (scheme == WhatsAppDataSet) return new Dataset(L10N.Localize("WhatsApp(App)_Label"), DatasetWhatsup.Image.Value, scheme, sorting);
            if (scheme == WhatsAppSMBDataSet) return new Dataset(L10N.Localize("WA Business"), DatasetWhatsupBusiness.Image.Value, scheme, sorting);
            if (scheme == Phone) return new Dataset(L10N.Localize("Phone(App)_Label"), DatasetPhone.Image.Value, CallsDataSet, sorting);
            if (scheme == CallsDataSet) return new Dataset(L10N.Localize("CallHistory_Title"), DatasetPhone.Image.Value, scheme, sorting);
            if (scheme == VoiceMailsDataSet) return new Dataset(L10N.Localize("VoiceMail(PhoneApp)_Label"), DatasetVoicemail.Image.Value, scheme, sorting);
            if (scheme == ContactsDataSet) return new Dataset(L10N.Localize("Contacts(App)_Label"), Appleid2_Color.Image.Value, scheme, sorting);
            if (scheme == CalendarsDataSet) return new Dataset(L10N.Localize("Calendar(App)_Label"), DatasetCalendar.Image.Value, scheme, sorting);
            if (scheme == NotesDataSet) return new Dataset(L10N.Localize("Notes(App)_Label"), DatasetNotes.Image.Value, scheme, sorting);
            if (scheme == VoiceMemosDataSet) return new Dataset(L10N.Localize("VoiceMemos(App)_Label"), DatasetVoice.Image.Value, scheme, sorting);
            if (scheme == MoviesDataSet) return new Dataset(L10N.Localize("TV(App)_Label"), DatasetVideos.Image.Value, scheme, sorting);
            if (scheme == PodcastsDataSet) return new Dataset(L10N.Localize("Podcasts(App)_Label"), DatasetPodcasts.Image.Value, scheme, sorting);
            if (scheme == RingtonesDataSet) return new Dataset(L10N.Localize("Ringtones(App)_Label"), DatasetRingtones.Image.Value, scheme, sorting);
            if (scheme == Books) return new Dataset(L10N.Localize("iBooks(App)_Label"), DatasetBooks.Image.Value, BooksDataSet, sorting);
			if (scheme == BooksDataSet) return new Dataset(L10N.Localize("iBooks(App)_Label"), DatasetBooks.Image.Value, scheme, sorting);
			if (scheme == AudioBooksDataSet) return new Dataset(L10N.Localize("Audiobooks(iTunes)_Label"), DatasetAudiobooks.Image.Value, scheme, sorting);
			if (scheme == Safari) return new Dataset(L10N.Localize("Safari(App)_Label"), DatasetSafari.Image.Value, SafariHistoryDataSet, sorting);
            if (scheme == SafariHistoryDataSet) return new Dataset(L10N.Localize("SafariHistory(App)_Label"), DatasetSafariHistory.Image.Value, scheme, sorting);
            if (scheme == SafariBookmarkDataSet) return new Dataset(L10N.Localize("SafariBookmarks(App)_Label"), DatasetSafariBookmarks.Image.Value, scheme, sorting);
            if (scheme == SafariReadingListDataSet) return new Dataset(L10N.Localize("SafariReadingList(App)_Label"), DatasetSafariReading.Image.Value, scheme, sorting);
            if (scheme == AppsSection) return new Dataset(L10N.Localize("Apps_Label"), DatasetApps.Image.Value, scheme, sorting);
            if (scheme == StorageSection) return new Dataset(L10N.Localize("FileSystem_Title"), DatasetFilesystem.Image.Value, scheme, sorting);
            if (scheme == ProfilesDataSet) return new Dataset(L10N.Localize("Profiles(Dataset)_Label"), DatasetProfiles.Image.Value, scheme, sorting);
            return null;
		}

		/// <summary>
		/// Sets ColorIcon and leaves TemplateIcon unset. IsShortcut tests the runtime type, which
		/// is already the derived type while the base constructor runs, so a DatasetShortcut gets
		/// true here.
		/// </summary>
		public Dataset(string name, ImageSource icon, string scheme, int sorting = 0)
		{
            Name = name;
            ColorIcon = icon;
            Scheme = scheme;
            Sorting = sorting;
            IsShortcut = this is DatasetShortcut;
        }
		/// <summary>
		/// Same as the ImageSource overload, except the icon comes from the symbol as a template
		/// Icon and ColorIcon stays unset.
		/// </summary>
		public Dataset(string name, UISymbol templateIcon, string scheme, int sorting = 0)
		{
			Name = name;
			TemplateIcon = templateIcon.Icon;
			Scheme = scheme;
			Sorting = sorting;
            IsShortcut = this is DatasetShortcut;
        }

		/// <summary>
		/// Reference identity short-circuits; otherwise only Name and Scheme are compared. Sorting,
		/// icons and IsShortcut are ignored, so two shortcuts with the same name are equal, since
		/// both use StorageSection.
		/// </summary>
		public bool IsEqual(Dataset dataset)
		{
			if (dataset == null)
				return false;
			if (this == dataset)
				return true;
			return Name == dataset.Name && Scheme == dataset.Scheme;
		}
		/// <summary>
		/// A null, empty or whitespace-only search matches everything. Otherwise both sides are
		/// lowercased in the current culture and a substring test is made: "  not " becomes "not"
		/// and matches "Notes".
		/// </summary>
		public bool Matches(string searchText)
		{
			if (searchText == null)
				return true;
			searchText = searchText.Trim().ToLower(System.Globalization.CultureInfo.CurrentCulture);
			if (searchText.Length == 0)
				return true;
			return Name.ToLower(System.Globalization.CultureInfo.CurrentCulture).Contains(searchText);
		}
	}
}
