using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace CydaTra.Datasets.Medias {
	/// <summary>Bool to grid length converter. When applied from xaml where other converters are applied it's expected to use with MarkupExtension syntax (http://msdn.microsoft.com/en-us/library/ms747254.aspx) like the following:
	/// <![CDATA[ <... Width="{Binding X, Converter={xml:MediaBoolToGridLengthTransformer}}" .../> ]]>
	/// It allows you to be more concised and avoid declaring the converter as a resource every time you need it.</summary>
	[MarkupExtensionReturnType(typeof(IValueConverter)), ValueConversion(typeof(bool), typeof(GridLength))]
	public class MediaBoolToGridLengthTransformer : MarkupExtension, IValueConverter {
		/// <summary>
		/// Maps true to one star, so the column shares leftover space, and false to zero pixels, so
		/// the column is hidden. Any other target type or a non-bool value, including null, throws
		/// ArgumentException.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			bool convertFromXamlCorrectTarget = (targetType == typeof(GridLength)), convertFromXamlCorrectSource = (value is bool);
			if (convertFromXamlCorrectTarget && convertFromXamlCorrectSource) {
				bool input = (bool)value;
				return (input ? new GridLength(1, GridUnitType.Star) : new GridLength(0, GridUnitType.Pixel));
			}
			throw new ArgumentException();
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			// One-way only; a two-way binding that writes back will throw here.
			throw new NotSupportedException();
		}

		private static MediaBoolToGridLengthTransformer Converter { get; set; }

		/// <summary>
		/// Every XAML use receives the same lazily created instance, so no resource declaration is
		/// needed; the converter holds no state, so sharing it is harmless.
		/// </summary>
		public override object ProvideValue(IServiceProvider serviceProvider) {
			if (Converter == null) Converter = new MediaBoolToGridLengthTransformer();
			return Converter;
		}
	}
}
