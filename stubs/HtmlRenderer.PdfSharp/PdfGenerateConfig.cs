// Stand-in for the HTML-to-PDF renderer (not available here): the page settings of a generated PDF.
using PdfSharp;
using PdfSharp.Drawing;

namespace TheArtOfDev.HtmlRenderer.PdfSharp
{
    public class PdfGenerateConfig
    {
        public PageSize PageSize { get; set; } = PageSize.A4;
        public PageOrientation PageOrientation { get; set; } = PageOrientation.Portrait;
        /// <summary>In points; when set it is used instead of PageSize.</summary>
        public XSize ManualPageSize { get; set; }
        public int MarginTop { get; set; }
        public int MarginBottom { get; set; }
        public int MarginLeft { get; set; }
        public int MarginRight { get; set; }
    }
}
