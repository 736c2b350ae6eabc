/*
 * The three dialogs that frmCompare opens: difference details, options and about.
 */
using System.Drawing;
using System.Windows.Forms;
using CompareExcelFilesProject.Properties;
using SpreadsheetGear.Windows.Forms;
using Xunit;
using static CompareExcelFilesProject.Tests.TestSupport;

namespace CompareExcelFilesProject.Tests
{
    public class DialogTests
    {
        [Fact]
        public void Details_MarkTheDeletedAndInsertedRuns()
        {
            using (frmDifferenceDetails details = new frmDifferenceDetails())
            {
                // The two formulas differ in one character, B5 against B6, which the RTF checks
                // below rest on.
                details.differenceCell = new DifferenceCell
                {
                    IsFormula = true, Name = "C1", WorksheetName = "Budget",
                    leftFormula = "=SUM(B1:B5)", leftStringValue = "100",
                    rightFormula = "=SUM(B1:B6)", rightStringValue = "155"
                };

                // The checks come after Show, so anything the form sets up when it loads is in
                // place.
                details.Show();

                RichTextBox left = Get<RichTextBox>(details, "rtbLeft"), right = Get<RichTextBox>(details, "rtbRight");
                Assert.Equal("Budget ! C1", Get<Label>(details, "lblCellName").Text);
                Assert.Equal("Value: 155", Get<Label>(details, "lblRightValue").Text);
                Assert.Equal("=SUM(B1:B5)", left.Text);
                Assert.Equal("=SUM(B1:B6)", right.Text);
                // Only the changed digit is coloured: red on the left, green on the right.
                Assert.Contains(@"\red255\green0\blue0;", left.Rtf);
                Assert.Contains(@"B1:B\cf1 5\cf0 )", left.Rtf);
                Assert.Contains(@"\red0\green128\blue0;", right.Rtf);
                Assert.Contains(@"B1:B\cf1 6\cf0 )", right.Rtf);
            }
        }

        [Fact]
        public void Options_OK_StoresTheColourThatTheNextCompareUses()
        {
            // Settings.Default is shared by every test in the process, so the colour is set first
            // to give the panel a known value to show.
            Settings.Default.DifferencesColor = Color.DarkSalmon;
            using (frmOptions options = new frmOptions())
            {
                options.Show();
                Panel shown = Get<Panel>(options, "pnlDifferencesColor");
                Assert.Equal(Color.DarkSalmon, shown.BackColor);

                // The panel's colour is changed directly, as a colour choice would leave it,
                // before OK is pressed.
                shown.BackColor = Color.FromArgb(0, 128, 255);
                Get<Button>(options, "btnOK").PerformClick();
            }

            // A new frmCompare compares the differing pair; B1 is one of its differences, so its
            // fill shows the colour that OK stored.
            using (frmCompare form = new frmCompare())
            {
                Compare(form, NewFolder());
                Assert.Equal(SpreadsheetGear.Color.FromArgb(0, 128, 255), Get<WorkbookView>(form, "workbookViewLeft").ActiveWorksheet.Cells["B1"].Interior.Color);
            }
            // Reload re-reads the saved settings, so this checks the colour was written out and
            // not only kept in memory; ToArgb compares just the colour value, since
            // System.Drawing.Color equality also weighs how a colour was named.
            Settings.Default.Reload();
            Assert.Equal(Color.FromArgb(0, 128, 255).ToArgb(), Settings.Default.DifferencesColor.ToArgb());
        }

        [Fact]
        public void About_ShowsTheProductNameAndVersion()
        {
            using (AboutBox about = new AboutBox())
            {
                Assert.Equal("Contoso Excel Audit", Get<Label>(about, "lblProductName").Text);
                Assert.Equal("Version 4.0.0.0", Get<Label>(about, "lblVersion").Text);
            }
        }
    }
}
