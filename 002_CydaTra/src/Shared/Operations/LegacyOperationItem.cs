/*
 * Keeps a bindable copy of a NORSANEX.LegacyOperation's state, using the same Refresh, event and
 * release pattern as CoreOperationItem. State comes from the legacy status enum rather than flags.
 * Progress is computed from the progress bar's current and maximum values. Destination filenames
 * are re-read on every Refresh instead of only at completion. The UUID is kept as a plain string,
 * and it is compared directly in IsEqual.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using BetterDP;
using Functional;
using ViewKit.Text;

namespace CydaTra.Shared.Operations
{
	/// <summary>
	/// Display model mirroring a NORSANEX.LegacyOperation, with the same bindable surface as
	/// CoreOperationItem so the view treats both alike.
	/// </summary>
	internal class LegacyOperationItem : DependencyObject, IOperationItem
	{
		/// <summary>
		/// DP.InitializeProperties runs once for the type before any instance is built, so the [DP]
		/// properties are set up before the constructor writes Title and Message.
		/// </summary>
		static LegacyOperationItem()
		{
			DP.InitializeProperties(typeof(LegacyOperationItem));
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
		public ImageSource StatusIcon {
			get {
				return this.Get<ImageSource>();
			}

			set {
				this.Set(value);
			}
		}
		/// <summary>
		/// The default is the same colour OperationIcon.StatusColor returns for a legacy operation
		/// that is neither stopped, successful nor failed.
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
		/// An empty UID from deviceUID() becomes null. With no operation, res is null, null &lt;= 0
		/// is false, and null is returned.
		/// </summary>
		public string DeviceUID {
			get {
				var res = Operation?.deviceUID();
				return res?.Length <= 0 ? null : res;
			}
		}

		public string DeviceUDID {
			get {
				var res = Operation?.deviceUDID();
				return res?.Length <= 0 ? null : res;
			}
		}

		readonly OperationIcon OperationIcon = new OperationIcon();
		private NORSANEX.LegacyOperation Operation;
		/// <summary>
		/// Held apart from Operation, so equality still works after ReleaseOperation.
		/// </summary>
		private readonly string OperationUuid;

		public LegacyOperationItem(NORSANEX.LegacyOperation operation)
		{
			Title = "";
			Message = "";
			SortingDate = DateTime.Now;

			Operation = operation;
			OperationUuid = operation.uuid();
			Refresh();
		}

		/// <summary>
		/// Two items match when they are the same object or their stored UUID strings are equal.
		/// </summary>
		public bool IsEqual(LegacyOperationItem item)
		{
			if (item == null) {
				return false;
			}

			if (this == item) {
				return true;
			}

			return item.OperationUuid == OperationUuid;
		}
		
		public void Refresh()
		{
			// The field is read once into op for the null check and the calls that follow.
			var op = Operation;
			if (op == null) {
				return;
			}

			Title = op.title();
			Message = op.message();
			Paused = op.paused();
			Stopped = op.stopped();
			// Only StatusRunning counts as running. Waiting, success and failure all leave Running
			// false.
			Running = op.status() == NORSANEX.LegacyOperation.Status.StatusRunning;
			DestinationPath = op.destinationPath().Length > 0 ? op.destinationPath() : null;
			DestinationFileType = op.destinationFileType().Length > 0 ? op.destinationFileType() : null;
			TotalItems = op.totalItems();
			Icon = OperationIcon.Refresh(this);
			StatusIcon = OperationIcon.Status(op);
			StatusColor = OperationIcon.StatusColor(op);
			// An empty wizard image name is stored as null.
			WizardImageName = Operation.wizardImage().Length == 0 ? null : op.wizardImage();

			// Success or failure shows full progress. A zero current or maximum value gives 0.0,
			// which also avoids dividing by zero. Example: current 30 and maximum 120 give 0.25.
			if (op.status() == NORSANEX.LegacyOperation.Status.StatusSuccess || op.status() == NORSANEX.LegacyOperation.Status.StatusFailed) {
				Progress = 1.0;
			} else if (op.progressBarCurrentValue() == 0 || op.progressBarMaxValue() == 0) {
				Progress = 0.0;
			} else {
				Progress = Convert.ToDouble(op.progressBarCurrentValue()) / Convert.ToDouble(op.progressBarMaxValue());
			}
			// This depends on Running, which is set earlier in the same Refresh. A message
			// containing a newline counts only once the operation is not running.
			MessageHasTowLines = !Running ? Message.Contains("\n") : false;
			// A waiting operation shows an indeterminate bar even when its progress bar kind is
			// not indeterminate.
			Indeterminate = op.progressBarKind() == NORSANEX.LegacyOperation.ProgressBarKind.ProgressBarKindIndeterminate || op.status() == NORSANEX.LegacyOperation.Status.StatusWaiting;
			// Re-read on every refresh. An empty list clears DestinationFilenames and HasFiles, so
			// files that disappear from the operation drop out of the view.
			var arr = op.destinationFilenames();
			if (arr.Count > 0) {
				DestinationFilenames = new string[arr.Count];
				arr.CopyTo(DestinationFilenames);
				HasFiles = DestinationFilenames?.ToList().Filter(o => System.IO.File.Exists(o)).Count() > 0;
			} else {
				DestinationFilenames = null;
				HasFiles = false;
			}
			// Fallback: an existing file or directory at the destination path sets HasFiles even
			// when no listed file exists.
			if (!HasFiles && op.destinationPath().Length > 0) {
				HasFiles = System.IO.File.Exists(op.destinationPath()) || System.IO.Directory.Exists(op.destinationPath());
			}
		}

		public void Stop()
		{
			Operation?.stop();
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
		/// Each event fires only from a property change notification, so Refresh writing an
		/// identical value does not raise it.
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
