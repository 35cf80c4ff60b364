using System;
using System.Windows;

using NORSANEX;

namespace CydaTra.Helpers
{
	// This class is meant to handle the relation between norsanex.operation and the GUI.
	// Despite it's status, it is considered as a helper class since it operates
	// with T's exposed members and does not alter them at first sight...
	// For example, the OnStop action is on most times better handled by the ViewController,
	// this way the ViewModel doesn't have to known about UI related stuff...
	// So it should be considered view logics ?
	internal class DisplayOperation<T> where T : IDisplayOperation
	{
		#region Properties

		private readonly T _ViewController;

		private readonly Operation _Operation;

		private readonly bool _RefreshContentData;

		private readonly OperationCallbackDelegate _OnProgressCallBackDelegate;
		private readonly OperationCallbackDelegate _OnCancelCallBackDelegate;
		private readonly OperationCallbackDelegate _OnFinishCallBackDelegate;

		/// <summary>
		/// Each UUID stays non-null only while its callback is registered; it is cleared right
		/// after removal so the same callback is never removed twice.
		/// </summary>
		private UUID _OnProgressUUID;
		private UUID _OnCancelUUID;
		private UUID _OnFinishUUID;

		#endregion

		#region Constructor / Destructor

		/// <summary>
		/// Nothing happens until RunASync; the constructor only builds the three callbacks. With
		/// refreshContentData false, finishing just hides the load view and shows the toolbar
		/// again.
		/// </summary>
		public DisplayOperation( T viewController, Operation operation, bool refreshContentData = true )
		{
			_ViewController = viewController;
			_Operation = operation;
			_RefreshContentData = refreshContentData;

			// The progress callback reads the operation's progress afresh on the UI thread, so the
			// values shown are those current at dispatch time, not at the moment of the call.
			_OnProgressCallBackDelegate = op =>
			{
				if( _Operation == null )
					return;

				// Caution: This callback will get called from the norsanex.core threads, so use Dispatchter.BeginInvoke (we don't need to have them completed before continuing).
				Application.Current?.Dispatcher.BeginInvoke( new Action( () =>
				{
					_ViewController.LoadViewController.Title = _Operation.progress().title();
					_ViewController.LoadViewController.Message = _Operation.progress().message();
					_ViewController.LoadViewController.Indeterminate = _Operation.progress().indeterminate();
					_ViewController.LoadViewController.ProgressMax = _Operation.progress().totalUnitCount();
					_ViewController.LoadViewController.Progress = _Operation.progress().completedUnitCount();

					// The load view is shown and the toolbar hidden only while the operation is
					// still running and did not end without a proper start, so a late progress
					// call cannot reopen the view after finish.
					if( _Operation.finished() == false && NORSANEXToolKit.LegacyOperationBridgeEndedWithoutProperStart( _Operation ) == false )
					{
						_ViewController.StopAndClearStatusText();
						_ViewController.LoadViewController.Visibility = Visibility.Visible;
						_ViewController.ToolbarHidden = true;
					}
				}));
			};

			// Cancelling only refreshes the progress texts and values; hiding the view is left to
			// the finish callback.
			_OnCancelCallBackDelegate = op =>
			{
				if( _Operation == null )
					return;

				// Caution: This callback will get called from the norsanex.core threads, so use Dispatchter.BeginInvoke (we don't need to have them completed before continuing).
				Application.Current?.Dispatcher.BeginInvoke( new Action( () =>
				{
					_ViewController.LoadViewController.Title = _Operation.progress().title();
					_ViewController.LoadViewController.Message = _Operation.progress().message();
					_ViewController.LoadViewController.Indeterminate = _Operation.progress().indeterminate();
					_ViewController.LoadViewController.ProgressMax = _Operation.progress().totalUnitCount();
					_ViewController.LoadViewController.Progress = _Operation.progress().completedUnitCount();
				}));
			};

			// Progress and cancel callbacks are removed at once on the calling thread, so none of
			// them can queue more UI updates after finish.
			_OnFinishCallBackDelegate = op =>
			{
				if( _Operation == null )
					return;

				// Uncheck callback functions...
				if( _OnProgressUUID!=null )
				{
					OperationCallbacks.removeOnProgress( _Operation, _OnProgressUUID );
					_OnProgressUUID = null;
				}
				if( _OnCancelUUID != null )
				{
					OperationCallbacks.removeOnCancel( _Operation, _OnCancelUUID );
					_OnCancelUUID = null;
				}

				// Caution: This callback will get called from the norsanex.core threads, so use Dispatchter.BeginInvoke (we don't need to have them completed before continuing).
				Application.Current?.Dispatcher.BeginInvoke( new Action( () =>
				{
					_ViewController.LoadViewController.StopButtonTitle = L10N.Localize("Stop(Finder)_UserReply");

					// Some operations passes through this method when they are suppose to continue like in the case of browsing the content...
					// In this case, we don't want to update the interface and we'll consider the operation finished when the user interface
					// callback will be called as such (after content refresh has occured)...
					// See DevKit.ContentsManager.Load() for more details...
					if ( _RefreshContentData && NORSANEXToolKit.LegacyOperationBridgeEndedWithoutProperStart( _Operation ) == false )
					{
						// The load view stays visible here; hiding it is left to the refresh path
						// of the view controller.
						_ViewController.RefreshContentData( null );
					}
					else
					{
						_ViewController.LoadViewController.Visibility = Visibility.Hidden;
						_ViewController.ToolbarHidden = false;
					}

					// Uncheck callback functions...
					if( _OnFinishUUID != null)
					{
						// The finish callback is removed only after the UI work has been queued
						// and run, because it is the callback running at this moment.
						OperationCallbacks.removeOnFinish( _Operation, _OnFinishUUID );
						_OnFinishUUID = null;
					}
				}));
			};
		}

		#endregion

		#region Methods

		/// <summary>
		/// Call once per instance: a second call registers the callbacks again and overwrites the
		/// stored UUIDs, so the earlier registrations can no longer be removed.
		/// </summary>
		public void RunASync()
		{
			if( _ViewController == null || _Operation == null )
				return;

			_ViewController.LoadViewController.StopButtonTitle = L10N.Localize("Cancel_UserAction");
			_ViewController.LoadViewController.Animating = true;
			// The stop button cancels the operation; the cancel and finish callbacks then update
			// the view.
			_ViewController.LoadViewController.OnStop = () => _Operation.cancel();

			_OnProgressUUID = OperationCallbacks.onProgress( _Operation, _OnProgressCallBackDelegate );
			_OnCancelUUID = OperationCallbacks.onCancel( _Operation, _OnCancelCallBackDelegate );
			_OnFinishUUID = OperationCallbacks.onFinish( _Operation, _OnFinishCallBackDelegate );

			// Callbacks are registered before the operation starts so that no early progress or
			// finish event is missed.
			_Operation.runASync();
		}

		#endregion
	}
}
