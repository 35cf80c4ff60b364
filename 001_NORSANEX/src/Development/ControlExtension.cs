/*
 * Dumps a WPF control's template or style as XAML text, indented by four spaces with each
 * attribute on its own line, so it can be inspected.
 */
using System.IO;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows;
using System.Xml;

namespace NORSANEX.Development
{
    public static class ControlExtension
    {
        public static string TemplateToXaml(this Control source)
        {
            var builder = new System.Text.StringBuilder();
            var xmlWriter = XmlWriter.Create(builder, new XmlWriterSettings()
            {
                Indent = true,
                IndentChars = new string(' ', 4),
                NewLineOnAttributes = true
            });
            XamlWriter.Save(source.Template, xmlWriter);
            return builder.ToString();
        }

        public static string StyleToXaml(this Control source)
        {
            var builder = new System.Text.StringBuilder();
            var xmlWriter = XmlWriter.Create(builder, new XmlWriterSettings()
            {
                Indent = true,
                IndentChars = new string(' ', 4),
                NewLineOnAttributes = true
            });
            // A control with no style gives an empty string instead of being passed to XamlWriter.
            if (source.Style == null)
                return string.Empty;
            XamlWriter.Save(source.Style, xmlWriter);
            return builder.ToString();
        }
    }
}
