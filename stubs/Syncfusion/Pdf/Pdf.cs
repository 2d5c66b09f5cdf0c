// Stand-in for Syncfusion.Pdf (PdfDocument, its pages and page settings, PdfPaddings) and for
// Syncfusion.Drawing's PointF and RectangleF, as DamageReportBuilder calls them. It hands on to
// PdfSharpCore: each page is a PdfSharpCore page and Save writes PdfSharpCore's real PDF.
using System.IO;
using PsPdf = PdfSharpCore.Pdf;

namespace Syncfusion.Drawing
{
	public struct PointF
	{
		internal float X, Y;

		public PointF (float x, float y)
		{
			X = x;
			Y = y;
		}
	}

	public struct RectangleF
	{
		internal float X, Y, Width, Height;

		internal RectangleF (float x, float y, float width, float height)
		{
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}

		public float Bottom {
			get { return Y + Height; }
		}
	}
}

namespace Syncfusion.Pdf
{
	using Syncfusion.Pdf.Graphics;

	public class PdfDocument
	{
		internal readonly PsPdf.PdfDocument Inner = new PsPdf.PdfDocument ();
		readonly PdfDocumentPageCollection pages;
		readonly PdfPageSettings pageSettings = new PdfPageSettings ();

		public PdfDocument ()
		{
			pages = new PdfDocumentPageCollection (this);
		}

		public PdfDocumentPageCollection Pages {
			get { return pages; }
		}

		public PdfPageSettings PageSettings {
			get { return pageSettings; }
		}

		// The caller closes the stream itself.
		public void Save (Stream stream)
		{
			Inner.Save (stream, false);
		}

		public void Close (bool completely)
		{
			Inner.Close ();
		}
	}

	public class PdfDocumentPageCollection
	{
		readonly PdfDocument document;
		readonly System.Collections.Generic.List<PdfPage> list = new System.Collections.Generic.List<PdfPage> ();

		internal PdfDocumentPageCollection (PdfDocument document)
		{
			this.document = document;
		}

		// A4 in points, with the margins the document's page settings hold at this moment.
		public PdfPage Add ()
		{
			PsPdf.PdfPage inner = document.Inner.AddPage ();
			inner.Width = document.PageSettings.Width;
			inner.Height = document.PageSettings.Height;
			PdfPage page = new PdfPage (document, inner, document.PageSettings.Margins);
			list.Add (page);
			return page;
		}

		// The page that a grid running off the bottom of this one goes on to.
		internal PdfPage After (PdfPage page)
		{
			int i = list.IndexOf (page);
			return i + 1 < list.Count ? list [i + 1] : Add ();
		}
	}

	// What is drawn on a page is placed inside its margins, as Syncfusion's page graphics do.
	public class PdfPage
	{
		internal readonly PdfDocument Document;
		internal readonly PsPdf.PdfPage Inner;
		internal readonly float Left, Top, ClientWidth, ClientHeight;

		internal PdfPage (PdfDocument document, PsPdf.PdfPage inner, PdfMargins margins)
		{
			Document = document;
			Inner = inner;
			Left = margins.Left;
			Top = margins.Top;
			ClientWidth = (float)inner.Width.Point - margins.Left - margins.Right;
			ClientHeight = (float)inner.Height.Point - margins.Top - margins.Bottom;
		}

		// Drawing goes through a fresh PdfSharpCore graphics that appends to the page, with its
		// origin at the top left corner inside the margins.
		internal PdfSharpCore.Drawing.XGraphics Open ()
		{
			PdfSharpCore.Drawing.XGraphics g = PdfSharpCore.Drawing.XGraphics.FromPdfPage (Inner, PdfSharpCore.Drawing.XGraphicsPdfPageOptions.Append);
			g.TranslateTransform (Left, Top);
			return g;
		}
	}

	public class PdfPageSettings
	{
		public PdfMargins Margins { get; set; } = new PdfMargins ();

		public float Width {
			get { return 595; }
		}

		internal float Height {
			get { return 842; }
		}
	}

	public class PdfPaddings
	{
		internal float Left, Right, Top, Bottom;

		public PdfPaddings (float left, float right, float top, float bottom)
		{
			Left = left;
			Right = right;
			Top = top;
			Bottom = bottom;
		}
	}
}
