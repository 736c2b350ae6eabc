/*
 * The main window's jobs, run through frmCompare as Program creates it: start, choosing and
 * dropping files, Compare, the list toggle, Next and Previous, details, close and resize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CompareExcelFilesProject.Properties;
using SpreadsheetGear.Windows.Forms;
using Xunit;
using static CompareExcelFilesProject.Tests.TestSupport;

namespace CompareExcelFilesProject.Tests
{
    public class FrmCompareTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own form, as xUnit creates one instance per test, and Dispose below
        /// releases it.
        /// </summary>
        private readonly frmCompare form = new frmCompare();
        private readonly string folder = NewFolder();

        public FrmCompareTests()
        {
            // Settings.Default lives for the whole test run, so the saved folders and the
            // difference colour are reset before each test to keep one test's choices out of the
            // next.
            Settings.Default.currentLeftFolder = "";
            Settings.Default.currentRightFolder = "";
            // DarkSalmon has the components 233, 150, 122, which the colour checks below spell
            // out.
            Settings.Default.DifferencesColor = System.Drawing.Color.DarkSalmon;
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private WorkbookView View(string side)
        {
            return Get<WorkbookView>(form, "workbookView" + side);
        }

        [Fact]
        public void Start_ShowsSavedFoldersAndTheWatermarkInGrey()
        {
            // These are set before Show, so the form finds them when it starts.
            Settings.Default.currentLeftFolder = "/data/left";
            Settings.Default.currentRightFolder = "/data/right";

            form.Show();

            Assert.Equal("/data/left", Get<Label>(form, "lblFolderLeft").Text);
            Assert.Equal("/data/right", Get<Label>(form, "lblFolderRight").Text);
            TextBox left = Get<TextBox>(form, "txtBoxLeftFile");
            // Before any file is chosen the box holds the watermark text, drawn in grey.
            Assert.Equal("Choose or drop a file", left.Text);
            Assert.Equal(System.Drawing.Color.Gray, left.ForeColor);
        }

        [Fact]
        public void Start_WithNoSavedFolders_StartsBothSidesAtTheDesktop()
        {
            form.Show();

            // The constructor left both saved folders empty, so each side starts at the desktop
            // path.
            Assert.Equal(PathUtils.GetDesktopPath(), Get<string>(form, "currentLeftFolder"));
            Assert.Equal(PathUtils.GetDesktopPath(), Get<string>(form, "currentRightFolder"));
        }

        [Fact]
        public void ChoosingTheRightFile_LoadsItProtected_AndTheUnchosenLeftFolderFollows()
        {
            var (_, right) = DifferingPair(folder);
            form.Show();

            // AssignRightFile is not public; Call finds it by name and argument count and invokes
            // it.
            Call(form, "AssignRightFile", right);

            // The box shows only the file name, and the view opens the first sheet, Prices, with
            // its contents protected.
            Assert.Equal("right.xlsx", Get<TextBox>(form, "txtBoxRightFile").Text);
            Assert.Equal("Prices", View("Right").ActiveWorksheet.Name);
            Assert.True(View("Right").ActiveWorksheet.ProtectContents);
            // No left file has been chosen, so the left folder label and the left dialog's start
            // folder follow the right file's folder.
            Assert.Equal(folder, Get<Label>(form, "lblFolderLeft").Text);
            Assert.Equal(folder, Get<OpenFileDialog>(form, "dlgLeftFile").InitialDirectory);
        }

        [Fact]
        public void ChoosingTheLeftFile_LeavesAChosenRightFolderAlone()
        {
            var (_, right) = DifferingPair(folder);
            string other = Workbook(NewFolder(), "other.xlsx", ("Sheet1", new Dictionary<string, string>()));
            form.Show();
            Call(form, "AssignRightFile", right);

            // The right file was chosen first and set both folders; choosing a left file from
            // another folder moves only the left one.
            Call(form, "AssignLeftFile", other);

            Assert.Equal(folder, Get<string>(form, "currentRightFolder"));
            Assert.Equal(Path.GetDirectoryName(other), Get<string>(form, "currentLeftFolder"));
        }

        [Fact]
        public void DroppingAFile_OnEitherBox_ChoosesIt()
        {
            var (left, right) = DifferingPair(folder);
            form.Show();
            TextBox leftBox = Get<TextBox>(form, "txtBoxLeftFile"), rightBox = Get<TextBox>(form, "txtBoxRightFile");

            // The args carry the left file as a file drop, allow every effect and start with None,
            // so any effect seen later was set by a handler.
            DragEventArgs entering = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { left }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            // OnDragEnter and OnDragDrop raise the box's DragEnter and DragDrop events, so the
            // form's handlers run without a real drag; the same args serve both calls.
            Call(leftBox, "OnDragEnter", entering);
            Call(leftBox, "OnDragDrop", entering);
            Call(rightBox, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { right }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None));

            Assert.True(leftBox.AllowDrop && rightBox.AllowDrop);
            Assert.Equal(DragDropEffects.Copy, entering.Effect);
            Assert.Equal("left.xlsx", leftBox.Text);
            Assert.Equal("right.xlsx", rightBox.Text);
            Assert.Equal("Apple", View("Left").ActiveWorksheet.Cells["A1"].Text);
        }

        [Fact]
        public void DraggingText_OverABox_OffersNoDrop()
        {
            form.Show();
            // Plain text is dragged and the effect starts as Copy, so None afterwards shows the
            // handler refused it.
            DragEventArgs entering = new DragEventArgs(new DataObject(DataFormats.Text, "left.xlsx"), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy);

            Call(Get<TextBox>(form, "txtBoxRightFile"), "OnDragEnter", entering);

            Assert.Equal(DragDropEffects.None, entering.Effect);
        }

        [Fact]
        public void Compare_ListsColoursAndActivatesTheDifferences()
        {
            Compare(form, folder);

            ListView list = Get<ListView>(form, "listViewDifferences");
            // Three differences: Prices!B1 (10 against 12), Prices!B2 and Notes!A1.
            Assert.Equal(3, list.Items.Count);
            ListViewItem formulaRow = list.Items[1];
            // Columns are sheet, cell, left value, left formula, an empty column, right value,
            // right formula and difference; for B2 the left gives 10*2 = 20, the right 12*3 = 36,
            // and the difference is 20 - 36 = -16.
            Assert.Equal(new[] { "Prices", "B2", "20", "=B1*2", "", "36", "=B1*3", "-16" },
                new[] { 0, 1, 2, 3, 4, 5, 6, 7 }.Select(i => formulaRow.SubItems[i].Text));
            // For the text cell Notes!A1 no formula or difference is shown.
            Assert.Equal(new[] { "Notes", "A1", "Total", "", "", "Total cost", "", "" },
                new[] { 0, 1, 2, 3, 4, 5, 6, 7 }.Select(i => list.Items[2].SubItems[i].Text));

            SpreadsheetGear.Color salmon = SpreadsheetGear.Color.FromArgb(233, 150, 122);
            foreach (string side in new[] { "Left", "Right" })
            {
                // Both views fill each differing cell with the DarkSalmon set in the constructor,
                // while the unchanged A1 keeps the default colour.
                Assert.Equal(salmon, View(side).ActiveWorksheet.Cells["B1"].Interior.Color);
                Assert.Equal(salmon, View(side).ActiveWorksheet.Cells["B2"].Interior.Color);
                Assert.Equal(default(SpreadsheetGear.Color), View(side).ActiveWorksheet.Cells["A1"].Interior.Color);
            }
            // The Detail button names the first difference, B1, and Next and the list toggle are
            // enabled.
            Assert.Equal("B1", Get<Button>(form, "btnDetail").Text);
            Assert.True(Get<Button>(form, "btnNext").Enabled);
            Assert.True(Get<Button>(form, "btnListDifferences").Enabled);
        }

        [Fact]
        public void Compare_WithoutFormulaDifferences_ShrinksTheFormulaColumns()
        {
            string left = Workbook(folder, "a.xlsx", ("S", new Dictionary<string, string> { { "A1", "x" } }));
            string right = Workbook(folder, "b.xlsx", ("S", new Dictionary<string, string> { { "A1", "y" } }));

            // The only difference is text against text in A1, so no row has a formula.
            Compare(form, left, right);

            ListView list = Get<ListView>(form, "listViewDifferences");
            // Both formula columns shrink to a width of 1, and the left value column takes 40% of
            // the form width rounded up: an 801-pixel form would give Math.Ceiling(320.4) = 321.
            Assert.Equal(1, list.Columns[3].Width);
            Assert.Equal(1, list.Columns[6].Width);
            Assert.Equal((int)Math.Ceiling(form.Width * .40), list.Columns[2].Width);
        }

        [Fact]
        public void ListDifferences_SwapsTheViewsForTheListAndBack()
        {
            Compare(form, folder);
            Button toggle = Get<Button>(form, "btnListDifferences");

            // Each click swaps the list and the split container of sheets and changes the button's
            // text to name the other view.
            toggle.PerformClick();
            Assert.True(Get<ListView>(form, "listViewDifferences").Visible);
            Assert.False(Get<SplitContainer>(form, "splitContainer1").Visible);
            Assert.Equal("View Sheets", toggle.Text);

            toggle.PerformClick();
            Assert.False(Get<ListView>(form, "listViewDifferences").Visible);
            Assert.True(Get<SplitContainer>(form, "splitContainer1").Visible);
            Assert.Equal("List Differences", toggle.Text);
        }

        [Fact]
        public void NextAndPrevious_MoveBothViewsAcrossSheets_AndDisableAtTheEnds()
        {
            Compare(form, folder);
            Button next = Get<Button>(form, "btnNext"), previous = Get<Button>(form, "btnPrevious"), detail = Get<Button>(form, "btnDetail");

            // From B1, two clicks pass B2 and reach Notes!A1, so both views switch to the Notes
            // sheet.
            Call(form, "btnNext_Click", this, EventArgs.Empty);
            Call(form, "btnNext_Click", this, EventArgs.Empty);
            Assert.Equal("A1", detail.Text);
            foreach (string side in new[] { "Left", "Right" })
            {
                Assert.Equal("Notes", View(side).ActiveSheet.Name);
                Assert.Equal(SpreadsheetGear.Color.FromArgb(233, 150, 122), View(side).ActiveWorksheet.Cells["A1"].Interior.Color);
            }
            // Prices!A1 is not a difference, so its fill stays default; only Notes!A1 is coloured.
            Assert.Equal(default(SpreadsheetGear.Color), View("Right").ActiveWorkbook.Worksheets["Prices"].Cells["A1"].Interior.Color);

            // A third click, at the last difference, leaves A1 current and disables Next.
            Call(form, "btnNext_Click", this, EventArgs.Empty);
            Assert.False(next.Enabled);
            Assert.Equal("A1", detail.Text);

            // Two steps back go from A1 to B2 to B1, the first difference, and bring the right
            // view back to Prices; one more step disables Previous.
            Call(form, "btnPrevious_Click", this, EventArgs.Empty);
            Call(form, "btnPrevious_Click", this, EventArgs.Empty);
            Assert.True(next.Enabled);
            Assert.Equal("B1", detail.Text);
            Assert.Equal("Prices", View("Right").ActiveSheet.Name);
            Call(form, "btnPrevious_Click", this, EventArgs.Empty);
            Assert.False(previous.Enabled);
        }

        [Fact]
        public void ACompareWithNoDifferences_AfterOneWithSome_TurnsNavigationOff()
        {
            Compare(form, folder);
            var (left, _) = DifferingPair(folder);

            // Comparing a workbook with itself gives no differences and opens a modal form;
            // CloseWhenOpen closes it so the test can go on, and NotNull shows it did open.
            Assert.NotNull(CloseWhenOpen<Form>(() => Compare(form, left, left)));

            // Navigation that the earlier compare enabled is turned off again.
            Assert.False(Get<Button>(form, "btnNext").Enabled);
            Assert.False(Get<Button>(form, "btnDetail").Enabled);
        }

        [Fact]
        public void Detail_OpensTheCurrentDifference()
        {
            Compare(form, folder);
            Call(form, "btnNext_Click", this, EventArgs.Empty);

            // After one Next the current difference is B2; Detail shows the details form modally,
            // and the helper closes it and returns it for checking.
            frmDifferenceDetails details = CloseWhenOpen<frmDifferenceDetails>(() => Get<Button>(form, "btnDetail").PerformClick());

            Assert.Equal("B2", details.differenceCell.Name);
            Assert.Equal("=B1*3", details.differenceCell.rightFormula);
        }

        [Fact]
        public void Close_SavesBothFolders_AndTheNextStartShowsThem()
        {
            var (left, _) = DifferingPair(folder);
            form.Show();
            // Only the left file is chosen, and the right folder follows it.
            Call(form, "AssignLeftFile", left);

            form.Close();

            // Reload reads the settings back from storage, so this checks that Close saved them.
            Settings.Default.Reload();
            Assert.Equal(folder, Settings.Default.currentLeftFolder);
            Assert.Equal(folder, Settings.Default.currentRightFolder);
            using (frmCompare next = new frmCompare())
            {
                // A second form starts from the saved right folder.
                next.Show();
                Assert.Equal(folder, Get<Label>(next, "lblFolderRight").Text);
            }
        }

        [Fact]
        public void ResizeEnd_SizesTheColumnsToTheNewWidth()
        {
            form.Show();
            // The window is made Normal first, then given a width of 1000 for the ResizeEnd
            // handler to read.
            form.WindowState = FormWindowState.Normal;
            form.Width = 1000;

            Call(form, "frmCompare_ResizeEnd", this, EventArgs.Empty);

            ListView list = Get<ListView>(form, "listViewDifferences");
            // At 1000 pixels these widths are 7%, 20% and 12% of the form width.
            Assert.Equal(70, list.Columns[0].Width);
            Assert.Equal(200, list.Columns[3].Width);
            Assert.Equal(120, list.Columns[5].Width);
        }
    }
}
