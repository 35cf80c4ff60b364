/*
 * Shows a vector of string pairs as inline text in a WPF TextBlock. Data arrives either through
 * the VectorData dependency property, whose change callback forwards it to DisplayData, or by
 * setting DisplayData directly. Either way the text block is rebuilt, and it is rebuilt again when
 * the view appears. The [DP] properties expose text styling.
 */
using BetterDP;
using NORSANEX;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ViewKit;
using ViewKit.Text;

namespace InlineTextBoxControl
{
    public partial class InlineTextBox : ViewController
    {
        /// <summary>
        /// Registered under the name "VectorData" to match its CLR wrapper. A change re-measures,
        /// re-arranges and re-renders this control and its parent. The callback ignores other
        /// owners and passes the new value, or null if it has another type, through DisplayData.
        /// </summary>
        public static DependencyProperty InlineTextProperty = DependencyProperty.Register("VectorData", typeof(String_String_Pair_Vector), typeof(InlineTextBox), new FrameworkPropertyMetadata(new String_String_Pair_Vector(), FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsParentMeasure | FrameworkPropertyMetadataOptions.AffectsParentArrange | FrameworkPropertyMetadataOptions.AffectsRender, (DependencyObject o, DependencyPropertyChangedEventArgs e) =>
        {
            InlineTextBox _this = o as InlineTextBox;
            if (_this == null) return;

            _this.DisplayData = e.NewValue as String_String_Pair_Vector;
        }));

        /// <summary>
        /// Not written back to VectorData when DisplayData is set directly.
        /// </summary>
        private String_String_Pair_Vector _DisplayData;
        private TextBlock _TextBlock;

        public InlineTextBox()
        {
            this.InitializeProperties();
            InitializeComponent();
        }

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            // Rebuilds here because the text block may not have existed when data was first
            // assigned.
            UpdateTextBlock();
        }

        private void UpdateTextBlock()
        {
            // Nothing happens until the TextBlock exists. Old inlines are cleared first, so null
            // or empty data leaves the block blank. The emoji size is the font size plus 10%,
            // truncated: FontSize 12 gives 13 (from 13.2).
            var tb = this.TextBlock; if (tb == null) return;

            tb.Inlines.Clear();
            if (this._DisplayData != null && this._DisplayData.Count > 0)
            {
                CydaTra.Helpers.AppleEmojis.Instance.VectorToTextBlock(this._DisplayData, tb, (int)(FontSize * 1.1));
            }
        }

        public String_String_Pair_Vector DisplayData
        {
            set
            {
                this._DisplayData = value;
                UpdateTextBlock();
            }
            get
            {
                return this._DisplayData;
            }
        }

        public String_String_Pair_Vector VectorData
        {
            set
            {
                // Setting through the dependency property fires the change callback, which updates
                // DisplayData and redraws.
                SetValue(InlineTextProperty, value);
            }
            get
            {
                // Yields null when the stored value is not a String_String_Pair_Vector.
                return GetValue(InlineTextProperty) as String_String_Pair_Vector;
            }
        }

        /// <summary>
        /// The [DP] properties store their values through the Get/Set helpers, keyed by property.
        /// </summary>
        [DP]
        public TextWrapping TextWrapping { get { return this.Get<TextWrapping>(); } set { this.Set(value); } }

        [DP]
        public TextTrimming TextTrimming { get { return this.Get<TextTrimming>(); } set { this.Set(value); } }

        [DP]
        public TextAlignment TextAlignment { get { return this.Get<TextAlignment>(); } set { this.Set(value); } }

        [DP(DefaultValue = ViewKit.Text.Style.Body)]
        public ViewKit.Text.Style TextStyle { get { return this.Get<ViewKit.Text.Style>(); } set { this.Set(value); } }

        [DP(DefaultValue = ColorStyle.Primary)]
        public ColorStyle TextColorStyle { get { return this.Get<ColorStyle>(); } set { this.Set(value); } }

        [DP]
        public ColorStyle? ListSelectionTextColorStyle { get { return this.Get<ColorStyle?>(); } set { this.Set(value); } }

        [DP]
        public bool Bold { get { return this.Get<bool>(); } set { this.Set(value); } }

        [DP]
        public bool SemiBold { get { return this.Get<bool>(); } set { this.Set(value); } }

        [DP]
        public bool SingleLine { get { return this.Get<bool>(); } set { this.Set(value); } }
        
        [DP]
        public Brush TextColor { get { return this.Get<Brush>(); } set { this.Set(value); } }
    }
}
