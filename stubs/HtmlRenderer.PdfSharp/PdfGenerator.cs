// Stand-in for the HTML-to-PDF renderer (not available here): it makes a real PDFsharp document
// with a page of the configured size and orientation, and draws no HTML on it.
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace TheArtOfDev.HtmlRenderer.PdfSharp
{
    public static class PdfGenerator
    {
        public static PdfDocument GeneratePdf(string html, PdfGenerateConfig config)
        {
            XSize size = config.ManualPageSize.Width > 0 && config.ManualPageSize.Height > 0
                ? config.ManualPageSize
                : PageSizeConverter.ToSize(config.PageSize);
            if (config.PageOrientation == PageOrientation.Landscape)
                size = new XSize(size.Height, size.Width);

            var document = new PdfDocument();
            PdfPage page = document.AddPage();
            page.Width = XUnit.FromPoint(size.Width);
            page.Height = XUnit.FromPoint(size.Height);
            return document;
        }
    }
}
