/*
 * Exposes the native item's accessors as properties that first check HasSwigHandle and, when it is
 * false, return a placeholder instead of calling native code: "n/a" for text, 0 for numbers, null
 * for Backup and Children, default Domain, and timestamp 0 for LastModified. When the handle
 * exists, each getter forwards to the matching lowercase accessor, and string getters turn a null
 * result into "", so an empty value stays distinct from the unbound "n/a".
 */
using System;

namespace NORSANEX {
	public partial class BackupItem {
		public string Digest {
			get {
				if (!HasSwigHandle ()) {
					return "n/a";
				}
				return this.digest () ?? "";
			}
		}

		public Backup Backup {
			get {
				if (!HasSwigHandle ()) {
					return null;
				}
				return this.backup ();
			}
		}

		public UInt16 Mode {
			get {
				if (!HasSwigHandle ()) {
					return 0;
				}
				return this.mode ();
			}
		}

		public UInt64 INode {
			get {
				if (!HasSwigHandle ()) {
					return 0;
				}
				return this.inode ();
			}
		}

		public UInt32 UserID {
			get {
				if (!HasSwigHandle ()) {
					return 0;
				}
				return this.userID ();
			}
		}

		public UInt32 GroupID {
			get {
				if (!HasSwigHandle ()) {
					return 0;
				}
				return this.groupID ();
			}
		}

		public UInt64 Size {
			get {
				if (!HasSwigHandle ()) {
					return 0;
				}
				return this.size ();
			}
		}

		public Domain DomainType {
			get {
				if (!HasSwigHandle ()) {
					return default (Domain);
				}
				// The raw ulong is cast unchecked to Domain, whose members are single bits, so a
				// value with several bits set matches no one named member.
				return (Domain)this.domainType ();
			}
		}

		public string DomainName {
			get {
				if (!HasSwigHandle ()) {
					return "n/a";
				}
				return this.domain () ?? "";
			}
		}

		public string RelativePath {
			get {
				if (!HasSwigHandle ()) {
					return "n/a";
				}
				return this.relativePath () ?? "";
			}
		}

		public string Target {
			get {
				if (!HasSwigHandle ()) {
					return "n/a";
				}
				return this.target () ?? "";
			}
		}

		public string ExtendedAttributes {
			get {
				if (!HasSwigHandle ()) {
					return "n/a";
				}
				return this.extendedAttributes () ?? "";
			}
		}

		public BackupItem_ObjectVector Children {
			get {
				if (!HasSwigHandle ()) {
					return null;
				}
				return this.children ();
			}
		}

		public string Uid {
			get {
				if (!HasSwigHandle ()) {
					return "n/a";
				}
				return this.uid () ?? "";
			}
		}

		public string ShaFilePath {
			get {
				if (!HasSwigHandle ()) {
					return "n/a";
				}
				return this.shaFilePath () ?? "";
			}
		}

		public System.DateTime LastModified {
			get {
				if (!HasSwigHandle ()) {
					// The unbound case uses timestamp 0 rather than DateTime.MinValue.
					return DateTime.SystemDateTimeFromUnixTimestamp (0);
				}
				return DateTime.SystemDateTimeFromUnixTimestamp (this.lastModified ());
			}
		}
	}
}
