/*
 * Edits a sidebar row's title in place. EnterEditMode copies Title into EditedTitle, turns
 * IsInEditMode on, and focuses and selects the text box. Return leaves edit mode and raises the
 * bubbling TitleChanged event with the new text, but only if the text differs. Escape or losing
 * focus leave edit mode and restore EditedTitle from Title. The control only reads Title and never
 * writes it, so a rename shows only once whatever supplies Title changes it.
 */
using System.Windows;
using System.Windows.Input;
using BetterDP;
using CydaTra;

namespace CydaTra.Datasets
{
    public class SidebarEditableTreeViewTitleEventArgs : RoutedEventArgs
    {
        public string NewTitle { get; set; }

        public SidebarEditableTreeViewTitleEventArgs(RoutedEvent routedEvent, string newTitle) : base(routedEvent)
        {
            NewTitle = newTitle;
        }
    }

    public partial class SidebarEditableTreeViewTitle
    {
        /// <summary>
        /// Registered with the plain RoutedEventHandler type, so handlers must cast the args to
        /// SidebarEditableTreeViewTitleEventArgs to read NewTitle.
        /// </summary>
        public static readonly RoutedEvent TitleChangedEvent =
            EventManager.RegisterRoutedEvent("TitleChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SidebarEditableTreeViewTitle));

        static SidebarEditableTreeViewTitle()
        {
            DP.InitializeProperties(typeof(SidebarEditableTreeViewTitle));
        }

        public SidebarEditableTreeViewTitle()
        {
            InitializeComponent();
        }

        public void EnterEditMode()
        {
            EditedTitle = Title;
            IsInEditMode = true;
            TextBox.Focus();
            TextBox.SelectAll();
        }

        public event RoutedEventHandler TitleChanged
        {
            add
            {
                AddHandler(TitleChangedEvent, value);
            }
            remove
            {
                RemoveHandler(TitleChangedEvent, value);
            }
        }

        /// <summary>
        /// Source is set to DataContext, so a handler receives the item behind the row rather than
        /// this control.
        /// </summary>
        void _RaiseTitleChangedEvent() => RaiseEvent(new SidebarEditableTreeViewTitleEventArgs(TitleChangedEvent, EditedTitle) { Source = DataContext });

        [DP]
        public bool IsInEditMode { get => this.Get<bool>(); set => this.Set(value); }
        [DP]
        public string Title { get => this.Get<string>(); set => this.Set(value); }
        [DP]
        public string EditedTitle { get => this.Get<string>(); set => this.Set(value); }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                IsInEditMode = false;
                EditedTitle = Title;
            }
            else if (e.Key == Key.Return)
            {
                IsInEditMode = false;
                if (EditedTitle != Title)
                    _RaiseTitleChangedEvent();
            }
        }

        /// <summary>
        /// Losing focus discards the edit just as Escape does; only Return can commit a rename.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            IsInEditMode = false;
            EditedTitle = Title;
        }
    }
}
