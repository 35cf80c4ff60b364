using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BetterDP;
using ViewKit;

namespace CydaTra
{
    /// <summary>
    /// A framed block with a title, an optional detail text and header buttons, around one widget
    /// of the device summary. Clicking the block runs OnMouseUpAction.
    /// </summary>
    public partial class BlockViewController : UserControl
    {
        static BlockViewController()
        {
            DP.InitializeProperties(typeof(BlockViewController));
        }

        public BlockViewController()
        {
            InitializeComponent();
        }

        [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string DetailsText { get => this.Get<string>(); set => this.Set(value); }
        [DP] public EdgeInsets Insets { get => this.Get<EdgeInsets>(); set => this.Set(value); }
        /// <summary>
        /// A null ButtonInfo hides its button.
        /// </summary>
        [DP] public ButtonInfo ButtonInfo { get => this.Get<ButtonInfo>(); set => this.Set(value); }
        [DP] public ButtonInfo CloseButtonInfo { get => this.Get<ButtonInfo>(); set => this.Set(value); }
        [DP] public UserControl ContentController { get => this.Get<UserControl>(); set => this.Set(value); }

        public Action OnMouseUpAction { get; set; }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property.Name == nameof(Insets))
            {
                ContentPresenter.Margin = new Thickness(Insets.Left, Insets.Top, Insets.Right, Insets.Bottom);
            }
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);
            OnMouseUpAction?.Invoke();
        }
    }
}
