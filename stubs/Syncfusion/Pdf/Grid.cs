// Stand-in for Syncfusion.Pdf.Grid (PdfGrid with its columns, rows, cells and styles), as
// DamageReportBuilder calls it. It lays the grid out itself and hands the drawing on to
// PdfSharpCore: backgrounds, cell text (wrapped at spaces, clipped to the cell, aligned by the
// string format), then borders. A grid that runs off the page goes on at the top of the next one.
using System.Collections.Generic;
using PdfSharpCore.Drawing;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf.Grid
{
	public class PdfBorders
	{
		internal PdfPen Pen = new PdfPen (new PdfColor (0, 0, 0), 1);

		public PdfPen All {
			set { Pen = value; }
		}
	}

	public abstract class PdfGridStyleBase
	{
		public PdfBrush BackgroundBrush { get; set; }

		public PdfBrush TextBrush { get; set; }

		public PdfFont Font { get; set; }
	}

	public class PdfGridStyle : PdfGridStyleBase
	{
	}

	public class PdfGridRowStyle : PdfGridStyleBase
	{
	}

	public class PdfGridCellStyle : PdfGridRowStyle
	{
		public PdfBorders Borders { get; set; } = new PdfBorders ();

		public PdfPaddings CellPadding { get; set; }
	}

	public class PdfGridCell
	{
		public object Value { get; set; }

		public PdfStringFormat StringFormat { get; set; }

		public PdfGridCellStyle Style { get; set; } = new PdfGridCellStyle ();
	}

	public class PdfGridCellCollection
	{
		internal readonly List<PdfGridCell> List = new List<PdfGridCell> ();

		public PdfGridCell this [int index] {
			get { return List [index]; }
		}
	}

	public class PdfGridRow
	{
		readonly PdfGridCellCollection cells = new PdfGridCellCollection ();

		internal PdfGridRow (int count)
		{
			for (int i = 0; i < count; i++)
				cells.List.Add (new PdfGridCell ());
		}

		public PdfGridCellCollection Cells {
			get { return cells; }
		}

		public PdfGridRowStyle Style { get; set; } = new PdfGridRowStyle ();
	}

	public class PdfGridRowCollection
	{
		readonly PdfGrid grid;
		internal readonly List<PdfGridRow> List = new List<PdfGridRow> ();

		internal PdfGridRowCollection (PdfGrid grid)
		{
			this.grid = grid;
		}

		public PdfGridRow Add ()
		{
			PdfGridRow row = new PdfGridRow (grid.Columns.List.Count);
			List.Add (row);
			return row;
		}
	}

	public class PdfGridColumn
	{
		float width;
		internal bool HasWidth;

		public PdfStringFormat Format { get; set; }

		public float Width {
			get { return width; }
			set { width = value; HasWidth = true; }
		}
	}

	public class PdfGridColumnCollection
	{
		internal readonly List<PdfGridColumn> List = new List<PdfGridColumn> ();

		public void Add (int count)
		{
			for (int i = 0; i < count; i++)
				List.Add (new PdfGridColumn ());
		}

		public PdfGridColumn this [int index] {
			get { return List [index]; }
		}
	}

	public class PdfGridLayoutResult : PdfLayoutResult
	{
		internal PdfGridLayoutResult (RectangleF bounds) : base (bounds)
		{
		}
	}

	public class PdfGrid
	{
		static readonly PdfPaddings defaultPadding = new PdfPaddings (0.5f, 0.5f, 0.5f, 0.5f);
		static readonly PdfStringFormat defaultFormat = new PdfStringFormat (PdfTextAlignment.Left, PdfVerticalAlignment.Top);

		readonly PdfGridColumnCollection columns = new PdfGridColumnCollection ();
		readonly PdfGridRowCollection rows;

		public PdfGrid ()
		{
			rows = new PdfGridRowCollection (this);
		}

		public PdfGridColumnCollection Columns {
			get { return columns; }
		}

		public PdfGridRowCollection Rows {
			get { return rows; }
		}

		public PdfGridStyle Style { get; set; } = new PdfGridStyle ();

		public PdfGridLayoutResult Draw (PdfPage page, float x, float y)
		{
			return Draw (page, new PointF (x, y));
		}

		// Columns keep the width set on them; the others share what is left of the page's width
		// right of the location. Bounds are those of the part drawn on the last page.
		public PdfGridLayoutResult Draw (PdfPage page, PointF location)
		{
			List<PdfGridColumn> cols = columns.List;
			float[] widths = new float[cols.Count];
			float set = 0;
			int unset = 0;
			foreach (PdfGridColumn c in cols) {
				if (c.HasWidth)
					set += c.Width;
				else
					unset++;
			}
			float share = unset == 0 ? 0 : System.Math.Max (0, (page.ClientWidth - location.X - set) / unset);
			float total = 0;
			for (int i = 0; i < cols.Count; i++) {
				widths [i] = cols [i].HasWidth ? cols [i].Width : share;
				total += widths [i];
			}

			float top = location.Y, y = location.Y;
			XGraphics g = page.Open ();
			foreach (PdfGridRow row in rows.List) {
				List<string>[] lines = new List<string>[cols.Count];
				float height = 0;
				for (int i = 0; i < cols.Count; i++) {
					PdfGridCell cell = row.Cells [i];
					PdfPaddings pad = cell.Style.CellPadding ?? defaultPadding;
					XFont font = FontOf (row, cell).Inner;
					lines [i] = Wrap (g, cell.Value == null ? "" : cell.Value.ToString (), font, widths [i] - pad.Left - pad.Right);
					height = System.Math.Max (height, lines [i].Count * (float)font.GetHeight () + pad.Top + pad.Bottom);
				}
				if (y + height > page.ClientHeight && y > 0) {
					g.Dispose ();
					page = page.Document.Pages.After (page);
					g = page.Open ();
					top = y = 0;
				}
				float x = location.X;
				for (int i = 0; i < cols.Count; i++) {
					DrawCell (g, row, row.Cells [i], cols [i], lines [i], new XRect (x, y, widths [i], height));
					x += widths [i];
				}
				y += height;
			}
			g.Dispose ();
			return new PdfGridLayoutResult (new RectangleF (location.X, top, total, y - top));
		}

		PdfFont FontOf (PdfGridRow row, PdfGridCell cell)
		{
			return cell.Style.Font ?? row.Style.Font ?? Style.Font ?? FontData.Default;
		}

		void DrawCell (XGraphics g, PdfGridRow row, PdfGridCell cell, PdfGridColumn column, List<string> lines, XRect rect)
		{
			PdfBrush back = cell.Style.BackgroundBrush ?? row.Style.BackgroundBrush ?? Style.BackgroundBrush;
			if (back != null)
				g.DrawRectangle (back.ToX (), rect);

			PdfPaddings pad = cell.Style.CellPadding ?? defaultPadding;
			PdfStringFormat format = cell.StringFormat ?? column.Format ?? defaultFormat;
			PdfBrush text = cell.Style.TextBrush ?? row.Style.TextBrush ?? Style.TextBrush;
			XBrush brush = text != null ? text.ToX () : XBrushes.Black;
			PdfFont font = FontOf (row, cell);
			double lineHeight = font.Inner.GetHeight ();
			double inner = rect.Height - pad.Top - pad.Bottom;
			double ty = rect.Y + pad.Top;
			if (format.LineAlignment == PdfVerticalAlignment.Middle)
				ty += (inner - lines.Count * lineHeight) / 2;
			else if (format.LineAlignment == PdfVerticalAlignment.Bottom)
				ty += inner - lines.Count * lineHeight;

			g.Save ();
			g.IntersectClip (rect);
			foreach (string line in lines) {
				double space = rect.Width - pad.Left - pad.Right - g.MeasureString (line, font.Inner).Width;
				double tx = rect.X + pad.Left;
				if (format.Alignment == PdfTextAlignment.Center)
					tx += space / 2;
				else if (format.Alignment == PdfTextAlignment.Right)
					tx += space;
				if (line.Length > 0)
					g.DrawString (line, font.Inner, brush, new XPoint (tx, ty), XStringFormats.TopLeft);
				ty += lineHeight;
			}
			g.Restore ();

			PdfPen pen = cell.Style.Borders.Pen;
			if (pen.Color.A != 0)
				g.DrawRectangle (new XPen (pen.Color.ToX (), pen.Width), rect);
		}

		// Breaks the text at its line breaks and, where a line is wider than the cell, at spaces.
		// A word wider than the cell stays whole and is clipped.
		static List<string> Wrap (XGraphics g, string text, XFont font, double width)
		{
			List<string> lines = new List<string> ();
			foreach (string paragraph in text.Replace ("\r\n", "\n").Split ('\n')) {
				string line = null;
				foreach (string word in paragraph.Split (' ')) {
					string longer = line == null ? word : line + " " + word;
					if (line != null && g.MeasureString (longer, font).Width > width) {
						lines.Add (line);
						line = word;
					} else {
						line = longer;
					}
				}
				lines.Add (line);
			}
			return lines;
		}
	}
}
