/*
 * Keeps a bindable copy of a NORSANEX.Operation's state. The constructor records the operation's
 * UUID and calls Refresh, and each later Refresh re-reads progress, state flags, destination data
 * and icons into dependency properties. OnPropertyChanged turns changes to Running, Paused,
 * WizardImageName and Message into the IOperationItem events. ReleaseOperation drops the operation
 * reference; after that, Refresh, Stop, Pause and Resume do nothing and the last copied values
 * remain. Icons come from a per-item OperationIcon that remembers the device image between
 * refreshes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using DateTime = System.DateTime;
using Functional;
using ViewKit.Text;

namespace CydaTra.Shared.Operations
{
	/// <summary>
	/// Display model mirroring a NORSANEX.Operation. Refresh copies the operation state into dependency
	/// properties; the view binds to those, not to the operation.
	/// </summary>
	internal class CoreOperationItem : DependencyObject, IOperationItem
	{
		/// <summary>
		/// A static constructor runs before any instance exists, so DP.InitializeProperties has run
		/// for this type before the instance constructor assigns Title and Message.
		/// </summary>
		static CoreOperationItem()
		{
			DP.InitializeProperties(typeof(CoreOperationItem));
		}

		public NORSANEX.CoreObject RepresentedObject { get { return Operation; } }

		[DP]
		public string Title {
			get {
				return this.Get<string>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public string Message {
			get {
				return this.Get<string>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public bool MessageHasTowLines {
			get {
				return this.Get<bool>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public bool Paused {
			get {
				return this.Get<bool>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public bool Running {
			get {
				return this.Get<bool>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public bool Stopped {
			get {
				return this.Get<bool>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public bool Indeterminate {
			get {
				return this.Get<bool>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public ulong TotalItems {
			get {
				return this.Get<ulong>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public string DestinationPath {
			get {
				return this.Get<string>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public string DestinationFileType {
			get {
				return this.Get<string>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public ImageSource Icon {
			get {
				return this.Get<ImageSource>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public double Progress {
			get {
				return this.Get<double>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public bool HasFiles {
			get {
				return this.Get<bool>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public bool Hidden {
			get {
				return this.Get<bool>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public string[] DestinationFilenames {
			get {
				return this.Get<string[]>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public bool NotifyOnStart {
			get {
				return this.Get<bool>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public ImageSource StatusIcon {
			get {
				return this.Get<ImageSource>();
			}

			set {
				this.Set(value);
			}
		}
		/// <summary>
		/// The default matches the colour OperationIcon.StatusColor returns for an operation that
		/// is neither cancelled nor finished.
		/// </summary>
		[DP (DefaultValue = ColorStyle.HTMLColor)]
		public ColorStyle StatusColor {
			get {
				return this.Get<ColorStyle>();
			}

			set {
				this.Set(value);
			}
		}

		[DP]
		public string WizardImageName {
			get {
				return this.Get<string>();
			}

			set {
				this.Set(value);
			}
		}

		public event IOperationItem.ChangeHandler RunningChanged;
		public event IOperationItem.ChangeHandler PausedChanged;
		public event IOperationItem.ChangeHandler WizardImageNameChanged;
		public event IOperationItem.ChangeHandler MessageChanged;

		public DateTime SortingDate { get; private set; }

		/// <summary>
		/// Reads the "deviceUID" info entry. An empty string becomes null. With no operation, res
		/// is null; the comparison null &lt;= 0 is false, so null is returned as well.
		/// </summary>
		public string DeviceUID {
			get {
				var res = Operation?.infoForKey("deviceUID").stringValueOr("");
				return res?.Length <= 0 ? null : res;
			}
		}

		public string DeviceUDID {
			get {
				var res = Operation?.infoForKey("deviceUDID").stringValueOr("");
				return res?.Length <= 0 ? null : res;
			}
		}

		/// <summary>
		/// Kept per item because OperationIcon caches the device image and looks it up at most once
		/// per instance.
		/// </summary>
		readonly OperationIcon OperationIcon = new OperationIcon();
		private NORSANEX.Operation Operation;
		/// <summary>
		/// Stored separately from Operation, so IsEqual keeps working after ReleaseOperation clears
		/// the operation.
		/// </summary>
		private readonly NORSANEX.UUID OperationUuid;

		public CoreOperationItem(NORSANEX.Operation operation)
		{
			Title = "";
			Message = "";
			SortingDate = DateTime.Now;

			Operation = operation;
			OperationUuid = operation.uuid();
			Refresh();
		}

		/// <summary>
		/// Two items match when they are the same object or their operation UUIDs give the same
		/// string.
		/// </summary>
		public bool IsEqual(CoreOperationItem item)
		{
			if (item == null) {
				return false;
			}

			if (this == item) {
				return true;
			}

			return item.OperationUuid.getString() == OperationUuid.getString();
		}
		
		public void Refresh()
		{
			// The field is read once, so the null check and every later call use the same
			// operation object.
			var op = Operation;
			if (op == null) {
				return;
			}

			Title = op.progress().title();
			Message = op.progress().message();
			Paused = op.paused();
			Stopped = op.cancelled();
			Running = op.executing();
			Indeterminate = op.progress().indeterminate();
			TotalItems = op.progress().totalUnitCount();
			// An empty destination path or extension is stored as null rather than "".
			DestinationPath = op.destinationPath().Length > 0 ? op.destinationPath() : null;
			DestinationFileType = op.mimeType().extension().Length > 0 ? op.mimeType().extension() : null;
			// True when the Quiet option is set.
			Hidden = op.options().HasFlag(NORSANEX.Operation.Options.Quiet);
			Icon = OperationIcon.Refresh(this);
			StatusIcon = OperationIcon.Status(op);
			StatusColor = OperationIcon.StatusColor(op);
			NotifyOnStart = op.options().HasFlag(NORSANEX.Operation.Options.NotifyOnStart);
			var wizIm = op.infoForKey("image").stringValueOr("");
			WizardImageName = wizIm.Length == 0 ? null : wizIm;

			// A finished operation shows full progress whatever fractionCompleted reports, and a
			// failure replaces the progress message with the error message. Destination files are
			// copied only here, so before completion DestinationFilenames keeps its previous
			// value.
			if (op.finished()) {
				Progress = 1.0;
				if (op.error().failure()) {
					Message = op.error().message();
				}

				var arr = op.destinationFiles();
				if (arr.Count > 0) {
					DestinationFilenames = new string[arr.Count];
					arr.CopyTo(DestinationFilenames);
				} else {
					DestinationFilenames = null;
				}
			} else {
				Progress = op.progress().fractionCompleted();
			}
			// True when at least one listed file exists on disk. When DestinationFilenames is
			// null, null > 0 evaluates to false.
			HasFiles = DestinationFilenames?.ToList().Filter(o => System.IO.File.Exists(o)).Count() > 0;
			// This is computed after the failure message may have replaced Message, so a
			// multi-line error counts. It is always false while the operation is running.
			MessageHasTowLines = !Running ? Message.Contains("\n") : false;
			// Fallback: an existing file or directory at the destination path also counts.
			// Example: no listed files but an existing output folder gives HasFiles true.
			if (!HasFiles && op.destinationPath().Length > 0) {
				HasFiles = System.IO.File.Exists(op.destinationPath()) || System.IO.Directory.Exists(op.destinationPath());
			}
		}

		public void Stop()
		{
			Operation?.cancel();
		}

		public void Pause()
		{
			Operation?.pause();
		}

		public void Resume()
		{
			Operation?.resume();
		}

		public void ReleaseOperation()
		{
			Operation = null;
		}

		/// <summary>
		/// The base call runs first. Each event fires only from a change notification, so Refresh
		/// writing an unchanged value does not raise it.
		/// </summary>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			if (e.Property.Name == "Running") {
				RunningChanged?.Invoke();
			} else if (e.Property.Name == "Paused") {
				PausedChanged?.Invoke();
			} else if (e.Property.Name == "WizardImageName") {
				WizardImageNameChanged?.Invoke();
			} else if (e.Property.Name == "Message") {
				MessageChanged?.Invoke();
			}
		}
	}
}
