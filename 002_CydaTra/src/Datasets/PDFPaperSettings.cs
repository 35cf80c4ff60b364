/*
 * Holds the page size, margins, scale and flags for a PDF export; it has no logic, so it checks
 * neither units nor ranges.
 */
using NORSANEX;
using System.Diagnostics.CodeAnalysis;

namespace CydaTra.Datasets
{
	public class PDFPaperSettings
	{
		public int paperWidth;
		public int paperHeight;
		public int topMargin;
		public int bottomMargin;
		public int leftMargin;
		public int rightMargin;
		public int scale;
		public bool addChatSession;
		public bool addPageNumber;
		public bool addMetadata;
		public bool isPortrait;
		public bool isMergeToOneFile;
	}
}
