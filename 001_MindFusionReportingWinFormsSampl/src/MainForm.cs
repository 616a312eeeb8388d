using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;

using MindFusion.Reporting;
using MindFusion.Reporting.Evaluation;

using MindFusion.Reporting.Data;
using MindFusion.Reporting.WinForms;

namespace MindFusion.Reporting.WinForms.Samples.CS.CustomDrawing
{
	public class MainForm : System.Windows.Forms.Form
	{
		System.ComponentModel.IContainer components;
		private ReportViewer reportViewer;

		public MainForm()
        {
            InitializeComponent();

            // Creating the report fills its data tables, so the database queries run before the
            // viewer shows anything.
            CustomDrawnReport report = new CustomDrawnReport();
            this.reportViewer.Report = report;
		}

		///<summary>
		/// Clean up any resources being used.
		///</summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so this check keeps Dispose from
			// throwing.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Forms Designer generated code

		///<summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		///</summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.reportViewer = new MindFusion.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer
            // 
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.PaperSize = new System.Drawing.SizeF(210F, 297F);
            this.reportViewer.Size = new System.Drawing.Size(496, 345);
            this.reportViewer.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 345);
            this.Controls.Add(this.reportViewer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "MindFusion.Reporting Sample: Custom Drawing";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
