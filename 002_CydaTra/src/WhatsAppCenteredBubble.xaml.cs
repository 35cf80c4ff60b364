/*
 * Code-behind for a centred bubble that picks background and text colours from the bound message's
 * kind and the light or dark appearance, and flags whether it acts as a date header. The Unknown
 * kind gets date styling, and security and business notifications get their own palettes. Every
 * other kind falls through to the generic notification palette. Colours are recomputed whenever
 * Appearance or DataContext changes.
 */
using System.Windows;
using System.Windows.Media;

using BetterDP;
using CydaTra.Datasets.WhatsApp;

using NORSANEX;

using ViewKit;
using Colors = System.Windows.Media.Colors;

namespace CydaTra
{
    /// <summary>
    /// Logique d'interaction pour WhatsAppCenteredBubble.xaml
    /// </summary>
    public partial class WhatsAppCenteredBubble : ViewController
    {

        /// <summary>
        /// Fixed opaque colours, with a light and a dark variant per style; the generic
        /// notification foreground is the same in both appearances.
        /// </summary>
        static readonly Color WhatsAppDateBackgroundLight = Color.FromArgb(255, 189, 221, 234);
        static readonly Color WhatsAppDateBackgroundDark = Color.FromArgb(255, 29, 42, 48);
        static readonly Color WhatsAppNotificationBackgroundLight = Color.FromArgb(255, 225, 241, 251);
        static readonly Color WhatsAppNotificationBackgroundDark = Color.FromArgb(255, 29, 42, 49);
        static readonly Color WhatsAppNotificationForegroundLight = Color.FromArgb(255, 119, 119, 119);
        static readonly Color WhatsAppNotificationForegroundDark = Color.FromArgb(255, 119, 119, 119);

        static readonly Color WhatsAppBusinessNotificationBackgroundLight = Color.FromArgb(255, 235, 249, 244);
        static readonly Color WhatsAppBusinessNotificationBackgroundDark = Color.FromArgb(255, 31, 39, 43);
        static readonly Color WhatsAppBusinessNotificationForegroundLight = Color.FromArgb(255, 0, 0, 0);
        static readonly Color WhatsAppBusinessNotificationForegroundDark = Color.FromArgb(255, 89, 255, 225);

        static readonly Color WhatsAppSecurityNotificationBackgroundLight = Color.FromArgb(255, 254, 243, 197);
        static readonly Color WhatsAppSecurityNotificationBackgroundDark = Color.FromArgb(255, 33, 39, 43);
        static readonly Color WhatsAppSecurityNotificationForegroundLight = Color.FromArgb(255, 0, 0, 0);
        static readonly Color WhatsAppSecurityNotificationForegroundDark = Color.FromArgb(255, 196, 172, 87);

        #region Data

        [DP] protected SolidColorBrush BubbleColor { get => this.Get<SolidColorBrush>(); set => this.Set(value); }
        /// <summary>
        /// TextColor and AsDateHeader are public, unlike BubbleColor, so code outside the control
        /// can read them.
        /// </summary>
        [DP] public Brush TextColor { get => this.Get<Brush>(); set => this.Set(value); }
        [DP] public bool AsDateHeader { get => this.Get<bool>(); set => this.Set(value); }

        #endregion

        #region Initialization

        static WhatsAppCenteredBubble()
        {
            DP.InitializeProperties(typeof(WhatsAppCenteredBubble));
        }

        public WhatsAppCenteredBubble()
        {
            InitializeComponent();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Matched by property name; a change to either one reruns Update.
            if(e.Property.Name == nameof(Appearance) || e.Property.Name == nameof(DataContext))
            {
                this.Update();
            }
        }

        #endregion

        #region Updating

        void Update()
        {
            WhatsAppMessageDisplayItem displayItem = this.DataContext as WhatsAppMessageDisplayItem;
            // A DataContext that is not a WhatsAppMessageDisplayItem leaves the previous values in
            // place.
            if (displayItem == null)
            {
                return;
            }

            Color backgroundColor;
            // Black remains the text colour only in the Unknown branch, which sets no foreground
            // of its own.
            Color foregroundColor = Colors.Black;
            // The Unknown kind is styled as a date separator. Here and in the branches below,
            // every appearance other than Dark uses the light variant.
            if (displayItem.Item.MessageKind == MessageBase.Kind.Unknown) // WhatsAppMessage.Date
            {
                backgroundColor = this.Appearance == VisualAppearance.Dark 
                    ? WhatsAppDateBackgroundDark 
                    : WhatsAppDateBackgroundLight;
            }
            else if (displayItem.Item.MessageKind == MessageBase.Kind.SecurityNotification) //WhatsAppMessage.Notification
            {
                backgroundColor = this.Appearance == VisualAppearance.Dark 
                    ? WhatsAppSecurityNotificationBackgroundDark 
                    : WhatsAppSecurityNotificationBackgroundLight;
                foregroundColor = this.Appearance == VisualAppearance.Dark 
                    ? WhatsAppSecurityNotificationForegroundDark 
                    : WhatsAppSecurityNotificationForegroundLight;
            }
            else if (displayItem.Item.MessageKind == MessageBase.Kind.BusinessNotification) //WhatsAppMessage.BusinessNotification
            {
                backgroundColor = this.Appearance == VisualAppearance.Dark 
                    ? WhatsAppBusinessNotificationBackgroundDark 
                    : WhatsAppBusinessNotificationBackgroundLight;
                foregroundColor = this.Appearance == VisualAppearance.Dark 
                    ? WhatsAppBusinessNotificationForegroundDark 
                    : WhatsAppBusinessNotificationForegroundLight;
            }
            else
            {
                // Catches every kind not matched above, not only plain notifications.
                backgroundColor = this.Appearance == VisualAppearance.Dark 
                    ? WhatsAppNotificationBackgroundDark 
                    : WhatsAppNotificationBackgroundLight;
                foregroundColor = this.Appearance == VisualAppearance.Dark 
                    ? WhatsAppNotificationForegroundDark 
                    : WhatsAppNotificationForegroundLight;
            }
            // New brushes are created on each update instead of changing the previous ones.
            this.BubbleColor = new SolidColorBrush(backgroundColor);
            this.TextColor = new SolidColorBrush(foregroundColor);
            // Compares kind(), not MessageKind, as an int against Unknown, so the header flag
            // follows kind()'s numeric value and is true only when that value equals Unknown's.
            this.AsDateHeader = (int)displayItem.Item.kind() == (int)MessageBase.Kind.Unknown; //WhatsAppMessage.Date
        }

        #endregion
    }
}
