// Stand-in for the reporting library that the samples import: writing a report's pages to image,
// HTML, PDF and Excel files.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ClosedXML.Excel;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace MindFusion.Reporting.Export
{
	/// <summary>Runs a report, lays it out on PageSize less Margins, both in the report's unit,
	/// and writes the pages.</summary>
	public abstract class Exporter
	{
		public SizeF PageSize { get; set; }
		public Margins Margins { get; set; }

		public void Export(Report report, string fileName)
		{
			report.Run();
			Write(new Layout(report, PageSize, Margins), fileName);
		}

		internal abstract void Write(Layout layout, string fileName);

		/// <summary>Pages of layout one under another on a white bitmap at dpi.</summary>
		internal static Bitmap Render(Layout layout, int first, int count, float dpi)
		{
			float scale = dpi / Units.PerInch(layout.Report.MeasureUnit);
			Bitmap bitmap = new Bitmap((int)Math.Ceiling(layout.PageSize.Width * scale), (int)Math.Ceiling(layout.PageSize.Height * scale * count));
			bitmap.SetResolution(dpi, dpi);
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.White);
				for (int i = 0; i < count; i++)
					Renderer.Draw(g, layout, first + i, new PointF(0, layout.PageSize.Height * i));
			}
			return bitmap;
		}
	}

	/// <summary>One PNG holding all pages one under another, at 72 pixels to the inch.</summary>
	public class ImageExporter : Exporter
	{
		internal override void Write(Layout layout, string fileName)
		{
			using (Bitmap bitmap = Render(layout, 0, layout.Pages.Count, 72))
				bitmap.Save(fileName, ImageFormat.Png);
		}
	}

	/// <summary>One HTML file: each page a box of its size, each label an element with its text,
	/// the drawn items PNG images embedded in the file.</summary>
	public class HtmlExporter : Exporter
	{
		internal override void Write(Layout layout, string fileName)
		{
			float pt = 72 / Units.PerInch(layout.Report.MeasureUnit);
			StringBuilder html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"></head><body style=\"background:#888\">\n");
			foreach (var page in layout.Pages)
			{
				html.AppendFormat("<div style=\"position:relative;overflow:hidden;margin:10pt auto;background:#fff;width:{0}pt;height:{1}pt\">\n",
					layout.PageSize.Width * pt, layout.PageSize.Height * pt);
				foreach (Placed placed in page)
				{
					ReportItem item = placed.Item;
					RectangleF box = Box(placed);
					string position = string.Format("position:absolute;left:{0}pt;top:{1}pt;width:{2}pt;height:{3}pt;",
						box.X * pt, box.Y * pt, box.Width * pt, box.Height * pt);
					if (item is Label label)
					{
						FontStyle style = label.FontStyle ?? layout.Report.FontStyle;
						html.AppendFormat("<div style=\"{0}color:{1};font-family:'{2}';font-size:{3}pt;font-weight:{4};font-style:{5};text-align:{6};transform:rotate({7}deg);background:{8}\">{9}</div>\n",
							position, Css(label.Color), label.FontName ?? layout.Report.FontName, label.FontSize ?? layout.Report.FontSize,
							style.HasFlag(FontStyle.Bold) ? "bold" : "normal", style.HasFlag(FontStyle.Italic) ? "italic" : "normal",
							label.Alignment == StringAlignment.Near ? "left" : label.Alignment == StringAlignment.Far ? "right" : "center",
							label.RotationAngle, label.Background == null ? "none" : Css(label.Background.Color), WebUtility.HtmlEncode((string)placed.Value));
					}
					else if (item is ItemContainer)
					{
						if (item.Background != null)
							html.AppendFormat("<div style=\"{0}background:{1}\"></div>\n", position, Css(item.Background.Color));
					}
					else
						html.AppendFormat("<img style=\"{0}\" src=\"data:image/png;base64,{1}\">\n", position, Image(layout.Report, placed, box));
				}
				html.Append("</div>\n");
			}
			File.WriteAllText(fileName, html.Append("</body></html>\n").ToString());
		}

		static string Css(Color color)
		{
			return string.Format("rgba({0},{1},{2},{3})", color.R, color.G, color.B, color.A / 255f);
		}

		/// <summary>The rectangle an item draws in: a label's own, a line's ends with its width around
		/// them, a rotated item's turned rectangle.</summary>
		static RectangleF Box(Placed placed)
		{
			RectangleF r = placed.Bounds;
			if (placed.Item is Line line)
			{
				r = RectangleF.FromLTRB(Math.Min(r.Left, r.Right), Math.Min(r.Top, r.Bottom), Math.Max(r.Left, r.Right), Math.Max(r.Top, r.Bottom));
				r.Inflate(line.Width, line.Width);
			}
			else if (!(placed.Item is Label) && placed.Item.RotationAngle != 0)
			{
				double angle = placed.Item.RotationAngle * Math.PI / 180;
				float cos = (float)Math.Abs(Math.Cos(angle)), sin = (float)Math.Abs(Math.Sin(angle));
				SizeF size = new SizeF(r.Width * cos + r.Height * sin, r.Width * sin + r.Height * cos);
				r = new RectangleF(r.X + (r.Width - size.Width) / 2, r.Y + (r.Height - size.Height) / 2, size.Width, size.Height);
			}
			return r;
		}

		/// <summary>The item drawn alone in box, as base64 PNG at 96 pixels to the inch.</summary>
		static string Image(Report report, Placed placed, RectangleF box)
		{
			float scale = 96 / Units.PerInch(report.MeasureUnit);
			using (Bitmap bitmap = new Bitmap(Math.Max(1, (int)Math.Ceiling(box.Width * scale)), Math.Max(1, (int)Math.Ceiling(box.Height * scale))))
			using (MemoryStream stream = new MemoryStream())
			{
				bitmap.SetResolution(96, 96);
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					Renderer.Scale(g, report.MeasureUnit);
					g.TranslateTransform(-box.X, -box.Y);
					Renderer.DrawItem(g, report, placed);
				}
				bitmap.Save(stream, ImageFormat.Png);
				return Convert.ToBase64String(stream.ToArray());
			}
		}
	}

	/// <summary>One PDF page per report page, each drawn from the page as rendered.</summary>
	public class PdfExporter : Exporter
	{
		internal override void Write(Layout layout, string fileName)
		{
			float pt = 72 / Units.PerInch(layout.Report.MeasureUnit);
			using (PdfDocument document = new PdfDocument())
			{
				for (int i = 0; i < layout.Pages.Count; i++)
				{
					PdfPage page = document.AddPage();
					page.Width = XUnit.FromPoint(layout.PageSize.Width * pt);
					page.Height = XUnit.FromPoint(layout.PageSize.Height * pt);
					using (Bitmap bitmap = Render(layout, i, 1, 150))
					using (MemoryStream stream = new MemoryStream())
					{
						bitmap.Save(stream, ImageFormat.Png);
						stream.Position = 0;
						using (XGraphics g = XGraphics.FromPdfPage(page))
						using (XImage image = XImage.FromStream(stream))
							g.DrawImage(image, 0, 0, page.Width.Point, page.Height.Point);
					}
				}
				document.Save(fileName);
			}
		}
	}

	/// <summary>The labels' texts in cells, page by page, a row for each line of labels on the page
	/// top to bottom, and a column for each label left to right.</summary>
	public class ExcelExporter : Exporter
	{
		internal override void Write(Layout layout, string fileName)
		{
			using (XLWorkbook workbook = new XLWorkbook())
			{
				IXLWorksheet sheet = workbook.Worksheets.Add("Report");
				int row = 0;
				foreach (var page in layout.Pages)
				{
					var lines = page.Where(p => p.Item is Label && ((string)p.Value).Length > 0).GroupBy(p => Math.Round(p.Bounds.Y, 1));
					foreach (var line in lines.OrderBy(l => l.Key))
					{
						row++;
						int column = 0;
						foreach (Placed placed in line.OrderBy(p => p.Bounds.X))
							sheet.Cell(row, ++column).Value = (string)placed.Value;
					}
				}
				workbook.SaveAs(fileName);
			}
		}
	}
}
