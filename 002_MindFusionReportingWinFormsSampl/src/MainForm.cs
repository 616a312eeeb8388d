/*
 * Shows one report in a maximized window: InitializeComponent creates a ReportViewer docked to
 * fill the form, so the constructor can assign a new SimpleReport to it only afterwards; Dispose
 * frees the designer's component container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MindFusion.Reporting;
using MindFusion.Reporting.WinForms.Samples.CS.SideBySideReport;

namespace MindFusion.Reporting.WinForms.Samples.CS.SideBySideReports
{
	public class MainForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private ReportViewer reportViewer;

		public MainForm()
		{
			InitializeComponent();

			// Setting the report runs it, which fills both sides' data sets.
			this.reportViewer.Report = new SimpleReport();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.reportViewer = new MindFusion.Reporting.WinForms.ReportViewer();
			this.SuspendLayout();
			// reportViewer
			this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reportViewer.Location = new System.Drawing.Point(0, 0);
			this.reportViewer.Name = "reportViewer";
			this.reportViewer.PaperSize = new System.Drawing.SizeF(210F, 297F);
			this.reportViewer.Size = new System.Drawing.Size(495, 395);
			this.reportViewer.TabIndex = 0;
			// MainForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(495, 395);
			this.Controls.Add(this.reportViewer);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "MindFusion.Reporting Sample: Side-by-Side Reports";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.ResumeLayout(false);

		}
	}
}
