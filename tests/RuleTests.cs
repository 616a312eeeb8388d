/*
 * Checks the rules the sample reports depend on. These are text expansion of bracketed
 * expressions, row paging around a page footer, the sample data sets' table adapters, and how
 * printer margins shift the layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using MindFusion.Reporting;
using MindFusion.Reporting.Evaluation;
using MindFusion.Reporting.WinForms;
using Xunit;
using CustomData = MindFusion.Reporting.WinForms.Samples.CS.CustomDrawing;
using SideData = MindFusion.Reporting.WinForms.Samples.CS.SideBySideReports;
using Tickets = MindFusion.Reporting.WinForms.Samples.CS.Barcodes;

namespace Tests
{
    /// <summary>The rules the jobs rest on: expressions, paging, the sample data's adapters and
    /// the printer's margins.</summary>
    public class RuleTests
    {
        [Theory]
        [InlineData("Ticket Nr. [RangeItemCurrent() + 251]", "Ticket Nr. 254")]
        [InlineData("[2 + 3 * 4 - 6 / 2]", "11")]
        [InlineData("[(2 + 3) * 4]", "20")]
        [InlineData("Reduced: $[Price - Price * Discount / 100 @ \"0.00\"]", "Reduced: $27.00")]
        [InlineData("$[Price @ \"0\"].- on page [PageCurrent()]", "$30.- on page 2")]
        [InlineData("[Name] [\"a ] b\"]", "Balcony a ] b")]
        [InlineData("no [brackets", "no [brackets")]
        public void ExpressionsInTextAreEvaluated(string text, string expected)
        {
            var record = new { Name = "Balcony", Price = 30.0, Discount = 10.0 };
            // The context gives 3 as the current range item and 2 as the current page. So 3 + 251
            // gives 254, and the reduced price is 30 − 30 × 10 / 100 = 27, formatted after "@" as
            // "27.00". Brackets inside a quoted string do not close the expression, and an
            // unclosed bracket stays as plain text.
            Assert.Equal(expected, Evaluator.Expand(text, new EvaluationContext(record, 3, 2)));
        }

        [Fact]
        public void UnknownFieldsAndSyntaxErrorsThrow()
        {
            EvaluationContext context = new EvaluationContext(new { Price = 30.0 }, 1, 1);
            // An unknown field raises ArgumentException naming the field. Syntax errors and
            // unknown functions raise FormatException.
            Assert.Contains("Cost", Assert.Throws<ArgumentException>(() => Evaluator.Expand("[Cost + 1]", context)).Message);
            Assert.Throws<FormatException>(() => Evaluator.Expand("[Price +]", context));
            Assert.Throws<FormatException>(() => Evaluator.Expand("[Price Price]", context));
            Assert.Throws<FormatException>(() => Evaluator.Expand("[Nothing()]", context));
        }

        [Fact]
        public void ARowThatDoesNotFitMovesWholeToTheNextPageUnderTheFooter()
        {
            // 100 mm of paper less 10 mm margins and a 10 mm footer leaves 70 mm: two 30 mm rows fit.
            Report report = new Report();
            Page page = new Page { Footer = new PageSection { Size = new Dimension(100, MeasureUnit.Percent, 10, MeasureUnit.Millimeter) } };
            page.Footer.Items.Add(new MindFusion.Reporting.Label { Text = "[PageCurrent()]", Size = new Dimension(20, 10) });
            // The 5-unit offset applies only on the first page, putting rows at 10 + 5 = 15 and
            // 45. Later pages start rows at the top margin, 10. Five repeats split two, two and
            // one.
            DataRange range = new DataRange { Repeat = 5, Size = new Dimension(50, 30), Location = new Location(0, 5) };
            range.Items.Add(new MindFusion.Reporting.Label { Text = "[RangeItemCurrent()]", Size = new Dimension(20, 10) });
            page.Items.Add(range);
            report.Pages.Add(page);

            Layout layout = new Layout(report, new SizeF(100, 100), new MindFusion.Reporting.Margins(10));
            Assert.Equal(3, layout.Pages.Count);
            float[][] rows = layout.Pages.Select(p => p.Where(i => i.Item == range).Select(i => i.Bounds.Y).ToArray()).ToArray();
            Assert.Equal(new[] { 15f, 45f }, rows[0]);
            Assert.Equal(new[] { 10f, 40f }, rows[1]);
            Assert.Equal(new[] { 10f }, rows[2]);
            // On each page the row labels come first and the footer's page number last. The footer
            // sits at 100 − 10 − 10 = 80.
            Assert.Equal(new[] { "1", "2", "1", "3", "4", "2", "5", "3" }, layout.Pages.SelectMany(JobTests.Texts));
            Assert.All(layout.Pages, p => Assert.Equal(80f, p.Last().Bounds.Y));
        }

        [Fact]
        public void SumSalesQueryIsTheTotalOfTheRows()
        {
            CustomData.NwindDataSet data = new CustomData.NwindDataSet();
            // Fill returns the number of rows it read.
            int count = new CustomData.NwindDataSetTableAdapters.Sales_by_CategoryTableAdapter().Fill(data.Sales_by_Category);
            Assert.Equal(9, count);
            decimal sum = data.Sales_by_Category.Rows.Cast<DataRow>().Sum(r => (decimal)r["ProductSales"]);
            Assert.Equal(sum, new CustomData.NwindDataSetTableAdapters.SumSalesTableAdapter().SumSalesQuery());
        }

        [Fact]
        public void FillByReadsOneCategoryAndClearBeforeFillDecidesWhetherEarlierRowsStay()
        {
            SideData.nwindDataSet data = new SideData.nwindDataSet();
            var adapter = new SideData.nwindDataSetTableAdapters.CategoryAdapter { ClearBeforeFill = true };
            Assert.Equal(1, adapter.FillBy(data.Categories, 2));
            Assert.Equal("Condiments", data.Categories.Rows[0]["CategoryName"]);
            // With ClearBeforeFill set, a fill that finds nothing still empties the table.
            Assert.Equal(0, adapter.FillBy(data.Categories, 42));
            Assert.Empty(data.Categories.Rows);

            adapter.ClearBeforeFill = false;
            adapter.FillBy(data.Categories, 1);
            adapter.FillBy(data.Categories, 3);
            // Without clearing, rows pile up in fill order.
            Assert.Equal(new object[] { 1, 3 }, data.Categories.Rows.Cast<DataRow>().Select(r => r["CategoryID"]));
        }

        [Fact]
        public void PrinterMarginsMoveTheRows()
        {
            float[] firstRow = new float[2];
            int[] margins = { 0, 100 };
            for (int i = 0; i < 2; i++)
            {
                // A fresh printer per pass makes OnPrintPage build a new layout from the page
                // bounds less each margin setting, 0 and then 100 hundredths of an inch.
                ReportPrinter printer = new ReportPrinter { Report = new Tickets.ListBoundReport() };
                printer.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(margins[i], margins[i], margins[i], margins[i]);
                printer.PrintController = new PreviewPrintController();
                printer.Print();
                firstRow[i] = printer.Layout.Pages[0].First(p => p.Item is DataRange).Bounds.Y;
            }
            // The report measures in points: a margin of one inch is 72 of them.
            Assert.Equal(72, firstRow[1] - firstRow[0], 1);
        }
    }
}
