/*
 * Header control for a sidebar item: a ToggleButton whose dependency properties carry icon, label,
 * status and expander visuals and templates, plus selection and active flags. Clicking through
 * RaiseHeaderClicked first selects the enclosing SidebarViewItem and then raises the bubbling
 * HeaderClicked event. While a context menu is open, the header's SidebarItem data context is
 * published as the enclosing SidebarView's ClickedItem, and it is cleared again when the menu
 * closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using NORSANEX;

namespace CydaTra.Sidebar
{
    public partial class SidebarViewItemHeader : ToggleButton
    {
        #region Events
        /// <summary>
        /// Wraps the routed event so handlers attach with ordinary += syntax; because it bubbles,
        /// ancestors of the header can handle it too.
        /// </summary>
        public event RoutedEventHandler HeaderClicked
        {
            add { AddHandler(HeaderClickedEvent, value); }
            remove { RemoveHandler(HeaderClickedEvent, value); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Order matters: selection, which updates the sidebar's active path through SetSelected,
        /// happens before HeaderClicked is raised, so handlers see the new selection. The sender
        /// and args go unused; the signature only lets the method serve as a RoutedEventHandler.
        /// </summary>
        public void RaiseHeaderClicked(object sender, RoutedEventArgs e)
        {
            this.GetVisualAncestorOfType<SidebarViewItem>(1).SetSelected(true);
            RaiseEvent(new RoutedEventArgs(HeaderClickedEvent));
        }
        #endregion

        #region Custom event logic
        /// <summary>
        /// Bubble routing starts at this header and moves up through its ancestors.
        /// </summary>
        public static readonly RoutedEvent HeaderClickedEvent = EventManager.RegisterRoutedEvent("HeaderClicked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SidebarViewItemHeader));
        #endregion
        
        /// <summary>
        /// Points the default style key at this type, so WPF looks up a style keyed by
        /// SidebarViewItemHeader instead of ToggleButton's.
        /// </summary>
        static SidebarViewItemHeader()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SidebarViewItemHeader), new FrameworkPropertyMetadata(typeof(SidebarViewItemHeader)));
        }

        /// <summary>
        /// The default CornerRadius is all zero, giving square corners unless set.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(CornerRadius), typeof(SidebarViewItemHeader), new PropertyMetadata(new CornerRadius()));
        /// <summary>
        /// Registers a separate Background property owned by this type; the new Background accessor
        /// below reads and writes it, so a value set through Control.Background does not reach it.
        /// </summary>
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(SidebarViewItemHeader), new PropertyMetadata(null));

        public static readonly DependencyProperty ExpanderIconProperty = DependencyProperty.Register("ExpanderIcon", typeof(BitmapSource), typeof(SidebarViewItemHeader), new PropertyMetadata(null));
        public static readonly DependencyProperty ExpanderIconTemplateProperty = DependencyProperty.Register("ExpanderIconTemplate", typeof(DataTemplate), typeof(SidebarViewItemHeader), new PropertyMetadata(null));
        public static readonly DependencyProperty IconProperty = DependencyProperty.Register("Icon", typeof(BitmapSource), typeof(SidebarViewItemHeader), new PropertyMetadata(null));
        public static readonly DependencyProperty IconPathProperty = DependencyProperty.Register("IconPath", typeof(string), typeof(SidebarViewItemHeader), new PropertyMetadata(null));
        public static readonly DependencyProperty IconPathAltProperty = DependencyProperty.Register("IconPathAlt", typeof(string), typeof(SidebarViewItemHeader), new PropertyMetadata(null));
        public static readonly DependencyProperty IconTemplateProperty = DependencyProperty.Register("IconTemplate", typeof(DataTemplate), typeof(SidebarViewItemHeader), new PropertyMetadata(null));
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(SidebarViewItemHeader), new PropertyMetadata(null));
        public static readonly DependencyProperty LabelTemplateProperty = DependencyProperty.Register("LabelTemplate", typeof(DataTemplate), typeof(SidebarViewItemHeader), new PropertyMetadata(null));
        public static readonly DependencyProperty StatusIconProperty = DependencyProperty.Register("StatusIcon", typeof(BitmapSource), typeof(SidebarViewItemHeader), new PropertyMetadata(null));
        public static readonly DependencyProperty StatusIconTemplateProperty = DependencyProperty.Register("StatusIconTemplate", typeof(DataTemplate), typeof(SidebarViewItemHeader), new PropertyMetadata(null));
        /// <summary>
        /// IsSelected and IsActive belong to this header, separate from ToggleButton's IsChecked
        /// and from SidebarViewItem's own IsActive; both default to false.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(SidebarViewItemHeader), new PropertyMetadata(false)); 
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(bool), typeof(SidebarViewItemHeader), new PropertyMetadata(false)); 

        public CornerRadius CornerRadius
        {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        public new Brush Background
        {
            get { return (Brush)GetValue(BackgroundProperty); }
            set { SetValue(BackgroundProperty, value); }
        }

        public BitmapSource ExpanderIcon
        {
            get { return (BitmapSource)GetValue(ExpanderIconProperty); }
            set { SetValue(ExpanderIconProperty, value); }
        }

        public DataTemplate ExpanderIconTemplate
        {
            get { return (DataTemplate)GetValue(ExpanderIconTemplateProperty); }
            set { SetValue(ExpanderIconTemplateProperty, value); }
        }

        public BitmapSource Icon
        {
            get { return (BitmapSource)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public string IconPath
        {
            get { return (string)GetValue(IconPathProperty); }
            set { SetValue(IconPathProperty, value); }
        }

        public string IconPathAlt
        {
            get { return (string)GetValue(IconPathAltProperty); }
            set { SetValue(IconPathAltProperty, value); }
        }

        public DataTemplate IconTemplate
        {
            get { return (DataTemplate)GetValue(IconTemplateProperty); }
            set { SetValue(IconTemplateProperty, value); }
        }

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public DataTemplate LabelTemplate
        {
            get { return (DataTemplate)GetValue(LabelTemplateProperty); }
            set { SetValue(LabelTemplateProperty, value); }
        }

        public BitmapSource StatusIcon
        {
            get { return (BitmapSource)GetValue(StatusIconProperty); }
            set { SetValue(StatusIconProperty, value); }
        }

        public DataTemplate StatusIconTemplate
        {
            get { return (DataTemplate)GetValue(StatusIconTemplateProperty); }
            set { SetValue(StatusIconTemplateProperty, value); }
        }

        /// <summary>
        /// Both context-menu handlers are attached before InitializeComponent, so they are in place
        /// for any menu the markup assigns.
        /// </summary>
        public SidebarViewItemHeader()
        {
            ContextMenuOpening += _ContextMenuOpening;
            ContextMenuClosing += _ContextMenuClosing;
            InitializeComponent();
        }

        /// <summary>
        /// Sets ClickedItem only when a context menu is attached, so headers with a null menu, such
        /// as connected devices not of type iOSDevice, leave it untouched. The value is the
        /// header's data context read as a SidebarItem.
        /// </summary>
        private void _ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            if (ContextMenu == null)
                return;

            SidebarView sidebarView = this.GetVisualAncestorOfType<SidebarView>(1);
            if (sidebarView != null)
                sidebarView.ClickedItem = this.GetCurrentDataContext<SidebarItem>();
        }

        /// <summary>
        /// Clears ClickedItem on every close, whether or not the opening handler set it.
        /// </summary>
        private void _ContextMenuClosing(object sender, ContextMenuEventArgs e)
        {
            SidebarView sidebarView = this.GetVisualAncestorOfType<SidebarView>(1);
            if (sidebarView != null)
                sidebarView.ClickedItem = null;
        }
        
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }
		
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
		
        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }
    }
}
