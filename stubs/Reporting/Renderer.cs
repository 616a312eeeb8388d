// Stand-in for the reporting library that the samples import: draws laid-out pages with GDI+.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using ZXing;
using ZXing.Common;

namespace MindFusion.Reporting
{
	internal static class Renderer
	{
		/// <summary>Draws paper page index of layout with its top left corner at origin, in the
		/// report's unit.</summary>
		internal static void Draw(Graphics g, Layout layout, int index, PointF origin)
		{
			GraphicsState state = g.Save();
			Scale(g, layout.Report.MeasureUnit);
			g.TranslateTransform(origin.X, origin.Y);
			foreach (Placed placed in layout.Pages[index])
				DrawItem(g, layout.Report, placed);
			g.Restore(state);
		}

		/// <summary>Makes g measure in unit by a world transform on pixels: libgdiplus lays text
		/// out wrongly in other page units.</summary>
		internal static void Scale(Graphics g, GraphicsUnit unit)
		{
			g.PageUnit = GraphicsUnit.Pixel;
			float scale = g.DpiX / Units.PerInch(unit);
			g.ScaleTransform(scale, scale);
		}

		internal static void DrawItem(Graphics g, Report report, Placed placed)
		{
			GraphicsState state = g.Save();
			g.IntersectClip(placed.Clip);
			ReportItem item = placed.Item;
			RectangleF r = placed.Bounds;
			if (item.RotationAngle != 0)
			{
				g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2);
				g.RotateTransform(item.RotationAngle);
				r = new RectangleF(-r.Width / 2, -r.Height / 2, r.Width, r.Height);
			}
			MindFusion.Drawing.SolidBrush background = item.Background;
			if (placed.Alternate && item is DataRange range && range.AlternatingBackground != null)
				background = range.AlternatingBackground;
			if (background != null)
				using (Brush brush = new SolidBrush(background.Color))
					g.FillRectangle(brush, r);
			if (item is Label label)
			{
				float size = (label.FontSize ?? report.FontSize) / 72 * Units.PerInch(report.MeasureUnit);
				using (Font font = new Font(label.FontName ?? report.FontName, size, label.FontStyle ?? report.FontStyle, GraphicsUnit.World))
				using (Brush brush = new SolidBrush(label.Color))
				// Not clipped to the label: a line a little taller than the label still shows.
				using (StringFormat format = new StringFormat(StringFormatFlags.NoClip) { Alignment = label.Alignment, LineAlignment = label.LineAlignment })
					g.DrawString((string)placed.Value, font, brush, label.Padding.Deflate(r), format);
			}
			else if (item is Canvas canvas)
			{
				// In device pixels: libgdiplus ignores PageScale, and a font in points drawn under the
				// scale transform would grow with it.
				GraphicsState unscaled = g.Save();
				PointF[] corners = { r.Location, new PointF(r.Right, r.Bottom) };
				using (Matrix transform = g.Transform)
					transform.TransformPoints(corners);
				g.ResetTransform();
				Rectangle bounds = Rectangle.Round(RectangleF.FromLTRB(corners[0].X, corners[0].Y, corners[1].X, corners[1].Y));
				canvas.OnRenderContents(new DrawCanvasEventArgs(g, bounds, placed.Value));
				g.Restore(unscaled);
			}
			else if (item is Picture && placed.Value is byte[] bytes)
			{
				using (Image image = Image.FromStream(new MemoryStream(bytes)))
					g.DrawImage(image, r);
			}
			else if (item is Barcode && placed.Value != null)
			{
				BarcodeWriter writer = new BarcodeWriter
				{
					// UPCA, the one format of BarcodeFormat.
					Format = ZXing.BarcodeFormat.UPC_A,
					Options = new EncodingOptions { Height = 80, Margin = 0 }
				};
				using (Bitmap bitmap = writer.Write(placed.Value.ToString()))
				{
					g.InterpolationMode = InterpolationMode.NearestNeighbor;
					g.PixelOffsetMode = PixelOffsetMode.Half;
					g.DrawImage(bitmap, r);
				}
			}
			else if (item is Line line)
			{
				using (Pen pen = new Pen(line.Color, line.Width))
					g.DrawLine(pen, r.X, r.Y, r.Right, r.Bottom);
			}
			item.Border.Draw(g, r);
			g.Restore(state);
		}
	}
}
