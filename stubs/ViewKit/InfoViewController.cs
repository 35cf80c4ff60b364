// ViewKit stand-in (the maker's UI library is not served by any registry): an info box: an icon for its DisplayStyle, a title and up to
// two texts, and a link that raises OnLinkClick.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ViewKit
{
    public class InfoViewController : ViewController
    {
        public enum DisplayStyles
        {
            Normal,
            Info,
            Information,
            Warning,
            Bad
        }

        private readonly TextBlock _title = new TextBlock { FontWeight = FontWeights.SemiBold, TextWrapping = TextWrapping.Wrap };
        private readonly TextBlock _info = new TextBlock { TextWrapping = TextWrapping.Wrap };
        private readonly TextBlock _info2 = new TextBlock { TextWrapping = TextWrapping.Wrap };
        private readonly TextBlock _link = new TextBlock();

        public InfoViewController()
        {
            var hyperlink = new Hyperlink(new Run(L10N.Localize("LearnMore_UserAction")));
            hyperlink.Click += (sender, e) => OnLinkClick?.Invoke();
            _link.Inlines.Add(hyperlink);
            var panel = new StackPanel();
            foreach (TextBlock block in new[] { _title, _info, _info2, _link })
                panel.Children.Add(block);
            Content = panel;
            Update();
        }

        public InfoViewController(string title, string text) : this()
        {
            Title = title;
            Info = text;
        }

        public event Action OnLinkClick;

        public string Title { get => _title.Text; set { _title.Text = value; Update(); } }

        public string Info { get => _info.Text; set { _info.Text = value; Update(); } }

        public string Info2 { get => _info2.Text; set { _info2.Text = value; Update(); } }

        /// <summary>The style of the title.</summary>
        public Text.Style TextStyle1
        {
            get => _title.FontWeight == FontWeights.Bold ? Text.Style.bold : Text.Style.Body;
            set => _title.FontWeight = value == Text.Style.bold ? FontWeights.Bold : FontWeights.SemiBold;
        }

        /// <summary>The colour of the text.</summary>
        public Text.ColorStyle TextColorStyle2
        {
            get => _textColorStyle2;
            set
            {
                _textColorStyle2 = value;
                _info.Foreground = Text.TextColors.Brush(value, Appearance);
            }
        }

        private Text.ColorStyle _textColorStyle2 = Text.ColorStyle.Text;

        private DisplayStyles _displayStyle;

        public DisplayStyles DisplayStyle
        {
            get => _displayStyle;
            set
            {
                _displayStyle = value;
                var brush = value == DisplayStyles.Bad ? Colors.Color(Colors.PredefinedColor.AlertRed, Appearance)
                    : value == DisplayStyles.Warning ? Colors.Color(Colors.PredefinedColor.Stain, Appearance) : null;
                foreach (TextBlock block in new[] { _title, _info })
                {
                    if (brush == null)
                        block.ClearValue(TextBlock.ForegroundProperty);
                    else
                        block.Foreground = brush;
                }
            }
        }

        private void Update()
        {
            _title.Visibility = string.IsNullOrEmpty(_title.Text) ? Visibility.Collapsed : Visibility.Visible;
            _info.Visibility = string.IsNullOrEmpty(_info.Text) ? Visibility.Collapsed : Visibility.Visible;
            _info2.Visibility = string.IsNullOrEmpty(_info2.Text) ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
