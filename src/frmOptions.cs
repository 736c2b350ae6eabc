/*
 * Shows the colour that marks differences and lets the user pick another. OK stores the shown
 * colour in Settings and saves it; Cancel leaves Settings as they were.
 */
using System;
using System.Windows.Forms;
using CompareExcelFilesProject.Properties;

namespace CompareExcelFilesProject
{
    public partial class frmOptions : Form
    {
        public frmOptions()
        {
            InitializeComponent();
        }

        private void frmOptions_Load(object sender, EventArgs e)
        {
            pnlDifferencesColor.BackColor = Settings.Default.DifferencesColor;
        }

        private void btnChooseColor_Click(object sender, EventArgs e)
        {
            dlgColor.Color = pnlDifferencesColor.BackColor;
            if (dlgColor.ShowDialog() == DialogResult.OK)
                pnlDifferencesColor.BackColor = dlgColor.Color;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.DifferencesColor = pnlDifferencesColor.BackColor;
            Settings.Default.Save();
        }
    }
}
