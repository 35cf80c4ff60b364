/*
 * Picks display icons for operation objects and opens an operation item's output through
 * Process.Start. ImageForOperation dispatches by runtime type to a legacy or a core helper; each
 * tries, in order, the operation's own icon (legacy only), the icon of the first destination path
 * when it exists, the icon for that path's extension when it does not, and finally the icon for
 * the declared output type, returning null when none yields an image. QuickLook, OpenOrReveal and
 * Reveal start processes for destination files or folders and swallow any failure.
 */
using System.Windows.Media;
using System.IO;
using System;
using System.Linq;
using NORSANEX;
using Helpers = NORSANEX.Helpers;
using Operation = NORSANEX.Operation;
using LegacyOperation = NORSANEX.LegacyOperation;
using ViewKit;

namespace CydaTra {
	public static class OperationHelper {
		/// <summary>
		/// Legacy is tested before core; any other type, including null, gets the fixed named
		/// image. A null from either helper is returned as is, not replaced by that image.
		/// </summary>
		public static ImageSource ImageForOperation(object operation) {
			var iOperation = operation as LegacyOperation;
			if (iOperation != null) {
				return ImageForLegacyOperation(iOperation);
			}

			var coreOperation = operation as Operation;
			if (coreOperation != null) {
				return ImageForCoreOperation(coreOperation);
			}

			return Image.ImageNamed("iMazing3");
		}

		private static ImageSource ImageForCoreOperation(Operation operation) {
			ImageSource imageSource = null;

			// Only a finished, successful operation with at least one destination file is asked
			// for a file icon; otherwise the MIME-type extension is the sole source.
			if (operation.finished() && operation.error().success() && operation.destinationFiles().Count > 0) {
				try {
					if (File.Exists(operation.destinationFiles()[0])) {
						// Starting from Normal means a path whose attributes cannot be read is
						// treated as a file, so it gets size argument 128.
						var attributes = FileAttributes.Normal;
						// ignore file access errors
						try {
							attributes = File.GetAttributes(operation.destinationFiles()[0]);
						} catch { }
						// Directories are looked up with size argument 16, files with 128, both as
						// BigIcon.
						if ((attributes & FileAttributes.Directory) == FileAttributes.Directory) {
							imageSource = NORSANEX.Helpers.FS.ImageSourceForPath(operation.destinationFiles()[0], NORSANEX.Helpers.FS.ShellIconSize.BigIcon, 16);
						} else {
							imageSource = NORSANEX.Helpers.FS.ImageSourceForPath(operation.destinationFiles()[0], NORSANEX.Helpers.FS.ShellIconSize.BigIcon, 128);
						}
					} else {
						try {
							// Path.GetExtension gives "" for a name without extension, which
							// becomes "." here; any exception leaves imageSource null and falls
							// through to the MIME type.
							var ext = Path.GetExtension(operation.destinationFiles()[0]);
							if (!ext.StartsWith(".")) {
								ext = "." + ext;
							}

							imageSource = NORSANEX.Helpers.FS.ImageSourceForFileExtension(ext, NORSANEX.Helpers.FS.ShellIconSize.BigIcon, 128);
						} catch { }
					}
				} catch { }

				if (imageSource != null) {
					return imageSource;
				}
			}

			// The MIME type's extension is dotted before lookup, e.g. "pdf" becomes ".pdf"; an
			// empty extension skips the lookup and the method returns null.
			if (operation.mimeType().extension().Length > 0) {
				var ext = operation.mimeType().extension();
				if (!ext.StartsWith(".")) {
					ext = "." + ext;
				}

				imageSource = NORSANEX.Helpers.FS.ImageSourceForFileExtension(ext, NORSANEX.Helpers.FS.ShellIconSize.BigIcon, 128);
				if (imageSource != null) {
					return imageSource;
				}
			}

			return null;
		}

		private static ImageSource ImageForLegacyOperation(LegacyOperation operation) {
			ImageSource imageSource = null;

			// A non-empty IconPath takes priority; a null result or an exception from the lookup
			// falls through to the file-based icon.
			if (operation.IconPath.Length > 0) {
				try {
					imageSource = Image.ImageNamed(operation.IconPath);
					if (imageSource != null) {
						return imageSource;
					}
				} catch { }
			}

			// Mirrors the core path: only a successful operation with destination files is asked
			// for a file icon.
			if (operation.OperationStatus == LegacyOperation.Status.StatusSuccess && operation.DestinationFilenames.Length != 0) {
				try {
					if (File.Exists(operation.DestinationFilenames[0])) {
						var attributes = FileAttributes.Normal;
						// ignore file access errors
						try {
							attributes = File.GetAttributes(operation.DestinationFilenames[0]);
						} catch { }
						if ((attributes & FileAttributes.Directory) == FileAttributes.Directory) {
							imageSource = NORSANEX.Helpers.FS.ImageSourceForPath(operation.DestinationFilenames[0], NORSANEX.Helpers.FS.ShellIconSize.BigIcon, 16);
						} else {
							imageSource = NORSANEX.Helpers.FS.ImageSourceForPath(operation.DestinationFilenames[0], NORSANEX.Helpers.FS.ShellIconSize.BigIcon, 128);
						}
					} else {
						try {
							var ext = Path.GetExtension(operation.DestinationFilenames[0]);
							if (!ext.StartsWith(".")) {
								ext = "." + ext;
							}

							imageSource = NORSANEX.Helpers.FS.ImageSourceForFileExtension(ext, NORSANEX.Helpers.FS.ShellIconSize.BigIcon, 128);
						} catch { }
					}
				} catch { }

				if (imageSource != null) {
					return imageSource;
				}
			}


			// Last resort is the declared file type, dotted the same way as the MIME extension in
			// the core path.
			if (operation.DestinationFileType.Length > 0) {
				var ext = operation.DestinationFileType;
				if (!ext.StartsWith(".")) {
					ext = "." + ext;
				}

				imageSource = NORSANEX.Helpers.FS.ImageSourceForFileExtension(ext, NORSANEX.Helpers.FS.ShellIconSize.BigIcon, 128);
				if (imageSource != null) {
					return imageSource;
				}
			}

			return null;
		}

		/// <summary>
		/// With no file list, only DestinationPath is started, if present. Otherwise each file is
		/// started in turn, folders through explorer.exe; an exception ends the loop for the
		/// remaining files.
		/// </summary>
		public static void QuickLook(CydaTra.Shared.Operations.IOperationItem item) {
			try {
				var filenames = item.DestinationFilenames;
				if (filenames == null) {
					var path = item.DestinationPath;
					if (path != null) {
						System.Diagnostics.Process.Start(path);
					}
					return;
				}

				foreach(var filename in filenames) {
					if (Directory.Exists(filename)) {
						System.Diagnostics.Process.Start("explorer.exe", filename);
					} else {
						System.Diagnostics.Process.Start(filename);
					}
				}
			} catch { }
		}
		/// <summary>
		/// Items without files do nothing. Exactly one file is started directly; a null list or
		/// several files fall back to Reveal.
		/// </summary>
		public static void OpenOrReveal(CydaTra.Shared.Operations.IOperationItem item) {
			if (!item.HasFiles) return;
			var filenames = item.DestinationFilenames;
			if (filenames != null && filenames.Length == 1) {
				try {
					System.Diagnostics.Process.Start(filenames.First());
				} catch { }
			} else {
				Reveal(item);
			}
		}

		/// <summary>
		/// A non-empty DestinationPath wins; otherwise the folder of the first file is opened, e.g.
		/// C:\out\a.png opens C:\out.
		/// </summary>
		public static void Reveal(CydaTra.Shared.Operations.IOperationItem item) {
			try {
				var destinationPath = item.DestinationPath;
				if (destinationPath != null && destinationPath.Length > 0) {
					System.Diagnostics.Process.Start(destinationPath);
				} else {
					var filenames = item.DestinationFilenames;
					if (filenames != null && filenames.Length != 0) {
						System.Diagnostics.Process.Start(Path.GetDirectoryName(filenames[0]));
					}
				}
			} catch { }
		}
	}
}
