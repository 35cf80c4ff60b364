/*
 * Resolves a fixed set of symbol kinds to icons, for XAML as a markup extension and for code as
 * static properties. A kind is mapped to an image name, the name to a file path through
 * ViewKit.Image, and the file is loaded as a System.Drawing.Icon that a static dictionary caches
 * per kind. ProvideValue turns that icon into a WPF bitmap source. A failed step yields null
 * rather than an exception.
 */
using CydaTra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Markup;

namespace CydaTra.Datasets.Medias {
	/// <summary>Proof of concept of dynamically loading icons without 5x files per item through refactoring rename.
	/// Main benefit is solving a MarkupExtensionReturnType.Constructor restriction when wanting to use dynamic iconKey.
	/// Intended client usage:
	/// <![CDATA[ <xml:Image Width="38" Source="{xml:MediaSymbols Song}" Style="{StaticResource IconStyle}"/> ]]></summary>
	[MarkupExtensionReturnType(typeof(System.Windows.Media.ImageSource))]
	public class MediaSymbols : MarkupExtension {
		/// <summary>Uses IconCache as cache of icons</summary>
		private static System.Drawing.Icon Get(SymbolKind kind) {
			// cache
			if (IconCache.ContainsKey(kind)) return IconCache[kind];
			// get icon name
			string name = SymbolName(kind);
			// load icon
			if (name != null) {
				// A missing name or path, or an Icon constructor that throws, falls through to
				// null without storing anything in the cache, so the load is tried again on every
				// later request for that kind.
				string path = ViewKit.Image.PathForImageNamed(name);
				if (path != null) {
					try {
						// Every caller receives this same cached instance, so disposing it would
						// leave a disposed icon in the cache for all later lookups.
						IconCache[kind] = new System.Drawing.Icon(path);
						return IconCache[kind];
					}
					catch { }
				}
			}
			return null;
		}
		
		/// <summary>
		/// Each enum member needs a case here. A member without one hits default and resolves to
		/// null, both in XAML and in the static properties.
		/// </summary>
		private static string SymbolName(SymbolKind kind) {
			switch (kind) {
				case SymbolKind.Song:					return "MusicNoteTemplate";
				case SymbolKind.Notes:			return "MusicQuarterNoteTemplate";
				case SymbolKind.Album:         return "SquareStackTemplate";
				case SymbolKind.Artist:        return "MusicMicTemplate";
				case SymbolKind.Playlist:             return "MusicNoteListTemplate";
				case SymbolKind.Question:            return "QuestionMarkTemplate";
				case SymbolKind.Purchase:              return "PurchasedTemplate";
				case SymbolKind.Smart:             return "GearShapeTemplate";
				case SymbolKind.Education:         return "GraduationCapTemplate";
				case SymbolKind.Podcast:            return "RadiowavesTemplate";

				case SymbolKind.Ringtone:            return "BellTemplate";
				case SymbolKind.VoiceMemo:           return "WaveformTemplate";
				case SymbolKind.Book:               return "BookTemplate";
				case SymbolKind.App:					return "AppTemplate";
				case SymbolKind.Movie:					return "FilmTemplate";
				case SymbolKind.TVShow:				return "PlayTVTemplate"; // https://developer.apple.com/sf-symbols/?query=TV => tv
				case SymbolKind.MusicVideo:		return "MusicNoteTVTemplate"; // sf-symbols does have music.note.tv & music.note.tv.fill
				case SymbolKind.MusicVideoFill:		return "MusicNoteTVFillTemplate"; // sf-symbols does have music.note.tv & music.note.tv.fill
				case SymbolKind.HomeVideo:				return "HouseTemplate";

				case SymbolKind.Play:		return "PlayFillTemplate";
				case SymbolKind.Pause:	return "PauseFillTemplate";
				case SymbolKind.Backward:	return "BackwardFillTemplate";
				case SymbolKind.Forward:	return "ForwardFillTemplate";

				case SymbolKind.RepeatAll:	return "RepeatTemplate";
				case SymbolKind.RepeatOne:	return "RepeatOneTemplate";
				case SymbolKind.Shuffle:	return "ShuffleTemplate";
				case SymbolKind.Speaker:	return "SpeakerTemplate";
				case SymbolKind.SpeakerWave3:	return "SpeakerWave3Template";
				case SymbolKind.Cloud:	return "CloudTemplate";
				case SymbolKind.CloudFill:	return "CloudFillTemplate";
				case SymbolKind.Apple:	return "AppleTemplate";

				case SymbolKind.Playing:	return "PlayingTemplate";
				case SymbolKind.Paused:	return "PausedTemplate";
				case SymbolKind.CannotPlay:	return "NoPlayTemplate";
				case SymbolKind.DRM:	return "DRMTemplate";

				default: return null;
			}
		}

		// MARK: Static

		private static Dictionary<SymbolKind, System.Drawing.Icon> IconCache = new Dictionary<SymbolKind, System.Drawing.Icon>();


		// MARK: Constructor

		public MediaSymbols() { }
		/// <summary>
		/// Positional form for XAML; the ConstructorArgument on Kind ties this parameter to that
		/// property.
		/// </summary>
		public MediaSymbols(SymbolKind kind) {
			Kind = kind;
		}


		// MARK: MarkupExtension Protocol

		public override object ProvideValue(IServiceProvider serviceProvider) {
			// Kind is null when the parameterless constructor was used and no Kind was assigned;
			// then no image is produced.
			if (Kind is SymbolKind kind) {
				System.Drawing.Icon icon = Get(kind);
				// Int32Rect.Empty takes the whole icon and FromEmptyOptions keeps its native size.
				// A new bitmap source is built on each call, and only the Icon is cached.
				if (icon != null) return System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
			}
			return null;
		}


		// MARK: Public Properties

		[ConstructorArgument("kind")]
		public SymbolKind? Kind { get; set; } = null;
		/// <summary>
		/// These getters share the cache with XAML: the first read of a kind loads its file, and
		/// later reads return the cached instance, or null if loading failed.
		/// </summary>
		public static System.Drawing.Icon Song				=> Get(SymbolKind.Song);
		public static System.Drawing.Icon Notes				=> Get(SymbolKind.Notes);
		public static System.Drawing.Icon Album				=> Get(SymbolKind.Album);
		public static System.Drawing.Icon Artist			=> Get(SymbolKind.Artist);
		public static System.Drawing.Icon Playlist			=> Get(SymbolKind.Playlist);
		public static System.Drawing.Icon Question			=> Get(SymbolKind.Question);
		public static System.Drawing.Icon Purchase			=> Get(SymbolKind.Purchase);
		public static System.Drawing.Icon Smart				=> Get(SymbolKind.Smart);
		public static System.Drawing.Icon Education			=> Get(SymbolKind.Education);
		public static System.Drawing.Icon Podcast			=> Get(SymbolKind.Podcast);
		
		public static System.Drawing.Icon Ringtone			=> Get(SymbolKind.Ringtone);
		public static System.Drawing.Icon VoiceMemo			=> Get(SymbolKind.VoiceMemo);
		public static System.Drawing.Icon Book				=> Get(SymbolKind.Book);
		public static System.Drawing.Icon App				=> Get(SymbolKind.App);
		public static System.Drawing.Icon Movie				=> Get(SymbolKind.Movie);
		public static System.Drawing.Icon TVShow			=> Get(SymbolKind.TVShow);
		public static System.Drawing.Icon MusicVideo		=> Get(SymbolKind.MusicVideo);
		public static System.Drawing.Icon MusicVideoFill	=> Get(SymbolKind.MusicVideoFill);
		public static System.Drawing.Icon HomeVideo			=> Get(SymbolKind.HomeVideo);

		public static System.Drawing.Icon Play		=> Get(SymbolKind.Play);
		public static System.Drawing.Icon Pause		=> Get(SymbolKind.Pause);
		public static System.Drawing.Icon Backward	=> Get(SymbolKind.Backward);
		public static System.Drawing.Icon Forward	=> Get(SymbolKind.Forward);

		public static System.Drawing.Icon RepeatAll	=> Get(SymbolKind.RepeatAll);
		public static System.Drawing.Icon RepeatOne	=> Get(SymbolKind.RepeatOne);
		public static System.Drawing.Icon Shuffle	=> Get(SymbolKind.Shuffle);
		public static System.Drawing.Icon Speaker	=> Get(SymbolKind.Speaker);
		public static System.Drawing.Icon SpeakerWave3	=> Get(SymbolKind.SpeakerWave3);
		public static System.Drawing.Icon Cloud	=> Get(SymbolKind.Cloud);
		public static System.Drawing.Icon CloudFill	=> Get(SymbolKind.CloudFill);
		public static System.Drawing.Icon Apple	=> Get(SymbolKind.Apple);

		public static System.Drawing.Icon Playing	=> Get(SymbolKind.Playing);
		public static System.Drawing.Icon Paused	=> Get(SymbolKind.Paused);
		public static System.Drawing.Icon CannotPlay	=> Get(SymbolKind.CannotPlay);
		public static System.Drawing.Icon DRM	=> Get(SymbolKind.DRM);


		/// <summary>
		/// A new member needs a matching case in SymbolName and, for access from code, a static
		/// property above.
		/// </summary>
		public enum SymbolKind {
			// General
			Song, Notes, Album, Artist, Playlist, Question, Purchase, Smart, Education, Podcast,
			// Library
			Ringtone, VoiceMemo, Book, App, Movie, TVShow, MusicVideo, MusicVideoFill, HomeVideo,
			// Controllers
			Play, Pause, Backward, Forward,
			RepeatAll, RepeatOne, Shuffle, Speaker, SpeakerWave3, Cloud, CloudFill, Apple,
			// Indicators
			Playing, Paused, CannotPlay, DRM
		}
	}
}
