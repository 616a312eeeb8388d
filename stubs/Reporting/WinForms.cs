// Stand-in for the reporting library that the samples import: the viewer control, printing and
// print preview.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MindFusion.Reporting.WinForms
{
	/// <summary>Shows a report's paper pages one under another, white on grey, at screen scale.</summary>
	public class ReportViewer : ScrollableControl
	{
		const float Gap = 10;
		Report report;
		SizeF paperSize = new SizeF(210, 297);
		Margins margins;
		internal Layout ReportLayout;

		public ReportViewer()
		{
			AutoScroll = true;
			BackColor = Color.Gray;
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		/// <summary>Running the report and laying it out when set.</summary>
		public Report Report
		{
			get { return report; }
			set { report = value; report?.Run(); Relayout(); }
		}

		/// <summary>In millimetres.</summary>
		public SizeF PaperSize
		{
			get { return paperSize; }
			set { paperSize = value; Relayout(); }
		}

		/// <summary>In millimetres.</summary>
		public Margins Margins
		{
			get { return margins; }
			set { margins = value; Relayout(); }
		}

		void Relayout()
		{
			if (report == null)
				return;
			float perMillimeter = Units.PerInch(report.MeasureUnit) / 25.4f;
			ReportLayout = new Layout(report, new SizeF(paperSize.Width * perMillimeter, paperSize.Height * perMillimeter), margins.Scale(perMillimeter));
			SizeF page = Pixels(96);
			AutoScrollMinSize = new Size((int)(page.Width + 2 * Gap), (int)((page.Height + Gap) * ReportLayout.Pages.Count + Gap));
			Invalidate();
		}

		SizeF Pixels(float dpi)
		{
			return new SizeF(paperSize.Width / 25.4f * dpi, paperSize.Height / 25.4f * dpi);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (ReportLayout == null)
				return;
			Graphics g = e.Graphics;
			SizeF page = Pixels(g.DpiX);
			float perPixel = Units.PerInch(report.MeasureUnit) / g.DpiX;
			for (int i = 0; i < ReportLayout.Pages.Count; i++)
			{
				RectangleF rect = new RectangleF(AutoScrollPosition.X + Math.Max(Gap, (ClientSize.Width - page.Width) / 2),
					AutoScrollPosition.Y + Gap + i * (page.Height + Gap), page.Width, page.Height);
				if (!rect.IntersectsWith(e.ClipRectangle))
					continue;
				g.PageUnit = GraphicsUnit.Pixel;
				g.FillRectangle(Brushes.White, rect);
				Renderer.Draw(g, ReportLayout, i, new PointF(rect.X * perPixel, rect.Y * perPixel));
			}
		}
	}

	/// <summary>Prints a report, one paper page of its layout on each printed page.</summary>
	public class ReportPrinter : PrintDocument
	{
		internal Layout Layout;
		int next;

		public Report Report { get; set; }

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			base.OnBeginPrint(e);
			Report.Run();
			Layout = null;
			next = 0;
		}

		/// <summary>Lays the report out on the printed page less its margins, all in hundredths of
		/// an inch, on the first page.</summary>
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			if (Layout == null)
			{
				float perHundredth = Units.PerInch(Report.MeasureUnit) / 100;
				Rectangle page = e.PageBounds;
				var margins = e.PageSettings.Margins;
				Layout = new Layout(Report, new SizeF(page.Width * perHundredth, page.Height * perHundredth),
					new Margins(margins.Left, margins.Top, margins.Right, margins.Bottom).Scale(perHundredth));
			}
			Renderer.Draw(e.Graphics, Layout, next++, PointF.Empty);
			e.HasMorePages = next < Layout.Pages.Count;
		}
	}

	public class PreviewOptions
	{
		public Icon TitleBarIcon { get; set; }
	}

	/// <summary>The print preview window, showing its Options' title bar icon.</summary>
	public class PrintPreviewForm : PrintPreviewDialog
	{
		public PreviewOptions Options { get; set; } = new PreviewOptions();

		protected override void OnLoad(EventArgs e)
		{
			if (Options.TitleBarIcon != null)
				Icon = Options.TitleBarIcon;
			base.OnLoad(e);
		}
	}
}
