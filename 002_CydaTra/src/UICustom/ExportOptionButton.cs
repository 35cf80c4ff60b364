/*
 * A checkable export option that runs an Operation in the background and shows how many units it
 * completed. InitOperation cancels any earlier operation, registers progress and finish callbacks,
 * then starts the run. The callbacks fire off the UI thread, so they post their property updates
 * through the application dispatcher. A 400 ms timer decides whether a progress indicator is
 * shown. When the run finishes, the count goes into Count and into the localized Label, and
 * OperationFinished bubbles up. A click on the checkbox is raised again as the control's own Click
 * event.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using BetterDP;
using NORSANEX;
using ViewKit;
using L10N = NORSANEX.Helpers.L10N;
using Page = System.Windows.Controls.Page;
using UserControl = System.Windows.Controls.UserControl;

namespace CydaTra.UICustom
{
    public partial class ExportOptionButton : UserControl
    {
        /// <summary>
        /// Milliseconds the timer waits before _OnTimer may set ShowProgress. The finish callback
        /// stops the timer, so a run that ends sooner never shows the indicator.
        /// </summary>
        private const int ShowProgressIndicatorAfter = 400;
        private readonly DispatcherTimer     _Timer;
        private          Operation?          _Operation;
        /// <summary>
        /// Handles returned when the callbacks are registered, kept so CancelOperation can remove
        /// them. Null while nothing is registered.
        /// </summary>
        private          UUID?               _OnProgressUUID;
        private          OperationCallbackDelegate? _OnProgressCallBackDelegate;
        private          UUID?               _OnFinishUUID;
        private          OperationCallbackDelegate? _OnFinishCallBackDelegate;

        [DP] public                string? Label { get => this.Get<string?>(); set => this.Set(value); }
        [DP] public                string? LabelWithCount { get => this.Get<string?>(); set => this.Set(value); }
        [DP] public                string? LabelNoCount { get => this.Get<string?>(); set => this.Set(value); }
        [DP] public                string? TranslatedLabelNoCount { get => this.Get<string?>(); set => this.Set(value); }
        [DP] public                string? Icon { get => this.Get<string?>(); set => this.Set(value); }
        [DP] public                System.Drawing.Icon? TemplateIcon { get => this.Get<System.Drawing.Icon?>(); set => this.Set(value); }
        [DP] public                bool         ShowProgress { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public                ulong        Progress { get => this.Get<ulong>(); set => this.Set(value); }
        [DP] public                ulong        Count { get => this.Get<ulong>(); set => this.Set(value); }
        [DP] public                bool         IsChecked { get => this.Get<bool>(); set => this.Set(value); }

        public static readonly RoutedEvent OperationFinishedEvent;
        public static readonly RoutedEvent ClickEvent;

        static ExportOptionButton()
        {
            // Both events bubble, so a parent element can handle them for all of its option
            // buttons.
            OperationFinishedEvent = EventManager.RegisterRoutedEvent("OperationFinished", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ExportOptionButton));
            ClickEvent = EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ExportOptionButton));
            DP.InitializeProperties(typeof(ExportOptionButton));
        }

        public ExportOptionButton()
        {
            // The instance properties are set up before InitializeComponent, so the XAML can bind
            // to them.
            this.InitializeProperties();
            InitializeComponent();
            _Timer = new DispatcherTimer {Interval = TimeSpan.FromMilliseconds(ShowProgressIndicatorAfter)};
            _Timer.Tick += _OnTimer;
        }

        public void InitOperation(Operation? operation)
        {
            // Any running operation is cancelled and its callbacks removed before it is replaced.
            // Passing null therefore only stops the current operation.
            CancelOperation();

            if (operation == null) return;

            Progress                           = 0;
            _Operation                            = operation;
            _Operation.removeOption(Operation.Options.stepsBack);
            _Operation.removeOption(Operation.Options.stepsFront);

            _OnProgressCallBackDelegate = op =>
            {
                // Callbacks from an operation that is no longer current are ignored. The count is
                // read on the callback's thread, and only the assignment is posted to the UI
                // dispatcher. If Application.Current is null, the update is dropped.
                if (_Operation != operation) return;
                ulong progress = operation.progress().completedUnitCount();
                Application.Current?.Dispatcher.BeginInvoke((Action) (() =>
                {
                    Progress = progress;
                }));
            };

            _OnFinishCallBackDelegate =  op =>
            {
                _Timer.Stop();
                if (_Operation == null) return;
                // A cancelled run leaves Count and Label unchanged and raises no event.
                if (_Operation.cancelled()) return;
                ulong progress = _Operation.progress().completedUnitCount();
                // The progress is read first because CancelOperation sets _Operation to null. The
                // call removes both callbacks and cancels only an unfinished run.
                CancelOperation();
                Application.Current?.Dispatcher.BeginInvoke((Action) (() =>
                {
                    Count            = progress;
                    ShowProgress     = false;
                    // The "count" placeholder in the localized LabelWithCount is filled with
                    // Count. For example, a finish with 12 completed units puts "12" there. A null
                    // LabelWithCount gives an empty label.
                    Label            = LabelWithCount != null ? StringTemplate.replace(L10N.Localize(LabelWithCount), "count", Count.ToString()) : "";
                    _RaiseOperationFinishedEvent();
                }));
            };

            // Both callbacks are registered before runASync at the end, so they are in place when
            // the run starts.
            _OnProgressUUID = OperationCallbacks.onProgress(operation, _OnProgressCallBackDelegate);
            _OnFinishUUID   = OperationCallbacks.onFinish(operation, _OnFinishCallBackDelegate);
            Label           = LabelNoCount != null ? L10N.Localize(LabelNoCount) : "";

            // Keeps the localized no-count text, because Label is replaced by the counted text
            // when the run finishes.
            TranslatedLabelNoCount = Label;

            ShowProgress = false;
            _Timer.Start();
            _Operation.runASync();
        }

        private void _OnTimer(object? sender, EventArgs e)
        {
            _Timer.Stop();
            // Count is not reset by InitOperation, so a previous result above 50 keeps the
            // indicator hidden during a rerun.
            if (_Operation == null || _Operation.finished() || Count > 50) return;
            ShowProgress = true;
        }

        public void CancelOperation()
        {
            if (_Operation == null) return;

            // A finished operation is not cancelled, only unregistered. This is the path the
            // finish callback takes.
            if (!_Operation.finished()) _Operation.cancel();

            if (_OnProgressUUID != null)
            {
                OperationCallbacks.removeOnProgress(_Operation, _OnProgressUUID);
                _OnProgressUUID = null;
            }

            if (_OnFinishUUID != null)
            {
                OperationCallbacks.removeOnFinish(_Operation, _OnFinishUUID);
                _OnFinishUUID = null;
            }

            _Operation = null;
        }

        /// <summary>
        /// An unchecked option adds nothing to a selected total. A checked one adds its last
        /// finished Count.
        /// </summary>
        public ulong GetSelectedCount()
        {
            return IsChecked ? Count : 0;
        }

        public bool HasValidCount()
        {
            // The count counts as valid unless the option is checked while the indicator is
            // showing. For example, checked with ShowProgress true gives false.
            return IsChecked == false || !ShowProgress;
        }

        #region Event Stuff

        public event RoutedEventHandler OperationFinished
        {
            add { AddHandler(OperationFinishedEvent, value); }
            remove { RemoveHandler(OperationFinishedEvent, value); }
        }

        private void _RaiseOperationFinishedEvent()
        {
            var newEventArgs = new RoutedEventArgs(OperationFinishedEvent);
            RaiseEvent(newEventArgs);
        }

        public event RoutedEventHandler Click
        {
            add { AddHandler(ClickEvent, value);}
            remove { RemoveHandler(ClickEvent, value);}
        }

        private void _RaiseClickEvent()
        {
            var newEventArgs = new RoutedEventArgs(ClickEvent);
            RaiseEvent(newEventArgs);
        }

        #endregion

        /// <summary>
        /// The checkbox's click is raised again as this control's Click event, so handlers attached
        /// to the button receive it.
        /// </summary>
        private void _CheckBox_Click(object sender, RoutedEventArgs e)
        {
            _RaiseClickEvent();
        }
    }
}
