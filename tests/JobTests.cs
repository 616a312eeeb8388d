/*
 * Builds each sample program's report and checks what it produces. Some tests lay a report out
 * through ReportViewer; others print it through ReportPrinter into a preview controller or export
 * it to a temporary file. The tests then check the placed texts, counts, sizes and pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using MindFusion.Reporting;
using MindFusion.Reporting.Export;
using MindFusion.Reporting.WinForms;
using PdfSharp.Pdf.IO;
using Xunit;
using Cards = MindFusion.Reporting.WinForms.Samples.CS.BusinessCards;
using Custom = MindFusion.Reporting.WinForms.Samples.CS.CustomDrawing;
using SideBySide = MindFusion.Reporting.WinForms.Samples.CS.SideBySideReport;
using Tickets = MindFusion.Reporting.WinForms.Samples.CS.Barcodes;

// Windows Forms and libgdiplus under Mono are not safe to use from parallel tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>One test a job of ../shared/JOBS.md, through the reports as the programs build them.</summary>
    public class JobTests
    {
        /// <summary>The report as a program's viewer lays it out: A4 less margins in millimetres.</summary>
        internal static Layout View(Report report, float margins = 0)
        {
            // The initializer sets PaperSize and Margins while Report is still null, so each
            // Relayout returns at once. Setting Report afterwards runs the report and lays it out
            // a single time with both values already in place.
            ReportViewer viewer = new ReportViewer { PaperSize = new SizeF(210, 297), Margins = new MindFusion.Reporting.Margins(margins) };
            viewer.Report = report;
            // Millimetre margins here are scaled into the report's own unit before layout, so
            // bounds come back in that unit.
            return viewer.ReportLayout;
        }

        /// <summary>
        /// Keeps placement order and casts each label's Value to string, so a label whose value is
        /// not a string would throw here.
        /// </summary>
        internal static List<string> Texts(IEnumerable<Placed> page)
        {
            return page.Where(p => p.Item is MindFusion.Reporting.Label).Select(p => (string)p.Value).ToList();
        }

        [Fact]
        public void CustomDrawingShowsEachCategoryWithBarsAsLongAsTheShareOfSales()
        {
            Layout layout = View(new Custom.CustomDrawnReport());
            List<string> texts = Texts(layout.Pages[0]);
            Assert.Contains("Sales by Category", texts);
            Assert.Contains(DateTime.Today.ToString("dd MMM, yyyy"), texts);
            // The filter keeps only texts of the form digit, space, name, so the numbered category
            // rows must be exactly these three, in this order, on the first page.
            Assert.Equal(new[] { "1 Beverages", "2 Condiments", "3 Confections" }, texts.Where(t => t.Length > 2 && char.IsDigit(t[0]) && t[1] == ' '));

            List<Placed> canvases = layout.Pages[0].Where(p => p.Item is Canvas).ToList();
            Assert.Equal(9, canvases.Count);
            // Each canvas's Value is cast to decimal, which throws if a canvas carries any other
            // type.
            decimal total = canvases.Sum(c => (decimal)c.Value);
            Placed first = canvases[0];
            // Draws the first canvas into a 201 by 19 rectangle on a white bitmap. It then counts
            // unbroken orange pixels along row 10 from x = 1. With a share of 0.25 the bar must be
            // 48 to 50 pixels, from 199 × 0.25 = 49.75, cut to 49, give or take one.
            using (Bitmap bitmap = new Bitmap(202, 20))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                ((Canvas)first.Item).OnRenderContents(new DrawCanvasEventArgs(g, new Rectangle(0, 0, 201, 19), first.Value));
                int bar = Enumerable.Range(1, 200).TakeWhile(x => bitmap.GetPixel(x, 10).ToArgb() == Color.FromArgb(255, 128, 0).ToArgb()).Count();
                Assert.InRange(bar, (int)(199 * (decimal)first.Value / total) - 1, (int)(199 * (decimal)first.Value / total) + 1);
            }
        }

        [Fact]
        public void SideBySideReportsShowsTheTwoCategoriesThatItsParametersName()
        {
            // Each View call sets Report again, which reruns it, so parameter changes made between
            // calls show up in the next layout.
            SideBySide.SimpleReport report = new SideBySide.SimpleReport();
            List<string> texts = Texts(View(report).Pages[0]);
            Assert.Contains("Beverages", texts);
            Assert.Contains("Condiments", texts);
            Assert.Contains("Chai", texts);
            Assert.Contains("$19.00", texts);
            Assert.Contains("Aniseed Syrup", texts);
            Assert.Contains("1", texts);
            // One picture with image bytes for each of the two categories shown.
            Assert.Equal(2, View(report).Pages[0].Count(p => p.Item is Picture && p.Value is byte[]));

            // Category 42 matches no row, so only the first side, Confections, shows content and a
            // single picture is placed.
            report.Parameters[0].Value = 3;
            report.Parameters[1].Value = 42;
            texts = Texts(View(report).Pages[0]);
            Assert.Contains("Confections", texts);
            Assert.Contains("Pavlova", texts);
            Assert.DoesNotContain("Beverages", texts);
            Assert.DoesNotContain("Chai", texts);
            Assert.Single(View(report).Pages[0], p => p.Item is Picture);
        }

        [Fact]
        public void BusinessCardsLaysOutAHundredWholeCardsOverThePages()
        {
            // With 15 mm margins the usable area is 180 by 267 mm. The bounds checks below compare
            // against paper edges in millimetres.
            Layout layout = View(new Cards.CardsReport(), 15);
            List<List<Placed>> cards = layout.Pages.Select(page => page.Where(p => p.Item is DataRange).ToList()).ToList();
            Assert.Equal(100, cards.Sum(page => page.Count));
            // Only the last page may hold fewer than twelve cards.
            Assert.All(cards.Take(cards.Count - 1), page => Assert.Equal(12, page.Count));
            Assert.All(cards.SelectMany(page => page), card =>
            {
                Assert.Equal(new SizeF(82, 43), card.Bounds.Size);
                Assert.True(card.Bounds.Bottom <= 297 - 15 && card.Bounds.Right <= 210 - 15);
            });
        }

        [Fact]
        public void BarcodesShowsTenTicketsWithTheirTexts()
        {
            Layout layout = View(new Tickets.ListBoundReport(), 10);
            List<Placed> all = layout.Pages.SelectMany(page => page).ToList();
            Assert.Equal(10, all.Count(p => p.Item is Barcode && (string)p.Value == "123456789012"));
            List<string> texts = Texts(all);
            // Expects 18:00 on 31 December of the current year. The hour is written as a bare "6"
            // followed by the current culture's AM/PM designator, so the expected text follows the
            // machine's culture.
            DateTime date = new DateTime(DateTime.Today.Year, 12, 31, 18, 0, 0);
            Assert.Equal(10, texts.Count(t => t == "Symphony Hall, " + date.ToString("dddd, MMMM dd, ") + "6" + date.ToString("tt")));
            Assert.Equal(10, texts.Count(t => t == "$30.-"));
            Assert.Equal(10, texts.Count(t => t == "Reduced: $27.00"));
            // Distinct keeps first occurrences in order, so the ticket numbers must first appear
            // as 252 through 261 in sequence.
            Assert.Equal(Enumerable.Range(252, 10).Select(n => "Ticket Nr. " + n), texts.Where(t => t.StartsWith("Ticket")).Distinct());
        }

        [Fact]
        public void PreviewPrintsOnePageForEachPageOfTheLayout()
        {
            ReportPrinter printer = new ReportPrinter { Report = new Tickets.ListBoundReport() };
            // Margins are in hundredths of an inch. The preview controller renders each page
            // without a printer, so its page count can be compared with the layout's.
            printer.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(39, 39, 39, 39);
            PreviewPrintController controller = new PreviewPrintController();
            printer.PrintController = controller;
            printer.Print();
            Assert.Equal(printer.Layout.Pages.Count, controller.GetPreviewPageInfo().Length);
            Assert.Equal(3, printer.Layout.Pages.Count);
        }

        static string Export(Exporter exporter, string extension)
        {
            // A GUID name gives each export its own file in the temp folder.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            // 612 by 792 with 36 margins: the image test reads these sizes as pixels, and the HTML
            // test as points.
            exporter.PageSize = new SizeF(612, 792);
            exporter.Margins = new MindFusion.Reporting.Margins(36);
            exporter.Export(new Tickets.ListBoundReport(), file);
            return file;
        }

        [Fact]
        public void ImageExportHoldsThePagesOneUnderAnother()
        {
            // Three pages stacked vertically give three times the page height.
            using (Image image = Image.FromFile(Export(new ImageExporter(), ".png")))
                Assert.Equal(new Size(612, 3 * 792), image.Size);
        }

        [Fact]
        public void HtmlExportHoldsTheTextsAndAnImageForEachBarcode()
        {
            string html = File.ReadAllText(Export(new HtmlExporter(), ".html"));
            // Splitting on a marker yields one more piece than it has occurrences, so subtracting
            // one counts them.
            Assert.Equal(10, html.Split(new[] { "Reduced: $27.00" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(10, html.Split(new[] { "<img" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(3, html.Split(new[] { "width:612pt;height:792pt" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void PdfExportHasAPageForEachReportPage()
        {
            using (var document = PdfReader.Open(Export(new PdfExporter(), ".pdf"), PdfDocumentOpenMode.Import))
            {
                Assert.Equal(3, document.PageCount);
                // Compared to one decimal place, since the PDF width is a floating value in
                // points.
                Assert.Equal(612, document.Pages[0].Width.Point, 1);
            }
        }

        [Fact]
        public void ExcelExportHoldsEachTicketsTextsInPageOrder()
        {
            using (XLWorkbook workbook = new XLWorkbook(Export(new ExcelExporter(), ".xlsx")))
            {
                List<string> cells = workbook.Worksheet(1).Column(1).CellsUsed().Select(c => c.GetString()).ToList();
                // After the first used cell, ticket 252's texts come in page order; the third cell
                // from the end belongs to ticket 261.
                Assert.Equal(70, cells.Count);
                Assert.Equal(new[] { "New Year's Concert", "Ticket Nr. 252", "Balcony", "Ticket Nr. 252", "$30.-", "Reduced: $27.00" }, cells.Skip(1).Take(6));
                Assert.Equal("Ticket Nr. 261", cells[cells.Count - 3]);
            }
        }

        [Fact]
        public void FileExitClosesTheProgram()
        {
            Tickets.MainForm form = new Tickets.MainForm();
            form.Show();
            ToolStripMenuItem file = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
            // The menu text keeps its mnemonic ampersand. Closing a non-modal form shown with Show
            // disposes it, which the assertion relies on.
            file.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "E&xit").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
