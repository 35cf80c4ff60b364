/*
 * Sorts files into the categories of Type by extension, using one shared table that callers can
 * extend. Stored extensions are lowercase with a leading dot. Lookups lowercase the result of
 * Path.GetExtension before comparing, so "Photo.JPG" classifies as Image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace NORSANEX.FS
{
	public class FileType : Singleton<FileType>
	{
		public enum Type { Unknown, Image, Audio, Video, PDF, Archive, Executable, Shortcut, Application }
		
		public void AddExtensionForType(string ext, Type type)
		{
			if (ext == null || ext.Length == 0)
			{
				return;
			}
			
			// Only the listed types can gain extensions; Unknown and other values are
			// ignored.
			if (!_TypeExtensions.ContainsKey(type))
			{
				return;
			}
			
			// Input is normalized, so "PNG" is stored as ".png". Adding the same extension again
			// appends a duplicate entry, which does not change lookup results.
			if (!ext.StartsWith("."))
			{
				ext = "." + ext;
			}
			
			_TypeExtensions[type].Add(ext.ToLowerInvariant());
		}
		
		public bool FileConformsToType(string filename, Type type)
		{
			// Unknown has no list, so no file conforms to it. A name without an extension yields
			// "" and matches nothing.
			if (!_TypeExtensions.ContainsKey(type))
			{
				return false;
			}
			
			if (filename == null || filename.Length == 0)
			{
				return false;
			}
			
			var ext = Path.GetExtension(filename).ToLowerInvariant();
			
			return _TypeExtensions[type].Contains(ext);
		}
		
		public Type GetTypeOfFile(string filename)
		{
			if (filename == null || filename.Length == 0)
			{
				return Type.Unknown;
			}
			
			var ext = Path.GetExtension(filename).ToLowerInvariant();
			
			// The first category whose list holds the extension wins. If one extension was added
			// under two types, the result depends on dictionary enumeration order.
			foreach (var t in _TypeExtensions)
			{
				if (t.Value.Contains(ext))
				{
					return t.Key;
				}
			}
			
			return Type.Unknown;
		}
		
		// Protected...
		protected FileType()
		{
			
		}
		// Protected...
		
		// Private...
		private Dictionary<Type, List<string>> _TypeExtensions = new Dictionary<Type, List<string>>
		{
			{ Type.Image, new List<string> {".jpg", ".jpeg", ".png", ".gif", ".bmp", ".ico", ".tiff", ".tif"} },
			{ Type.Audio, new List<string> {".mp3", ".m4a", ".aac", ".wav", ".caf"} },
			{ Type.Video, new List<string> {".mov", ".mp4", ".avi", ".mpeg"} },
			{ Type.PDF,   new List<string> {".pdf"} },
			{ Type.Archive,     new List<string> {".zip", ".rar", ".7z", ".tar", ".gz", ".tgz", ".bz2"} },
			{ Type.Executable,  new List<string> {".exe", ".msi", ".bat", ".cmd", ".com", ".scr", ".ps1", ".vbs"} },
			{ Type.Shortcut,    new List<string> {".lnk", ".url"} },
			{ Type.Application, new List<string> {".app", ".ipa", ".appx"} }
		};
		// Private...
	}
}
