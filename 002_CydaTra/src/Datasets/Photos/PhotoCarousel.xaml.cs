/*
 * Wraps a list whose panel is a VirtualizedCarousel and re-exposes its mouse-up, preview-index,
 * selected-index and visible-range changes as bubbling routed events on this control. The two
 * index events carry the index in a CarouselEventArg. On resize it also derives ItemMaxWidth from
 * the panel's height. The panel field is filled lazily through the Carousel property, and until a
 * read of it finds the panel, the resize handler and the preview-index handler return early.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BetterDP;
using NORSANEX.UICustom;

namespace CydaTra.Datasets.Photos
{
    /// <summary>
    /// Routed event data that adds the index the carousel reports, used by the preview and selected
    /// index events.
    /// </summary>
    public class CarouselEventArg : RoutedEventArgs
    {
        public int Index { get; }

        public CarouselEventArg(RoutedEvent routedEvent, Int32 index) : base(routedEvent)
        {
            Index = index;
        }
    }

    public partial class PhotoCarousel : UserControl
    {
        /// <summary>
        /// All four events are registered with the plain RoutedEventHandler type, so handlers of
        /// the index events must cast the arguments to CarouselEventArg to read Index.
        /// </summary>
        public static readonly RoutedEvent OnCarouselMouseUpEvent = EventManager.RegisterRoutedEvent("OnCarouselMouseUp", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PhotoCarousel));
        public static readonly RoutedEvent OnPreviewIndexChangedEvent = EventManager.RegisterRoutedEvent("OnPreviewIndexChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PhotoCarousel));
        public static readonly RoutedEvent OnSelectedIndexChangedEvent = EventManager.RegisterRoutedEvent("OnSelectedIndexChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PhotoCarousel));
        public static readonly RoutedEvent OnVisibleRangeChangedEvent = EventManager.RegisterRoutedEvent("OnVisibleRangeChangedChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(PhotoCarousel));

        static PhotoCarousel()
        {
            DP.InitializeProperties(typeof(PhotoCarousel));
        }

        /// <summary>
        /// Last panel height seen, starting at -1 so the first real height (never negative) always
        /// differs and triggers the width update.
        /// </summary>
        private double _CachedHeight = -1;

        public PhotoCarousel()
        {
            InitializeComponent();
            SizeChanged += PhotoCarousel_SizeChanged;
        }

        private void PhotoCarousel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (_Carousel == null) return;

            // Skips resizes that leave the panel's height unchanged, such as width-only changes.
            if (_Carousel.ActualHeight == _CachedHeight) return;

            // For a panel 300 high, ItemMaxWidth becomes 300 × 1.8 − 16 = 524.
            _CachedHeight = _Carousel.ActualHeight;

            // This should use ActualHeight, because MaxHeight is often larger than the space available
            // ActuaLHeight is adjusted for the space available
            ItemMaxWidth = _Carousel.ActualHeight * 1.8 - 16;
        }

        /// <summary>
        /// Maximum width for carousel items, recomputed from the panel's height whenever that
        /// height changes.
        /// </summary>
        [DP]
        public Double ItemMaxWidth
        {
            get => this.Get<Double>();
            set => this.Set(value);
        }

        public event RoutedEventHandler OnCarouselMouseUp
        {
            add => AddHandler(OnCarouselMouseUpEvent, value);
            remove => RemoveHandler(OnCarouselMouseUpEvent, value);
        }

        void _RaiseOnCarouselMouseUpEvent()
        {
            var newEventArgs = new RoutedEventArgs(OnCarouselMouseUpEvent);
            RaiseEvent(newEventArgs);
        }

        public event RoutedEventHandler OnPreviewIndexChanged

        {
            add => AddHandler(OnPreviewIndexChangedEvent, value);
            remove => RemoveHandler(OnPreviewIndexChangedEvent, value);
        }

        void _RaiseOnPreviewIndexChangedEvent(int index)
        {
            var newEventArgs = new CarouselEventArg(OnPreviewIndexChangedEvent, index);
            RaiseEvent(newEventArgs);
        }

        public event RoutedEventHandler OnSelectedIndexChanged
        {
            add => AddHandler(OnSelectedIndexChangedEvent, value);
            remove => RemoveHandler(OnSelectedIndexChangedEvent, value);
        }

        void _RaiseOnSelectedIndexChangedEvent(int index)
        {
            var newEventArgs = new CarouselEventArg(OnSelectedIndexChangedEvent, index);
            RaiseEvent(newEventArgs);
        }

        public event RoutedEventHandler OnVisibleRangeChanged
        {
            add => AddHandler(OnVisibleRangeChangedEvent, value);
            remove => RemoveHandler(OnVisibleRangeChangedEvent, value);
        }

        void _RaiseOnVisibleRangeChangedEvent()
        {
            var newEventArgs = new RoutedEventArgs(OnVisibleRangeChangedEvent);
            RaiseEvent(newEventArgs);
        }

        /// <summary>
        /// Set only by the Carousel getter; if the list has no such child yet the search yields
        /// null, and the next read searches again.
        /// </summary>
        private VirtualizedCarousel _Carousel;

        /// <summary>
        /// The carousel panel of the list, once the list has laid it out.
        /// </summary>
        public VirtualizedCarousel Carousel => _Carousel ??= CarouselListview.GetFirstChildOfType<VirtualizedCarousel>();

        private void CarouselListview_MouseUp(Object sender, MouseButtonEventArgs e)
        {
            _RaiseOnCarouselMouseUpEvent();
        }

        private void VirtualizedCarousel_PreviewIndexChanged(object sender, RoutedEventArgs e)
        {
            if (_Carousel == null) return;
            // Reports the panel's PreviewItemIndex rather than anything in the incoming event
            // arguments.
            _RaiseOnPreviewIndexChangedEvent(_Carousel.PreviewItemIndex);
        }

        private void VirtualizedCarousel_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Uses the list's SelectedIndex, not the panel's, so it works even before the panel is
            // cached.
            _RaiseOnSelectedIndexChangedEvent(CarouselListview.SelectedIndex);
        }

        private void VirtualizedCarousel_VisibleRangeChanged(object sender, RoutedEventArgs e)
        {
            // Raised with plain RoutedEventArgs that carry no range data, so listeners must read
            // the range from the panel themselves.
            _RaiseOnVisibleRangeChangedEvent();
        }
    }
}
