/*
 * Code-behind for a message bubble that takes its look from the bound message item and the current
 * appearance. Whenever Appearance or DataContext changes, Update chooses the bubble colour, which
 * tail is shown, the content margin and the text appearance. It stores these in dependency
 * properties on the control.
 */
using System.Windows;
using BetterDP;
using NORSANEX;
using ViewKit;
using ColorSetKit;
using System.Windows.Controls;
using System.Windows.Media;
using CydaTra.Datasets.Messages;

namespace CydaTra
{
    /// <summary>
    /// Interaction logic for MessageBubble.xaml
    /// </summary>
    public partial class MessageBubble : ViewController
    {
        // Colours
        private static readonly Color MessageReceivedBackgroundLight = Color.FromArgb(0xff, 0xe5, 0xe5, 0xea);
        private static readonly Color MessageReceivedBackgroundDark = Color.FromArgb(0xff, 0x55, 0x55, 0x55);

        private static readonly Color MessageSentSMSBackgroundLight = Color.FromArgb(0xff, 0x3c, 0x84, 0x4c);
        private static readonly Color MessageSentSMSBackgroundDark = Color.FromArgb(0xff, 0x00, 0xc8, 0x45);

        private static readonly Color MessageSentiMessageBackgroundLight = Color.FromArgb(0xff, 0x3d, 0x80, 0xf0);
        private static readonly Color MessageSentiMessageBackgroundDark = Color.FromArgb(0xff, 0x2b, 0x61, 0xc8);



        [DP] protected Visibility LeftTailVisibility { get => this.Get<Visibility>(); set => this.Set(value); }
        [DP] protected Visibility RightTailVisibility { get => this.Get<Visibility>(); set => this.Set(value); }
        [DP] protected SolidColorBrush BubbleColor { get => this.Get<SolidColorBrush>(); set => this.Set(value); }
        [DP] protected Thickness ContentMargin { get => this.Get<Thickness>(); set => this.Set(value); }
        [DP] public VisualAppearance TextAppearance { get => this.Get<VisualAppearance>(); set => this.Set(value); }

        static MessageBubble()
        {
            DP.InitializeProperties(typeof(MessageBubble));
        }

        public MessageBubble()
        {
            InitializeComponent();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // DataContext is matched by name. Rerunning Update when Appearance changes keeps the
            // colours in step with the Dark and light modes.
            if (e.Property.Name == nameof(Appearance) || e.Property.Name == "DataContext")
            {
                Update();
            }
        }

        private void Update()
        {
            // Any other DataContext leaves the previous values in place.
            if (!(DataContext is MessageMessageDisplayItem item)) { return; }
            Color backgroundColour;
            // Sent messages use one colour pair for the iMessage service and another for any other
            // service, and received messages use a third pair. Each pair has a Dark and a non-Dark
            // variant.
            if (item.Item.IsFromMe)
            {
                if (((MessageMessage)item.Item).Service == MessageSession.Service.iMessage)
                {
                    backgroundColour = Appearance == VisualAppearance.Dark ? MessageSentiMessageBackgroundDark : MessageSentiMessageBackgroundLight;
                }
                else
                {
                    backgroundColour = Appearance == VisualAppearance.Dark ? MessageSentSMSBackgroundDark : MessageSentSMSBackgroundLight;
                }
            }
            else
            {
                backgroundColour = Appearance == VisualAppearance.Dark ? MessageReceivedBackgroundDark : MessageReceivedBackgroundLight;
            }
            BubbleColor = new SolidColorBrush(backgroundColour);
            // The tail sits on the left for received messages and on the right for sent ones, and
            // only when ShouldDrawTail is set. Hidden still keeps the tail's layout space.
            LeftTailVisibility = (item.ShouldDrawTail && !item.Item.IsFromMe) ? Visibility.Visible : Visibility.Hidden;
            RightTailVisibility = (item.ShouldDrawTail && item.Item.IsFromMe) ? Visibility.Visible : Visibility.Hidden;
            // Without a bubble, the horizontal padding drops to 0 and the vertical padding to 2.
            ContentMargin = item.ShouldDrawBubble ? new Thickness(10, 4, 10, 4) : new Thickness(0, 2, 0, 2);
            // Text in sent messages always uses the Dark appearance, while received text follows
            // the current one.
            TextAppearance = item.Item.IsFromMe ? VisualAppearance.Dark : Appearance;
        }
    }
}
