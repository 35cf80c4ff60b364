/*
 * Renders a chat message bubble whose nine-part border artwork is chosen by image name, with grey
 * for received messages, blue for sent SMS and green for sent IMessage or WhatsApp. Received and
 * MessageKind share the static change callback _MessageKindChanged, which calls
 * _UpdateBubbleImages to rewrite all nine image-name dependency properties at once. Independently,
 * every size change of the main grid measures the current Text in the content text block's font
 * and switches the bubble's center column between Auto and Star sizing. Text is only measured on
 * those grid size changes, not when Text is set.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using NORSANEX;

namespace CydaTra.Datasets.Messages {
	public partial class MessageBubble: UserControl {
		public MessageBubble()
			: base() {
			// Runs before InitializeComponent with Received still at its default of false, so the
			// sent branch is taken and the initial names depend only on the default MessageKind.
			_UpdateBubbleImages();
			InitializeComponent();
			
			//change text bubble width if text is too long
			_MainGrid.SizeChanged += (o, e) => {
					// Measured on every resize rather than cached, so the decision always reflects
					// the current font and text.
					var bubbleWidth = _BubbleWidthForCurrentText();

					// The threshold is 80% of the grid's actual width: in a grid 500 wide, a
					// bubble width of 334 is under 400 and gets Auto, so the column hugs the text,
					// while 420 gets Star, so the column fills the remaining space.
					if (bubbleWidth < ((FrameworkElement)o).ActualWidth * 0.8) {
						// Assigns only when the unit type differs, so repeated resizes that reach
						// the same outcome leave the column definition untouched.
						if (_BubbleCenterColumnDefinition.Width.GridUnitType != GridUnitType.Auto)
							_BubbleCenterColumnDefinition.Width = new GridLength(1, GridUnitType.Auto);
					}
					else {
						// Same guard for the Star case, so a column that is already Star is not
						// reassigned.
						if (_BubbleCenterColumnDefinition.Width.GridUnitType != GridUnitType.Star)
							_BubbleCenterColumnDefinition.Width = new GridLength(1, GridUnitType.Star);
					}
				};
		}

		#region PROPERTIES

		/// <summary>
		/// Drives the colour choice in _UpdateBubbleImages; when true, it takes precedence over
		/// MessageKind.
		/// </summary>
		public bool Received {
			get { return (bool)GetValue(ReceivedProperty); }
			set { SetValue(ReceivedProperty, value); }
		}
		/// <summary>
		/// Changing Received calls _UpdateBubbleImages, so the bubble images follow its current
		/// value.
		/// </summary>
		public static readonly DependencyProperty ReceivedProperty =
				DependencyProperty.Register("Received", typeof(bool), typeof(MessageBubble), new PropertyMetadata(false, _MessageKindChanged));

		/// <summary>
		/// Shares the _MessageKindChanged callback with Received, so changing either one re-picks
		/// all nine images.
		/// </summary>
		public Message.Kind MessageKind {
			get { return (Message.Kind)GetValue(MessageKindProperty); }
			set { SetValue(MessageKindProperty, value); }
		}
		public static readonly DependencyProperty MessageKindProperty =
				DependencyProperty.Register("MessageKind", typeof(Message.Kind), typeof(MessageBubble), new PropertyMetadata(default(Message.Kind), _MessageKindChanged));

		public string Text {
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}
		/// <summary>
		/// Registered without a change callback, so a new Text does not re-run the width check
		/// until the grid's size next changes.
		/// </summary>
		public static readonly DependencyProperty TextProperty =
				DependencyProperty.Register("Text", typeof(string), typeof(MessageBubble), new PropertyMetadata(null));

		/// <summary>
		/// First of nine image-name properties, one per cell of a 3×3 bubble frame; they have no
		/// callbacks and are written as a set by _UpdateBubbleImages.
		/// </summary>
		public string TopLeftImageNamed {
			get { return (string)GetValue(TopLeftImageNamedProperty); }
			set { SetValue(TopLeftImageNamedProperty, value); }
		}
		public static readonly DependencyProperty TopLeftImageNamedProperty =
				DependencyProperty.Register("TopLeftImageNamed", typeof(string), typeof(MessageBubble), new PropertyMetadata(null));

		public string TopCenterImageNamed {
			get { return (string)GetValue(TopCenterImageNamedProperty); }
			set { SetValue(TopCenterImageNamedProperty, value); }
		}
		public static readonly DependencyProperty TopCenterImageNamedProperty =
				DependencyProperty.Register("TopCenterImageNamed", typeof(string), typeof(MessageBubble), new PropertyMetadata(null));

		public string TopRightImageNamed {
			get { return (string)GetValue(TopRightImageNamedProperty); }
			set { SetValue(TopRightImageNamedProperty, value); }
		}
		public static readonly DependencyProperty TopRightImageNamedProperty =
				DependencyProperty.Register("TopRightImageNamed", typeof(string), typeof(MessageBubble), new PropertyMetadata(null));

		public string MiddleLeftImageNamed {
			get { return (string)GetValue(MiddleLeftImageNamedProperty); }
			set { SetValue(MiddleLeftImageNamedProperty, value); }
		}
		public static readonly DependencyProperty MiddleLeftImageNamedProperty =
				DependencyProperty.Register("MiddleLeftImageNamed", typeof(string), typeof(MessageBubble), new PropertyMetadata(null));

		public string MiddleCenterImageNamed {
			get { return (string)GetValue(MiddleCenterImageNamedProperty); }
			set { SetValue(MiddleCenterImageNamedProperty, value); }
		}
		public static readonly DependencyProperty MiddleCenterImageNamedProperty =
				DependencyProperty.Register("MiddleCenterImageNamed", typeof(string), typeof(MessageBubble), new PropertyMetadata(null));

		public string MiddleRightImageNamed {
			get { return (string)GetValue(MiddleRightImageNamedProperty); }
			set { SetValue(MiddleRightImageNamedProperty, value); }
		}
		public static readonly DependencyProperty MiddleRightImageNamedProperty =
				DependencyProperty.Register("MiddleRightImageNamed", typeof(string), typeof(MessageBubble), new PropertyMetadata(null));

		public string BottomLeftImageNamed {
			get { return (string)GetValue(BottomLeftImageNamedProperty); }
			set { SetValue(BottomLeftImageNamedProperty, value); }
		}
		public static readonly DependencyProperty BottomLeftImageNamedProperty =
				DependencyProperty.Register("BottomLeftImageNamed", typeof(string), typeof(MessageBubble), new PropertyMetadata(null));

		public string BottomCenterImageNamed {
			get { return (string)GetValue(BottomCenterImageNamedProperty); }
			set { SetValue(BottomCenterImageNamedProperty, value); }
		}
		public static readonly DependencyProperty BottomCenterImageNamedProperty =
				DependencyProperty.Register("BottomCenterImageNamed", typeof(string), typeof(MessageBubble), new PropertyMetadata(null));

		public string BottomRightImageNamed {
			get { return (string)GetValue(BottomRightImageNamedProperty); }
			set { SetValue(BottomRightImageNamedProperty, value); }
		}
		public static readonly DependencyProperty BottomRightImageNamedProperty =
				DependencyProperty.Register("BottomRightImageNamed", typeof(string), typeof(MessageBubble), new PropertyMetadata(null));
		#endregion

		#region PRIVATE
		
		/// <summary>
		/// Measures Text on a single unbounded line with the content text block's typeface and
		/// size, then adds 14 + 20, so text measuring 100 wide yields 134.
		/// </summary>
		double _BubbleWidthForCurrentText() =>
			Text.SizeConstrainedToWidth(
				Double.PositiveInfinity,
				new Typeface(
					_ContentTextBlock.FontFamily,
					_ContentTextBlock.FontStyle,
					_ContentTextBlock.FontWeight,
					_ContentTextBlock.FontStretch
					),
				_ContentTextBlock.FontSize
				).Width +
			14 + 20;
		
		/// <summary>
		/// The one callback for both registered properties; it casts the sender back to the bubble
		/// and refreshes its images from the current values.
		/// </summary>
		static void _MessageKindChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			((MessageBubble)obj)._UpdateBubbleImages();
		}
		void _UpdateBubbleImages() {
			// Received wins regardless of kind, so every received message gets the grey set.
			if (Received) {
				TopLeftImageNamed = "top_left_grey";
				TopCenterImageNamed = "top_center_grey";
				TopRightImageNamed = "top_right_grey";
				MiddleLeftImageNamed = "middle_left_grey";
				MiddleCenterImageNamed = "middle_center_grey";
				MiddleRightImageNamed = "middle_right_grey";
				BottomLeftImageNamed = "bottom_left_grey";
				BottomCenterImageNamed = "bottom_center_grey";
				BottomRightImageNamed = "bottom_right_grey";
			}
			else {
				// A sent SMS gets the blue set.
				if (MessageKind == Message.Kind.SMS) {
					TopLeftImageNamed = "top_left_blue";
					TopCenterImageNamed = "top_center_blue";
					TopRightImageNamed = "top_right_blue";
					MiddleLeftImageNamed = "middle_left_blue";
					MiddleCenterImageNamed = "middle_center_blue";
					MiddleRightImageNamed = "middle_right_blue";
					BottomLeftImageNamed = "bottom_left_blue";
					BottomCenterImageNamed = "bottom_center_blue";
					BottomRightImageNamed = "bottom_right_blue";
				}
				else if (MessageKind == Message.Kind.IMessage || MessageKind == Message.Kind.WhatsApp) {
					TopLeftImageNamed = "top_left_green";
					TopCenterImageNamed = "top_center_green";
					TopRightImageNamed = "top_right_green";
					MiddleLeftImageNamed = "middle_left_green";
					MiddleCenterImageNamed = "middle_center_green";
					MiddleRightImageNamed = "middle_right_green";
					BottomLeftImageNamed = "bottom_left_green";
					BottomCenterImageNamed = "bottom_center_green";
					BottomRightImageNamed = "bottom_right_green";
				}
			}
		}

		#endregion
	}
}
