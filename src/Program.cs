/*
 * Starts the app by turning on visual styles and choosing GDI text rendering before any window
 * exists, then runs frmCompare until that form closes.
 */
using System;
using System.Windows.Forms;

namespace CompareExcelFilesProject
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmCompare());
        }
    }
}
