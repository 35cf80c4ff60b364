/*
 * Turns an image name into a System.Drawing.Icon by resolving the name to a file path through
 * ViewKit. Used from XAML as a markup extension.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using ViewKit;
using Icon = System.Drawing.Icon;

namespace CydaTra.Datasets.Photos;

// This is a value converter to get the embedded icons from the resource

[ValueConversion(typeof(Icon), typeof(Icon))]
[MarkupExtensionReturnType(typeof(IValueConverter))]
public class PhotoIconConverter : MarkupExtension, IValueConverter
{
    #region IValueConverter

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Any failure yields null: a value that isn't a string, a name with no path, or an
        // exception while reading the icon file.
        try
        {
            var name = value as string;
            if (name == null)
            {
                return null;
            }
            var imagePath = ViewKit.Image.PathForImageNamed(name);
            if (imagePath == null)
            {
                return null;
            }
            return new Icon(imagePath);
        }
        catch { return null; }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }

    #endregion

    #region MarkupExtension

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        // Created on first use and then shared, so every XAML use gets the same converter
        // instance.
        return _converter ?? (_converter = new PhotoIconConverter());
    }

    #endregion

    #region Private Properties

    private static PhotoIconConverter _converter;

    #endregion
}
