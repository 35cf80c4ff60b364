/*
 * Acts as a drop target for files dragged in from the shell. While files are dragged over it, it
 * asks bubbling ValidateDrag handlers whether to accept them, and shows the answer through
 * IsDragging and the drag effect. On drop it hands the same filtered path list to
 * PerformDragOperation handlers. InternalDraggingState records whether the last validation
 * accepted the drag: OnDrop ignores the drop unless it is set, and OnDragLeave and Unloaded clear
 * it. Changes to IsDragging are announced through IsDraggingChanged, so outer elements can react
 * without binding to the property.
 */
using BetterDP;
using Functional;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace CydaTra
{
    public class FileDraggingView : UserControl
    {
        /// <summary>
        /// Carries the path list to ValidateDrag handlers. A handler accepts the drag by setting
        /// AllowDragging to true, and because it starts false, a drag is refused when no handler
        /// sets it.
        /// </summary>
        public class ValidateDragEventArgs : RoutedEventArgs
        {
            public string[] DraggedPaths { get; set; }
            public bool AllowDragging { get; set; }

            public ValidateDragEventArgs() { }
            public ValidateDragEventArgs(RoutedEvent routedEvent) : base(routedEvent) { }
            public ValidateDragEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }
        }

        public delegate void ValidateDragEventHandler(object sender, ValidateDragEventArgs e);

        public event ValidateDragEventHandler ValidateDrag
        {
            add { AddHandler(ValidateDragEvent, value); }
            remove { RemoveHandler(ValidateDragEvent, value); }
        }
        public static readonly RoutedEvent ValidateDragEvent = EventManager.RegisterRoutedEvent("ValidateDrag", RoutingStrategy.Bubble, typeof(ValidateDragEventHandler), typeof(FileDraggingView));
        /// <summary>
        /// Raises ValidateDrag synchronously and reads AllowDragging back from the same args object
        /// once every handler has run, so the last handler to set it decides.
        /// </summary>
        bool RaiseValidateDragEvent(string[] paths)
        {
            var args = new ValidateDragEventArgs(ValidateDragEvent) { DraggedPaths = paths };
            RaiseEvent(args);
            return args.AllowDragging;
        }

        #region PerformDragOperation

        public class PerformDragOperationEventArgs : RoutedEventArgs
        {

            public string[] DraggedPaths { get; set; }
            public PerformDragOperationEventArgs() { }
            public PerformDragOperationEventArgs(RoutedEvent routedEvent) : base(routedEvent) { }
            public PerformDragOperationEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source) { }
        }

        public delegate void PerformDragOperationEventHandler(object sender, PerformDragOperationEventArgs e);
        public event PerformDragOperationEventHandler PerformDragOperation
        {
            add { AddHandler(PerformDragOperationEvent, value); }
            remove { RemoveHandler(PerformDragOperationEvent, value); }
        }
        public static readonly RoutedEvent PerformDragOperationEvent = EventManager.RegisterRoutedEvent("PerformDragOperation", RoutingStrategy.Bubble, typeof(PerformDragOperationEventHandler), typeof(FileDraggingView));
        void RaisePerformDragOperationEvent(string[] paths)
        {
            var args = new PerformDragOperationEventArgs(PerformDragOperationEvent) { DraggedPaths = paths };
            RaiseEvent(args);
        }

        #endregion

        #region IsDraggingChanged

        public event RoutedEventHandler IsDraggingChanged
        {
            add { AddHandler(IsDraggingChangedEvent, value); }
            remove { RemoveHandler(IsDraggingChangedEvent, value); }
        }
        public static readonly RoutedEvent IsDraggingChangedEvent = EventManager.RegisterRoutedEvent("IsDraggingChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(FileDraggingView));
        void RaiseIsDraggingChangedEvent()
        {
            RaiseEvent(new RoutedEventArgs(IsDraggingChangedEvent));
        }

        #endregion
        static FileDraggingView()
        {
            DP.InitializeProperties(typeof(FileDraggingView));
        }

        public FileDraggingView()
        {
            AllowDrop = true;
            Unloaded += ViewDidDisappear;
        }
        /// <summary>
        /// Clears both flags when the view is unloaded, so a drag in progress at that moment does
        /// not leave IsDragging set the next time the view is shown.
        /// </summary>
        void ViewDidDisappear(object sender, RoutedEventArgs e)
        {
            InternalDraggingState = false;
            IsDragging = false;
        }


        /// <summary>
        /// Enter and Over share one handler, so acceptance is asked again on every DragOver and a
        /// handler may change its answer during the drag.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs e)
        {
            HandleDragOver(e);
            base.OnDragEnter(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            HandleDragOver(e);
            base.OnDragOver(e);
        }

        protected override void OnDragLeave(DragEventArgs e)
        {
            // Only the internal flag is cleared at once, and IsDragging is cleared in a queued
            // dispatcher call that checks the flag again. If a DragEnter or DragOver accepts the
            // drag again before that call runs, as when the pointer crosses child elements,
            // IsDragging stays true instead of flickering off and on.
            InternalDraggingState = false;
            Dispatcher.BeginInvoke((Action)(() =>
            {
                if (!InternalDraggingState)
                {
                    IsDragging = false;
                }
            }));

            e.Handled = true;
            base.OnDragLeave(e);
        }

        protected override void OnDrop(DragEventArgs e)
        {
            // A drop is acted on only if the most recent DragEnter or DragOver was accepted.
            if (!InternalDraggingState)
            {
                return;
            }

            InternalDraggingState = false;
            IsDragging = false;

            // paths stays null when the data has no FileDrop format, and PerformDragOperation
            // handlers receive that null as is.
            string[] paths = null;
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                paths = e.Data.GetData(DataFormats.FileDrop, true) as string[];
                // Applies the same filter as HandleDragOver, so drop handlers see the same list
                // that was validated: any path whose lowercased text contains the fixed marker
                // substring is removed.
                paths = paths?.Filter(o => !o.ToLower().Contains("imazing.drop"));
            }

            RaisePerformDragOperationEvent(paths);

            e.Handled = true;
            base.OnDrop(e);
        }

        void HandleDragOver(DragEventArgs e)
        {
            string[] paths = null;
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                paths = e.Data.GetData(DataFormats.FileDrop, true) as string[];
                paths = paths?.Filter(o => !o.ToLower().Contains("imazing.drop"));
            }

            var shouldDrag = RaiseValidateDragEvent(paths);
            InternalDraggingState = shouldDrag;
            IsDragging = shouldDrag;
            // Copy is the only effect offered, and None refuses the drop.
            e.Effects = shouldDrag ? DragDropEffects.Copy : DragDropEffects.None;
            e.Handled = true;
        }

        /// <summary>
        /// This flag is kept apart from IsDragging so that OnDragLeave can defer the visible reset.
        /// </summary>
        private bool InternalDraggingState = false;

        [DP]
        public bool IsDragging
        {
            get => this.Get<bool>(); set => this.Set(value);
        }

        [DP]
        public bool DrawBorder
        {
            get => this.Get<bool>(); set => this.Set(value);
        }

        [DP(DefaultValue = 0.0)]
        public double CornerRadius
        {
            get => this.Get<double>(); set => this.Set(value);
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Matches by property name, so IsDraggingChanged follows each change to IsDragging,
            // whether it comes from the drag handlers or from outside.
            if (e.Property.Name == "IsDragging")
            {
                RaiseIsDraggingChangedEvent();
            }
        }
    }
}
