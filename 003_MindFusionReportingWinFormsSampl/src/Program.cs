/*
 * Starts the BusinessCards sample: enables visual styles, sets GDI text rendering as the default,
 * and runs a new MainForm until the window closes.
 */
using System;

namespace MindFusion.Reporting.WinForms.Samples.CS.BusinessCards
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new MainForm());
        }
    }
}
