// Stand-in for the PDF rendering and printing library (not available here): the document is
// opened, and its print document prints without rendering the pages.
using System;
using System.Drawing.Printing;
using System.IO;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        private readonly string _Path;
        private FileStream _Stream;

        private PdfDocument(string path)
        {
            _Path = path;
            _Stream = File.OpenRead(path);
        }

        /// <summary>Opens the file, which stays open until the document is disposed.</summary>
        public static PdfDocument Load(string path)
        {
            return new PdfDocument(path);
        }

        public PrintDocument CreatePrintDocument()
        {
            return new PrintDocument { DocumentName = Path.GetFileName(_Path) };
        }

        public void Dispose()
        {
            _Stream?.Dispose();
            _Stream = null;
        }
    }
}
