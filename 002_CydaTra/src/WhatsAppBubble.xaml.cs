/*
 * Code-behind for a chat bubble that picks its background colour and which tail shows. Both depend
 * on whether the bound message was sent by the user and on the light or dark appearance, and both
 * are recomputed whenever Appearance or DataContext changes.
 */
using System.Windows;
using System.Windows.Media;

using BetterDP;
using CydaTra.Datasets.WhatsApp;

using ViewKit;

namespace CydaTra
{
    /// <summary>
    /// Logique d'interaction pour WhatsAppBubble.xaml
    /// </summary>
    public partial class WhatsAppBubble : ViewController
    {
        /// <summary>
        /// Fixed opaque colours, one for each pairing of sent or received with light or dark.
        /// </summary>
        static readonly Color WhatsAppReceivedMessageBackgroundLight = Color.FromArgb(255, 237, 229, 221);
        static readonly Color WhatsAppReceivedMessageBackgroundDark = Color.FromArgb(255, 37, 45, 49);
        static readonly Color WhatsAppSentMessageBackgroundLight = Color.FromArgb(255, 219, 247, 197);
        static readonly Color WhatsAppSentMessageBackgroundDark = Color.FromArgb(255, 7, 97, 98);

        #region Data

        /// <summary>
        /// Update makes exactly one tail Visible and the other Hidden, and a Hidden tail still
        /// keeps its layout space.
        /// </summary>
        [DP] protected Visibility LeftTailVisibility { get => this.Get<Visibility>(); set => this.Set(value); }
        [DP] protected Visibility RightTailVisibility { get => this.Get<Visibility>(); set => this.Set(value); }
        [DP] protected SolidColorBrush BubbleColor { get => this.Get<SolidColorBrush>(); set => this.Set(value); }
        #endregion

        #region Initialization

        static WhatsAppBubble()
        {
            DP.InitializeProperties(typeof(WhatsAppBubble));
        }

        public WhatsAppBubble()
        {

            InitializeComponent();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Properties are matched by name; a change to either one reruns Update.
            if (e.Property.Name == nameof(Appearance) || e.Property.Name == nameof(DataContext))
            {
                this.Update();
            }
        }

        #endregion

        #region Updating

        void Update()
        {
            // Any DataContext that is not a WhatsAppMessageDisplayItem, including null, leaves the
            // previous colours and tails unchanged.
            WhatsAppMessageDisplayItem displayItem = this.DataContext as WhatsAppMessageDisplayItem;
            if (displayItem == null)
            {
                return;
            }

            Color backgroundColor;
            if (displayItem.Item.IsFromMe)
            {
                // Any appearance other than Dark falls back to the light colour.
                backgroundColor = this.Appearance == VisualAppearance.Dark 
                    ? WhatsAppSentMessageBackgroundDark 
                    : WhatsAppSentMessageBackgroundLight;
            }
            else
            {
                backgroundColor = this.Appearance == VisualAppearance.Dark 
                    ? WhatsAppReceivedMessageBackgroundDark 
                    : WhatsAppReceivedMessageBackgroundLight;
            }
            this.BubbleColor = new SolidColorBrush(backgroundColor);
            // Received messages show the left tail and sent ones the right.
            this.LeftTailVisibility = !displayItem.Item.IsFromMe ? Visibility.Visible : Visibility.Hidden;
            this.RightTailVisibility = displayItem.Item.IsFromMe ? Visibility.Visible : Visibility.Hidden;
        }

        #endregion
    }
}
