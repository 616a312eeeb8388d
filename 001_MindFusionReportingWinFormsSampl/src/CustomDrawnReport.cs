/*
 * Fills this report's dataset tables when it is built, then custom-draws canvas cells. Each cell
 * shows a horizontal bar whose length is the cell's sales value as a percentage of total sales,
 * with that percentage right-aligned as text. The total is queried on the first render and cached.
 */
using System.Drawing;
using MindFusion.Reporting;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using MindFusion.Reporting.Data;
using MindFusion.Reporting.WinForms;

namespace MindFusion.Reporting.WinForms.Samples.CS.CustomDrawing
{
    internal partial class CustomDrawnReport: Report
    {
        /// <summary>
        /// Total sales, cached across renders; while the query yields null, every render retries
        /// it.
        /// </summary>
        private decimal? sumSales;
    
        public CustomDrawnReport(): base()
        {
            InitializeComponent();

            this.sales_by_CategoryTableAdapter1.Fill(nwindDataSet1.Sales_by_Category);
            this.categoriesTableAdapter1.Fill(nwindDataSet1.Categories);
        }

        private void canvas_RenderContents(object sender, DrawCanvasEventArgs e)
        {
            if(!this.sumSales.HasValue)
            {
                this.sumSales = this.sumSalesTableAdapter1.SumSalesQuery();
            }

            if (this.sumSales.HasValue)
            {
                // The cell value must be a boxed decimal. Example: 250 against a total of 1000
                // gives 25, so the bar spans a quarter of the width.
                double percent = (double)(decimal)e.DataValue / (double)this.sumSales.Value * 100;
        
                RectangleF bounds = e.Bounds;
                // The one-pixel inset keeps the bar and text inside the border drawn below.
                bounds.Inflate(-1, -1);

                double width = bounds.Width * percent / 100;

                using(SolidBrush brush = new SolidBrush(Color.FromArgb(255, 128, 0)))
                {
                    e.Graphics.FillRectangle(brush, bounds.X, bounds.Y, (float)width, bounds.Height);
                }

                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Far;
                format.LineAlignment = StringAlignment.Center;

                string text = string.Format("{0:0.##} %", percent);

                using (Font font = new Font(this.FontName, this.FontSize, this.FontStyle))
                {
                    e.Graphics.DrawString(text, font, Brushes.Black, bounds, format);
                }

                format.Dispose();
            }

            // The border is drawn even when no total is available.
            using (Pen pen = new Pen(Color.FromArgb(210, 215, 227), 0))
            {
                e.Graphics.DrawRectangle(pen, e.Bounds);
            }
        }
    }
}
