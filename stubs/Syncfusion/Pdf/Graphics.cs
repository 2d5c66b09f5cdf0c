// Stand-in for Syncfusion.Pdf.Graphics (colours, brushes, pens, TrueType fonts, string formats,
// margins, layout results) and Syncfusion.Pdf.Interactive's PdfTextWebLink, as DamageReportBuilder
// calls them. It hands on to PdfSharpCore: fonts become PdfSharpCore fonts served from the bytes
// they were built from, and the web link is drawn text with a PdfSharpCore link annotation.
using System.Collections.Generic;
using System.IO;
using PdfSharpCore.Drawing;
using PdfSharpCore.Fonts;
using Syncfusion.Drawing;

namespace Syncfusion.Pdf.Graphics
{
	public struct PdfColor
	{
		internal byte R, G, B, A;

		public PdfColor (byte red, byte green, byte blue)
		{
			R = red;
			G = green;
			B = blue;
			A = 255;
		}

		internal XColor ToX ()
		{
			return XColor.FromArgb (A, R, G, B);
		}
	}

	public abstract class PdfBrush
	{
		internal abstract XBrush ToX ();
	}

	public sealed class PdfSolidBrush : PdfBrush
	{
		readonly PdfColor color;

		public PdfSolidBrush (PdfColor color)
		{
			this.color = color;
		}

		internal override XBrush ToX ()
		{
			return new XSolidBrush (color.ToX ());
		}
	}

	public class PdfPen
	{
		internal readonly PdfColor Color;
		internal readonly float Width;

		internal PdfPen (PdfColor color, float width)
		{
			Color = color;
			Width = width;
		}
	}

	public sealed class PdfPens
	{
		public static PdfPen Transparent {
			get { return new PdfPen (new PdfColor (), 1); }
		}

		public static PdfPen White {
			get { return new PdfPen (new PdfColor (255, 255, 255), 1); }
		}
	}

	public enum PdfFontStyle
	{
		Regular = 0
	}

	public enum PdfTextAlignment
	{
		Left = 0,
		Center = 1,
		Right = 2,
		Justify = 3
	}

	public enum PdfVerticalAlignment
	{
		Top = 0,
		Middle = 1,
		Bottom = 2
	}

	public sealed class PdfStringFormat
	{
		internal readonly PdfTextAlignment Alignment;
		internal readonly PdfVerticalAlignment LineAlignment;

		public PdfStringFormat (PdfTextAlignment alignment, PdfVerticalAlignment lineAlignment)
		{
			Alignment = alignment;
			LineAlignment = lineAlignment;
		}
	}

	public abstract class PdfFont
	{
		internal XFont Inner;
	}

	public class PdfTrueTypeFont : PdfFont
	{
		// The caller shares one stream among its fonts and never rewinds it, so the font data is
		// read from the stream's start each time.
		public PdfTrueTypeFont (Stream fontStream, float size, PdfFontStyle style)
		{
			if (fontStream.CanSeek)
				fontStream.Position = 0;
			MemoryStream data = new MemoryStream ();
			fontStream.CopyTo (data);
			Inner = FontData.Font (FontData.Register (data.ToArray ()), size, style);
		}

		internal PdfTrueTypeFont (XFont inner)
		{
			Inner = inner;
		}
	}

	// Serves PdfSharpCore the font bytes the stand-in was given, one face name for each distinct
	// font file.
	sealed class FontData : IFontResolver
	{
		static readonly List<byte[]> faces = new List<byte[]> ();

		internal static string Register (byte[] data)
		{
			if (!(GlobalFontSettings.FontResolver is FontData))
				GlobalFontSettings.FontResolver = new FontData ();
			int i = faces.FindIndex (f => System.Linq.Enumerable.SequenceEqual (f, data));
			if (i < 0) {
				faces.Add (data);
				i = faces.Count - 1;
			}
			return "PdfTrueTypeFont" + i;
		}

		internal static XFont Font (string face, float size, PdfFontStyle style)
		{
			return new XFont (face, size, (XFontStyle)(int)style, new XPdfFontOptions (PdfSharpCore.Pdf.PdfFontEncoding.Unicode));
		}

		// Cells with no font of their own anywhere get the first font file at 8 points.
		internal static PdfFont Default {
			get { return new PdfTrueTypeFont (Font ("PdfTrueTypeFont0", 8, PdfFontStyle.Regular)); }
		}

		public string DefaultFontName {
			get { return "PdfTrueTypeFont0"; }
		}

		public FontResolverInfo ResolveTypeface (string familyName, bool isBold, bool isItalic)
		{
			return new FontResolverInfo (familyName);
		}

		public byte[] GetFont (string faceName)
		{
			return faces [int.Parse (faceName.Substring ("PdfTrueTypeFont".Length))];
		}
	}

	public class PdfMargins
	{
		internal float Left = 40, Top = 40, Right = 40, Bottom = 40;

		public float All {
			set { Left = Top = Right = Bottom = value; }
		}
	}

	public class PdfLayoutResult
	{
		readonly RectangleF bounds;

		internal PdfLayoutResult (RectangleF bounds)
		{
			this.bounds = bounds;
		}

		public RectangleF Bounds {
			get { return bounds; }
		}
	}
}

namespace Syncfusion.Pdf.Interactive
{
	using Syncfusion.Pdf.Graphics;

	public class PdfTextWebLink
	{
		public string Url { get; set; }

		public string Text { get; set; }

		public PdfFont Font { get; set; }

		// Draws the text in black at the location and lays a link to Url over it.
		public PdfLayoutResult DrawTextWebLink (PdfPage page, PointF location)
		{
			XSize size;
			using (XGraphics g = page.Open ()) {
				size = g.MeasureString (Text, Font.Inner);
				size.Height = Font.Inner.GetHeight ();
				g.DrawString (Text, Font.Inner, XBrushes.Black, new XPoint (location.X, location.Y), XStringFormats.TopLeft);
			}
			double left = page.Left + location.X;
			double bottom = page.Inner.Height.Point - page.Top - location.Y - size.Height;
			page.Inner.AddWebLink (new PdfSharpCore.Pdf.PdfRectangle (new XRect (left, bottom, size.Width, size.Height)), Url);
			return new PdfLayoutResult (new RectangleF (location.X, location.Y, (float)size.Width, (float)size.Height));
		}
	}
}
