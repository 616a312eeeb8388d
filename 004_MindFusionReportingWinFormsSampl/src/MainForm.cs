/*
 * Hosts the ticket report in a ReportViewer and offers it through a menu. File > Preview sends it
 * to a print preview dialog. Each Export item asks for a file name and writes the report with an
 * image, HTML, PDF or Excel exporter. The constructor runs InitializeComponent before creating the
 * report so that the viewer exists when its margins and report are set. Every handler then reads
 * the report back from the viewer rather than keeping its own reference.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Printing = System.Drawing.Printing;
using MindFusion.Reporting;
using MindFusion.Reporting.Export;

namespace MindFusion.Reporting.WinForms.Samples.CS.Barcodes
{
    // Inside the namespace, so that it comes before the MindFusion.Drawing namespace.
    using Drawing = System.Drawing;

    public class MainForm : System.Windows.Forms.Form
    {
        private IContainer components;
        private ReportViewer reportViewer;
        private MenuStrip mainMenu;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem previewToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem imageToolStripMenuItem;
        private ToolStripMenuItem htmlToolStripMenuItem;
        private ToolStripMenuItem pdfToolStripMenuItem;
        private ToolStripMenuItem excelToolStripMenuItem;

        public MainForm()
        {
            InitializeComponent();

            ListBoundReport report = new ListBoundReport();
            reportViewer.Margins = new Margins(10);
            reportViewer.Report = report;
        }

        private void previewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportPrinter printer = new ReportPrinter();
            printer.Report = reportViewer.Report;
            // Dividing by 25.4 and multiplying by 100 turns millimetres into the hundredths of an
            // inch that Printing.Margins uses. With the margin of 10 set in the constructor, 10 /
            // 25.4 * 100 = 39.37, which the cast truncates to 39.
            printer.DefaultPageSettings.Margins = new Printing.Margins(
                (int)(reportViewer.Margins.Left / 25.4 * 100),
                (int)(reportViewer.Margins.Top / 25.4 * 100),
                (int)(reportViewer.Margins.Right / 25.4 * 100),
                (int)(reportViewer.Margins.Bottom / 25.4 * 100));

            PreviewOptions previewOptions = new PreviewOptions();
            // Reuses the form's own icon, loaded from resources in InitializeComponent, for the
            // preview window.
            previewOptions.TitleBarIcon = Icon;

            PrintPreviewForm previewForm = new PrintPreviewForm();
            previewForm.Text = "Catalog Report (Preview)";
            previewForm.Document = printer;
            previewForm.Options = previewOptions;
            // ShowDialog blocks until the preview closes, so the form and the printer can both be
            // disposed right after it.
            previewForm.ShowDialog();
            previewForm.Dispose();
            printer.Dispose();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Image Files (*.png)|*.png|All Files (*.*)|*.*||";
            // Cancelling the dialog skips the export, and no file is written.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                ImageExporter exporter = new ImageExporter();
                // All four exporters use this same page size and a margin of 36, independent of
                // the viewer's paper size and margins, so exported pages can lay out differently
                // from the screen.
                exporter.PageSize = new Drawing.SizeF(612, 792);
                exporter.Margins = new Margins(36);
                exporter.Export(reportViewer.Report, dlg.FileName);
            }
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "HTML Files (*.html)|*.html|All Files (*.*)|*.*||";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                HtmlExporter exporter = new HtmlExporter();
                exporter.PageSize = new Drawing.SizeF(612, 792);
                exporter.Margins = new Margins(36);
                exporter.Export(reportViewer.Report, dlg.FileName);
            }
        }

        private void pdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "PDF Files (*.pdf)|*.pdf|All Files (*.*)|*.*||";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                PdfExporter exporter = new PdfExporter();
                exporter.PageSize = new Drawing.SizeF(612, 792);
                exporter.Margins = new Margins(36);
                exporter.Export(reportViewer.Report, dlg.FileName);
            }
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel Files (*.xlsx)|*.xlsx|All Files (*.*)|*.*||";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                ExcelExporter exporter = new ExcelExporter();
                exporter.PageSize = new Drawing.SizeF(612, 792);
                exporter.Margins = new Margins(36);
                exporter.Export(reportViewer.Report, dlg.FileName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds a File menu (Preview, separator, Exit) and an Export menu (Image, Html, Pdf,
        /// Excel), wires each item's Click handler, and docks the viewer to fill a form that opens
        /// maximized.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            reportViewer = new ReportViewer();
            mainMenu = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            previewToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            exitToolStripMenuItem = new ToolStripMenuItem();
            imageToolStripMenuItem = new ToolStripMenuItem();
            htmlToolStripMenuItem = new ToolStripMenuItem();
            pdfToolStripMenuItem = new ToolStripMenuItem();
            excelToolStripMenuItem = new ToolStripMenuItem();
            exportToolStripMenuItem = new ToolStripMenuItem();
            mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportViewer
            // 
            reportViewer.Dock = DockStyle.Fill;
            reportViewer.Location = new Drawing.Point(0, 24);
            reportViewer.Name = "reportViewer";
            reportViewer.PaperSize = new Drawing.SizeF(210F, 297F);
            reportViewer.Size = new Drawing.Size(496, 321);
            reportViewer.TabIndex = 0;
            // 
            // mainMenu
            // 
            mainMenu.Items.AddRange(new ToolStripItem[] {
            fileToolStripMenuItem,
            exportToolStripMenuItem});
            mainMenu.Location = new Drawing.Point(0, 0);
            mainMenu.Name = "mainMenu";
            mainMenu.Size = new Drawing.Size(496, 24);
            mainMenu.TabIndex = 1;
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            previewToolStripMenuItem,
            toolStripMenuItem1,
            exitToolStripMenuItem});
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Drawing.Size(35, 20);
            fileToolStripMenuItem.Text = "&File";
            // 
            // previewToolStripMenuItem
            // 
            previewToolStripMenuItem.Name = "previewToolStripMenuItem";
            previewToolStripMenuItem.Size = new Drawing.Size(152, 22);
            previewToolStripMenuItem.Text = "&Preview...";
            previewToolStripMenuItem.Click += new EventHandler(previewToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Drawing.Size(149, 6);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new Drawing.Size(152, 22);
            exitToolStripMenuItem.Text = "E&xit";
            exitToolStripMenuItem.Click += new EventHandler(exitToolStripMenuItem_Click);
            // 
            // imageToolStripMenuItem
            // 
            imageToolStripMenuItem.Name = "imageToolStripMenuItem";
            imageToolStripMenuItem.Size = new Drawing.Size(152, 22);
            imageToolStripMenuItem.Text = "&Image...";
            imageToolStripMenuItem.Click += new EventHandler(imageToolStripMenuItem_Click);
            // 
            // htmlToolStripMenuItem
            // 
            htmlToolStripMenuItem.Name = "htmlToolStripMenuItem";
            htmlToolStripMenuItem.Size = new Drawing.Size(152, 22);
            htmlToolStripMenuItem.Text = "&Html...";
            htmlToolStripMenuItem.Click += new EventHandler(htmlToolStripMenuItem_Click);
            // 
            // pdfToolStripMenuItem
            // 
            pdfToolStripMenuItem.Name = "pdfToolStripMenuItem";
            pdfToolStripMenuItem.Size = new Drawing.Size(152, 22);
            pdfToolStripMenuItem.Text = "&Pdf...";
            pdfToolStripMenuItem.Click += new EventHandler(pdfToolStripMenuItem_Click);
            // 
            // excelToolStripMenuItem
            // 
            excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            excelToolStripMenuItem.Size = new Drawing.Size(152, 22);
            excelToolStripMenuItem.Text = "E&xcel...";
            excelToolStripMenuItem.Click += new EventHandler(excelToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            exportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            imageToolStripMenuItem,
            htmlToolStripMenuItem,
            pdfToolStripMenuItem,
            excelToolStripMenuItem});
            exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            exportToolStripMenuItem.Size = new Drawing.Size(51, 20);
            exportToolStripMenuItem.Text = "&Export";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Drawing.Size(496, 345);
            this.Controls.Add(this.reportViewer);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "MindFusion.Reporting Sample: Barcodes";
            this.WindowState = FormWindowState.Maximized;
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
