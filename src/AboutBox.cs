/*
 * Shows the program's name and the version of its assembly; OK closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace CompareExcelFilesProject
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            this.Text = "About " + CompareFilesStrings.ProductNameLabel;
            lblProductName.Text = CompareFilesStrings.ProductNameLabel;
            lblVersion.Text = String.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }
    }
}
