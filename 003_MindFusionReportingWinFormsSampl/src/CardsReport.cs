/*
 * Defines a fixed business-card layout: a data range sized 82 by 43 with dotted gray borders,
 * holding a black header band, company name, person, title and contact labels, repeated 100 times
 * on one portrait page.
 */
#region Using directives

using MindFusion.Reporting;
using System.Drawing;
using System.Drawing.Drawing2D;

#endregion

namespace MindFusion.Reporting.WinForms.Samples.CS.BusinessCards
{
	internal class CardsReport : MindFusion.Reporting.Report
	{
		private MindFusion.Reporting.Page page;
		private MindFusion.Reporting.DataRange dataRange1;
		internal MindFusion.Reporting.Page page2;
		private MindFusion.Reporting.Label label1;
		private MindFusion.Reporting.Label label3;
		private MindFusion.Reporting.Label label4;
		private MindFusion.Reporting.Label label6;
		private MindFusion.Reporting.Label label5;

		public CardsReport()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			page = new MindFusion.Reporting.Page();
			dataRange1 = new MindFusion.Reporting.DataRange();
			label1 = new MindFusion.Reporting.Label();
			label3 = new MindFusion.Reporting.Label();
			label4 = new MindFusion.Reporting.Label();
			label6 = new MindFusion.Reporting.Label();
			label5 = new MindFusion.Reporting.Label();
			page2 = new MindFusion.Reporting.Page();
			
			// Page
			this.page.Items.Add(this.dataRange1);
			this.page.Name = "page";
			this.page.PageOrientation = MindFusion.Reporting.PageOrientation.Portrait;
			
			// DataRange
			this.dataRange1.AllowSplit = false;
			this.dataRange1.ArrangeByX = true;
			this.dataRange1.Border.BottomColor = Color.Gray;
			this.dataRange1.Border.BottomDashStyle = DashStyle.Dot;
			this.dataRange1.Border.BottomVisible = true;
			this.dataRange1.Border.LeftColor = Color.Gray;
			this.dataRange1.Border.LeftDashStyle = DashStyle.Dot;
			this.dataRange1.Border.LeftVisible = true;
			this.dataRange1.Border.RightColor = Color.Gray;
			this.dataRange1.Border.RightDashStyle = DashStyle.Dot;
			this.dataRange1.Border.RightVisible = true;
			this.dataRange1.Border.TopColor = Color.Gray;
			this.dataRange1.Border.TopDashStyle = DashStyle.Dot;
			this.dataRange1.Border.TopVisible = true;
			this.dataRange1.Items.Add(this.label1);
			this.dataRange1.Items.Add(this.label3);
			this.dataRange1.Items.Add(this.label4);
			this.dataRange1.Items.Add(this.label6);
			this.dataRange1.Items.Add(this.label5);
			this.dataRange1.Location = new MindFusion.Reporting.Location(0F, 0F);
			this.dataRange1.Margin = new MindFusion.Reporting.Margins(0F, 0F, 1F, 1F);
			this.dataRange1.Name = "dataRange1";
			this.dataRange1.Repeat = 100;
			this.dataRange1.Size = new MindFusion.Reporting.Dimension(82F, 43F);
			
			// label1
			this.label1.Background = new MindFusion.Drawing.SolidBrush("#FF000000");
			this.label1.Location = new MindFusion.Reporting.Location(0F, 0F);
			this.label1.Name = "label1";
			this.label1.Size = new MindFusion.Reporting.Dimension(100F, MindFusion.Reporting.MeasureUnit.Percent, 14F, MindFusion.Reporting.MeasureUnit.Millimeter);
			
			// label3
			this.label3.Alignment = StringAlignment.Far;
			this.label3.Background = new MindFusion.Drawing.SolidBrush("#FF000000");
			this.label3.Color = Color.White;
			this.label3.FontSize = 18F;
			this.label3.FontStyle = System.Drawing.FontStyle.Bold;
			this.label3.Location = new MindFusion.Reporting.Location(2F, 3F);
			this.label3.Name = "label3";
			this.label3.Size = new MindFusion.Reporting.Dimension(38F, 8F);
			this.label3.Text = "Example Corp";
			
			// label4
			this.label4.Alignment = StringAlignment.Far;
			this.label4.FontSize = 12F;
			this.label4.FontStyle = System.Drawing.FontStyle.Bold;
			this.label4.Location = new MindFusion.Reporting.Location(2F, 24F);
			this.label4.Name = "label4";
			this.label4.Size = new MindFusion.Reporting.Dimension(34F, 5F);
			this.label4.Text = "John Sample";
			
			// label6
			this.label6.Alignment = StringAlignment.Far;
			this.label6.FontSize = 7F;
			this.label6.FontStyle = System.Drawing.FontStyle.Bold;
			this.label6.Location = new MindFusion.Reporting.Location(2F, 29F);
			this.label6.Name = "label6";
			this.label6.Size = new MindFusion.Reporting.Dimension(34F, 4F);
			this.label6.Text = "EXECUTIVE MANAGER";
			
			// label5
			this.label5.FontSize = 8F;
			this.label5.Location = new MindFusion.Reporting.Location(46F, 19F);
			this.label5.Name = "label5";
			this.label5.Size = new MindFusion.Reporting.Dimension(34F, 20F);
			this.label5.Text = "(555) 010 000000\ninfo@company.example\nhttps://company.example";
			
			// page2
			this.page2.Items.Add(this.dataRange1);
			this.page2.Name = "page2";
			this.page2.PageOrientation = MindFusion.Reporting.PageOrientation.Portrait;
			
			// CardsReport
			this.FontName = "Trebuchet MS";
			this.Pages.Add(this.page);
		}
	}
}
