/*
 * Lets the user pick a left and a right workbook, loads each into its own protected WorkbookView
 * and remembers the folder each came from. Compare joins each folder with the name in its text
 * box, checks that both files exist, and gets a list of DifferenceCell results from
 * SpreadsheetGearCompare. Each result becomes a row in the list view and, when it lies on the
 * sheet being shown, a coloured cell in both views. differenceList and currentDifferenceIndex are
 * the shared state behind Previous, Next and the detail button, which move both views to the same
 * sheet and cell. Both folders are read from Settings on load and saved back on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SpreadsheetGear;
using SpreadsheetGear.Windows.Forms;

using System.IO;
using System.Runtime.InteropServices;
using CompareExcelFilesProject.Properties;

namespace CompareExcelFilesProject
{
    public partial class frmCompare : Form
    {

        /// <summary>
        /// Results of the last comparison, in the order returned; null until Compare has run with
        /// two existing files, and the navigation and detail handlers index into it.
        /// </summary>
        private List<DifferenceCell> differenceList;

        public frmCompare()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Folders of the left and right files; joined with the text box names to form full paths,
        /// used as dialog start folders, and saved to Settings on close.
        /// </summary>
        private string currentLeftFolder = "";
        private string currentRightFolder = "";
        /// <summary>
        /// One flag per list view column index, set to true once any row has text in that column;
        /// HideInvisibleColumn reads indexes 2, 3, 5 and 6 to decide which pair of columns to
        /// shrink.
        /// </summary>
        private bool[] IsColumnVisible = new bool[8];//for list view
        /// <summary>
        /// Position in differenceList of the difference shown in both views; reset to 0 by each
        /// Compare and moved only by SetActiveCell(int).
        /// </summary>
        private int currentDifferenceIndex = 0;//for next, previous cell

        /// <summary>
        /// Opens the dialog at the remembered right folder and loads the file only when the user
        /// confirms with OK.
        /// </summary>
        private void btnBrowseRightFile_Click(object sender, EventArgs e)
        {
            dlgRightFile.InitialDirectory = currentRightFolder;

            DialogResult result = dlgRightFile.ShowDialog();
            if (result == DialogResult.OK)
            {
                AssignRightFile(dlgRightFile.FileName);
            }

        }

        /// <summary>
        /// Loads the workbook into the right view and stores its folder and bare file name
        /// separately, because Compare rebuilds the full path from currentRightFolder plus the text
        /// box.
        /// </summary>
        private void AssignRightFile(String filename)
        {
            workbookViewRight.ActiveWorkbook = Factory.GetWorkbook(filename);

            // Changes to the view's workbook are made between GetLock and ReleaseLock; protecting
            // the active sheet keeps the shown contents from being edited.
            workbookViewRight.GetLock();
            workbookViewRight.ActiveWorksheet.ProtectContents = true;
            workbookViewRight.ReleaseLock();
            workbookViewRight.Show();

            currentRightFolder = Path.GetDirectoryName(filename);
            txtBoxRightFile.Text = Path.GetFileName(filename);
            txtBoxRightFile.ForeColor = System.Drawing.Color.Black; //In case they select text that looks like the watermark

            RefreshRight();

            //"sync" the two folders for convenience
            string watermarkFileName = RemoveNonAlpha(CompareFilesStrings.FilenameWatermark);
            // A left box that still holds the cleaned watermark counts as unchosen, so it takes
            // over the right folder and the next left browse starts in the same place.
            if (txtBoxLeftFile.Text == watermarkFileName)
            {
                currentLeftFolder = currentRightFolder;
                RefreshLeft();
            }
        }

        private void btnBrowseLeftFile_Click(object sender, EventArgs e)
        {
            dlgLeftFile.InitialDirectory = currentLeftFolder;

            DialogResult result = dlgLeftFile.ShowDialog();
            if (result == DialogResult.OK)
            {
                AssignLeftFile(dlgLeftFile.FileName);
            }

        }

        /// <summary>
        /// Left-hand mirror of AssignRightFile, with the same lock, protection and folder steps.
        /// </summary>
        private void AssignLeftFile(String filename)
        {
            workbookViewLeft.ActiveWorkbook = Factory.GetWorkbook(filename);
            workbookViewLeft.GetLock();
            workbookViewLeft.ActiveWorksheet.ProtectContents = true;
            workbookViewLeft.ReleaseLock();

            workbookViewLeft.Show();

            currentLeftFolder = Path.GetDirectoryName(filename);
            txtBoxLeftFile.Text = Path.GetFileName(filename);
            txtBoxLeftFile.ForeColor = System.Drawing.Color.Black; ////In case they select text that looks like the watermark

            RefreshLeft();

            //"sync" the two folders for convenience
            string watermarkFileName = RemoveNonAlpha(CompareFilesStrings.FilenameWatermark);
            if (txtBoxRightFile.Text == watermarkFileName)
            {
                currentRightFolder = currentLeftFolder;
                RefreshRight();
            }
        }

        //Remove anything that is not a number, letter, space or "."
        private String RemoveNonAlpha(String str)
        {
            // Keeps only letters, digits, whitespace and dots, so "<Report_1.xls>" becomes
            // "Report1.xls"; the watermark is compared after this cleaning.
            char[] arr = str.ToCharArray();
            arr = Array.FindAll<char>(arr, (c => (Char.IsLetterOrDigit(c) || Char.IsWhiteSpace(c) || c == '.')));
            return new String(arr);
        }

        /// <summary>
        /// Clears the list and resets column widths and visibility flags first, so rows and flags
        /// from an earlier run never mix with the new results.
        /// </summary>
        private void btnCompare_Click(object sender, EventArgs e)
        {
            currentDifferenceIndex = 0;
            RefreshListView();

            // The path is folder + separator + box text, so "C:\Data" and "Book1.xlsx" give
            // "C:\Data\Book1.xlsx"; an empty box still gives a non-empty path ending in the
            // separator, which then fails the File.Exists check.
            string leftFile = currentLeftFolder + Path.DirectorySeparatorChar + txtBoxLeftFile.Text;
            string rightFile = currentRightFolder + Path.DirectorySeparatorChar + txtBoxRightFile.Text;

            if (AreFilesValid(leftFile, rightFile))
            {
                Cursor.Current = Cursors.WaitCursor;

                SpreadsheetGearCompare spreadsheetGearCompare = new SpreadsheetGearCompare();


                // Replaces any earlier results; the loop below adds one row per difference and
                // colours those on the sheets now shown.
                try
                {
                    differenceList = spreadsheetGearCompare.CompareWorkbooks(leftFile, rightFile);
                }
                catch (Exception ex)
                {
                    // A file that fails to open, such as a locked or damaged one, is reported
                    // instead of being shown as a comparison with no differences.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message, CompareFilesStrings.ProductNameLabel, MessageBoxButtons.OK);
                    return;
                }

                foreach (DifferenceCell cell in differenceList)
                {
                    AddItemToListView(cell);
                    AddDifferencesToViews(cell);
                }

                Cursor.Current = Cursors.Default;

                // One row was added per difference, so this count equals differenceList.Count.
                if (listViewDifferences.Items.Count == 0)
                    MessageBox.Show(CompareFilesStrings.NoDifferencesMessage, CompareFilesStrings.ProductNameLabel, MessageBoxButtons.OK);
                else
                {
                    HideInvisibleColumn();
                    // With currentDifferenceIndex at 0, a step of 0 simply shows the first
                    // difference in both views.
                    SetActiveCell(0);//set active cell on first diff for both left and right
                    RefreshDetailsBtn(0);

                }

                EnableButtons();
            }
        }

        /// <summary>
        /// Labels the detail button with the cell name at currentDifferenceIndex; differenceList
        /// must have an entry at that index.
        /// </summary>
        private void RefreshDetailsBtn(int step)
        {
            btnDetail.Text = differenceList[currentDifferenceIndex].Name;
        }

        /// <summary>
        /// Navigation needs at least two differences to have somewhere to move, while one is enough
        /// for the list toggle; with fewer than two, navigation is disabled again, so an earlier
        /// comparison does not leave it on for an empty list.
        /// </summary>
        private void EnableButtons()
        {
            if (differenceList.Count > 1)//if there are more than 1, enable Previous & Next
            {   
                btnPrevious.Enabled = true;
                btnNext.Enabled = true;
                grpBoxNavigate.Enabled = true;
            }
            else
                grpBoxNavigate.Enabled = false;

            if (differenceList.Count > 0)
                btnListDifferences.Enabled = true;//if there are results, enable List Differences button

        }

        /// <summary>
        /// Leaves an empty list, widths based on the current form width, and all flags false, ready
        /// for the rows of a new comparison to set them again.
        /// </summary>
        private void RefreshListView()
        {
            EmptyListView();
            
            //Reset column max widths since they change in FrmCompare_ResizeEnd and not when the form is initialized
            InitializeColumnWidths();
           
            //Initialize to False
            InitializeColumnVisibility();

        }

        private void EmptyListView()
        {
            listViewDifferences.Items.Clear();
        }

        private bool IsListViewEmpty()
        {
            return listViewDifferences.Items.Count == 0;
        }


        /// <summary>
        /// Colours a difference only when its sheet name matches the sheet shown in the left view;
        /// the right view is coloured at the same cell name on its own active sheet. Differences on
        /// other sheets get coloured when SetActiveWorksheet shows their sheet.
        /// </summary>
        private void AddDifferencesToViews(DifferenceCell cell)
        {
            
            if (cell.WorksheetName == workbookViewLeft.ActiveWorksheet.Name)
            {
                //left
                workbookViewLeft.GetLock();
                IRange leftRange = workbookViewLeft.ActiveWorksheet.Cells;

                // Name + ":" + Name makes a one-cell range, so B7 becomes "B7:B7".
                IInterior leftInterior = leftRange[cell.Name + ":" + cell.Name].Interior;
                SetCellColor(workbookViewLeft.ActiveWorksheet, leftInterior);
                workbookViewLeft.ReleaseLock();


                //right
                workbookViewRight.GetLock();
                IRange rightRange = workbookViewRight.ActiveWorksheet.Cells;

                IInterior rightInterior = rightRange[cell.Name + ":" + cell.Name].Interior;
                SetCellColor(workbookViewRight.ActiveWorksheet, rightInterior);
                workbookViewRight.ReleaseLock();
            }

        }

        /// <summary>
        /// Protection is lifted while the fill is set and turned back on afterward, so the sheet
        /// ends up protected as the Assign methods left it. Only the red, green and blue parts of
        /// the Settings colour are copied; its alpha is dropped.
        /// </summary>
        private void SetCellColor(IWorksheet worksheet, IInterior interior)
        {
            worksheet.ProtectContents = false;
            worksheet.WindowInfo.FreezePanes = false;

            System.Drawing.Color diffColor = CompareExcelFilesProject.Properties.Settings.Default.DifferencesColor;


            interior.Color = SpreadsheetGear.Color.FromArgb(diffColor.R, diffColor.G, diffColor.B);

            worksheet.ProtectContents = true;
        }


        
        /// <summary>
        /// Adds one row whose values follow the column order: sheet, cell, left value, left
        /// formula, spacer, right value, right formula, then the numeric difference, left minus
        /// right (10 and 7.5 give 2.5). Empty strings fill any column with no data, so every row
        /// keeps the same positions.
        /// </summary>
        private void AddItemToListView(DifferenceCell cell)
        {
            ListViewItem item = new ListViewItem();

            item.Text = cell.WorksheetName;
            item.SubItems.Add(cell.Name);

            item.SubItems.Add(cell.leftStringValue);
            AddLeftFormula(cell, item);

            item.SubItems.Add("");//Spacer column

            item.SubItems.Add(cell.rightStringValue);
            AddRightFormula(cell, item);

            //Add numeric difference
            if (cell.IsNumeric)
                item.SubItems.Add((cell.leftValue - cell.rightValue).ToString());
            else
                item.SubItems.Add("");


            listViewDifferences.Items.Add(item);

            // Records which columns this row filled, so HideInvisibleColumn can shrink pairs that
            // stayed empty across every row.
            RefreshColumnVisibility(item);

        }

        /// <summary>
        /// Always adds exactly one value, blank when there is no formula, so the columns after it
        /// keep their positions.
        /// </summary>
        private void AddLeftFormula(DifferenceCell cell, ListViewItem item)
        {

            if (cell.IsFormula)
                item.SubItems.Add(cell.leftFormula);
            else
                item.SubItems.Add("");//blank    
        }

        /// <summary>
        /// Right-hand counterpart of AddLeftFormula, with the same one-value rule.
        /// </summary>
        private void AddRightFormula(DifferenceCell cell, ListViewItem item)
        {

            if (cell.IsFormula)
                item.SubItems.Add(cell.rightFormula);
            else
                item.SubItems.Add("");//blank    
        }

        /// <summary>
        /// Flags are only set here and cleared only by InitializeColumnVisibility, so a column
        /// counts as filled if any row so far had text in it. With seven columns the loop checks
        /// indexes 0 to 6.
        /// </summary>
        private void RefreshColumnVisibility(ListViewItem item)
        {
            for (int i = 0; i < listViewDifferences.Columns.Count; i++)       
                if(item.SubItems[i].Text.Length > 0)
                    IsColumnVisible[i] = true;

        }

        private void InitializeColumnVisibility()
        {
            for (int i = 0; i < listViewDifferences.Columns.Count; i++)
                IsColumnVisible[i] = false;

        }


        /// <summary>
        /// Sizes the seven columns as fixed shares of the form width, 81 percent in all; on a
        /// 1000-pixel form the formula columns get 200 each. Math.Ceiling rounds up, so 4 percent
        /// of 1010 (40.4) becomes 41.
        /// </summary>
        public void InitializeColumnWidths()
        {
            
            int formWidth = this.Width;

            listViewDifferences.Columns[0].Width = (int)Math.Ceiling(formWidth * .07);//clHeadSheetName width
            listViewDifferences.Columns[1].Width = (int)Math.Ceiling(formWidth * .04);//clHeadCellRange width
            listViewDifferences.Columns[2].Width = (int)Math.Ceiling(formWidth * .12);//clHeadLeftValue
            listViewDifferences.Columns[3].Width = (int)Math.Ceiling(formWidth * .20);//clHeadLeftFormula
            listViewDifferences.Columns[4].Width = (int)Math.Ceiling(formWidth * .06);//clHeadSeparator
            listViewDifferences.Columns[5].Width = (int)Math.Ceiling(formWidth * .12);//clHeadRightValue
            listViewDifferences.Columns[6].Width = (int)Math.Ceiling(formWidth * .20);//clHeadRightFormula

        }
            

        /// <summary>
        /// If no row had a left or right value, the value columns shrink to 1 pixel and the formula
        /// columns each take 40 percent of the form width; if no row had a formula, the reverse.
        /// When both hold, the second block runs last, so values end at 40 percent and formulas at
        /// 1 pixel. The checks do not use the loop index, so every pass sets the same widths.
        /// </summary>
        private void HideInvisibleColumn()
        {
            int formWidth = this.Width;
            for(int i = 0; i < listViewDifferences.Columns.Count; i++)
            {

                //if left and right values are empty
                if(!IsColumnVisible[2] && !IsColumnVisible[5])
                {
                    listViewDifferences.Columns[2].Width = 1;
                    listViewDifferences.Columns[5].Width = 1;
                    listViewDifferences.Columns[3].Width = (int)Math.Ceiling(formWidth * .40);//clHeadLeftFormula
                    listViewDifferences.Columns[6].Width = (int)Math.Ceiling(formWidth * .40);//clHeadRightFormula
                }

                if(!IsColumnVisible[3] && !IsColumnVisible[6])
                {
                    listViewDifferences.Columns[3].Width = 1;
                    listViewDifferences.Columns[6].Width = 1;
                    listViewDifferences.Columns[2].Width = (int)Math.Ceiling(formWidth * .40);//clHeadLeftValue
                    listViewDifferences.Columns[5].Width = (int)Math.Ceiling(formWidth * .40);//clHeadRightValue

                }

            }

            listViewDifferences.Refresh();
            
        }



        /// <summary>
        /// Checks in this order and shows a message only for the first failure, returning false; it
        /// returns true only when both files exist.
        /// </summary>
        private bool AreFilesValid(string leftFile, string rightFile)
        {
            Boolean areFilesValid = false;

            if (leftFile.Length == 0)
                MessageBox.Show(CompareFilesStrings.SelectLeftWarning, CompareFilesStrings.ProductNameLabel, MessageBoxButtons.OK);
            else if (rightFile.Length == 0)
                MessageBox.Show(CompareFilesStrings.SelectRightWarning, CompareFilesStrings.ProductNameLabel, MessageBoxButtons.OK);
            else if (!File.Exists(leftFile))
                MessageBox.Show(CompareFilesStrings.CantFindMessage+ leftFile + CompareFilesStrings.SelectLeft, CompareFilesStrings.ProductNameLabel, MessageBoxButtons.OK);
            else if (!File.Exists(rightFile))
                MessageBox.Show(CompareFilesStrings.CantFindMessage + rightFile + CompareFilesStrings.SelectRight, CompareFilesStrings.ProductNameLabel, MessageBoxButtons.OK);
            else
                areFilesValid = true;
            return areFilesValid;
        }





        /// <summary>
        /// If either saved folder is empty, both sides start at the desktop; otherwise the saved
        /// folders are restored and shown. In the first case the labels stay blank, and the browse
        /// handlers pass the desktop to the dialogs.
        /// </summary>
        private void frmCompare_Load(object sender, EventArgs e)
        {
            InitializeColumnWidths();

            //Both boxes start with the watermark, in grey, until a file is chosen
            txtBoxLeftFile.Text = txtBoxRightFile.Text = RemoveNonAlpha(CompareFilesStrings.FilenameWatermark);
            txtBoxLeftFile.ForeColor = txtBoxRightFile.ForeColor = System.Drawing.Color.Gray;

            if (Settings.Default.currentRightFolder.Length == 0 || Settings.Default.currentLeftFolder.Length == 0)
            {
                currentRightFolder = PathUtils.GetDesktopPath();
                currentLeftFolder = currentRightFolder;
            }
            else
            {
                //Restore currentFolders from last session
                currentRightFolder = Settings.Default.currentRightFolder;
                currentLeftFolder = Settings.Default.currentLeftFolder;
                RefreshRight();
                RefreshLeft();
            }

        }

        /// <summary>
        /// Keeps the dialog start folder and the folder label in step with currentLeftFolder; call
        /// it after that field changes.
        /// </summary>
        private void RefreshLeft()
        {
            dlgLeftFile.InitialDirectory = currentLeftFolder;
            lblFolderLeft.Text = PathUtils.GetDisplayablePath(currentLeftFolder);
        }

        /// <summary>
        /// Right-hand counterpart of RefreshLeft, driven by currentRightFolder.
        /// </summary>
        private void RefreshRight()
        {
            dlgRightFile.InitialDirectory = currentRightFolder;
            lblFolderRight.Text = PathUtils.GetDisplayablePath(currentRightFolder);
        }

 

        /// <summary>
        /// Saving here makes this session's folders the start folders next time; frmCompare_Load
        /// reads them back.
        /// </summary>
        private void frmCompare_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Put currentFolders in Settings so we can use them on the next run.
            Settings.Default.currentRightFolder = currentRightFolder;
            Settings.Default.currentLeftFolder = currentLeftFolder;
            //Mono stores a setting still at its default as empty, so the colour is set before saving
            Settings.Default.DifferencesColor = Settings.Default.DifferencesColor;

            Settings.Default.Save();

        }

        /// <summary>
        /// All seven widths are recomputed from the new form width, which undoes any shrinking by
        /// HideInvisibleColumn until the next Compare.
        /// </summary>
        private void frmCompare_ResizeEnd(object sender, EventArgs e)
        {
            InitializeColumnWidths();
            listViewDifferences.Refresh();
        }

        #region Drag and Drop File
        /// <summary>
        /// Shows the copy effect only when the dragged data holds files; any other data gets no
        /// drop effect.
        /// </summary>
        private void txtBoxLeftFile_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;

        }

        private void txtBoxRightFile_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Chooses the first dropped file, as the Browse buttons do.
        /// </summary>
        private void txtBoxLeftFile_DragDrop(object sender, DragEventArgs e)
        {
            AssignLeftFile(((string[])e.Data.GetData(DataFormats.FileDrop))[0]);
        }

        private void txtBoxRightFile_DragDrop(object sender, DragEventArgs e)
        {
            AssignRightFile(((string[])e.Data.GetData(DataFormats.FileDrop))[0]);
        }
        #endregion Drag and Drop File

        #region Save & Populate SideBar with Active cells

        private void toolStripAbout_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }

        private void toolStripSaveAs_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each click swaps the sheet views and their split container with the list view, and
        /// toggles the navigation box, so only one display mode shows at a time. The button text
        /// then names the mode the next click switches to. The designer starts the list view
        /// hidden, so the first click shows the list.
        /// </summary>
        private void btnSummary_Click(object sender, EventArgs e)
        {
            workbookViewLeft.Visible = !workbookViewLeft.Visible;
            workbookViewRight.Visible = !workbookViewRight.Visible;

            listViewDifferences.Visible = !listViewDifferences.Visible;
            splitContainer1.Visible = !splitContainer1.Visible;

            grpBoxNavigate.Visible = !grpBoxNavigate.Visible;

            if (btnListDifferences.Text == "List Differences")
                btnListDifferences.Text = "View Sheets";
            else
                btnListDifferences.Text = "List Differences";

        }

        /// <summary>
        /// Moves currentDifferenceIndex by step (+1, -1 or 0) when the target stays in range and
        /// shows that difference. Otherwise the index stays and the button pointing past the end is
        /// disabled. Both buttons are re-enabled first, so moving back from the end enables Next
        /// again. With 3 differences at index 2, step +1 targets 3, which equals the count, so Next
        /// is disabled and the index stays 2.
        /// </summary>
        private void SetActiveCell(int step)
        {
            if (differenceList.Count != 0)
            {
                btnNext.Enabled = true;
                btnPrevious.Enabled = true;
                int targetIndex = currentDifferenceIndex + step;

                if (targetIndex < differenceList.Count && targetIndex > -1)
                {
                    currentDifferenceIndex = currentDifferenceIndex + step;
                    SetActive();
                }
                else
                {
                    if (targetIndex == differenceList.Count)
                        btnNext.Enabled = false;
                    if (targetIndex < 0)
                        btnPrevious.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The label is read after the move, so it still shows the same cell when the move was out
        /// of range.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            SetActiveCell(1);
            btnDetail.Text = differenceList[currentDifferenceIndex].Name;
        }
        /// <summary>
        /// Switches each view's sheet before activating the cell, because SetActiveCell looks the
        /// cell name up on the active worksheet.
        /// </summary>
        private void SetActive()
        {
                SetActiveWorksheet(workbookViewLeft, differenceList[currentDifferenceIndex].WorksheetName);
                SetActiveCell(workbookViewLeft, differenceList[currentDifferenceIndex].Name);

                SetActiveWorksheet(workbookViewRight, differenceList[currentDifferenceIndex].WorksheetName);
                SetActiveCell(workbookViewRight, differenceList[currentDifferenceIndex].Name);
            
        }

        /// <summary>
        /// Does nothing when the sheet is already shown. Otherwise it switches by name under the
        /// lock and, once both views show the same sheet, recolours through AddDifferencesToViews,
        /// which colours only entries on the left view's active sheet.
        /// </summary>
        private void SetActiveWorksheet(WorkbookView workbookView, string worksheetName)
        {
            if(workbookView.ActiveSheet.Name != worksheetName)
            {
                workbookView.GetLock();
                IWorksheets worksheets = workbookView.ActiveWorkbook.Worksheets;
                workbookView.ActiveWorksheet = worksheets[worksheetName];
                workbookView.ReleaseLock();


                foreach (DifferenceCell cell in differenceList)
                    if (workbookViewLeft.ActiveSheet.Name == workbookViewRight.ActiveSheet.Name)
                        AddDifferencesToViews(cell);
            }
        }


        /// <summary>
        /// Activates the named cell on the view's current sheet, under the view's lock; it relies
        /// on SetActiveWorksheet having run first.
        /// </summary>
        private void SetActiveCell(WorkbookView workbookView, string cellName)
        {

            workbookView.GetLock();

            IWorksheet worksheet = workbookView.ActiveWorksheet;
            worksheet.Cells[cellName].Activate();

            workbookView.ReleaseLock();
        }

        /// <summary>
        /// Mirrors btnNext_Click with a step of -1.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            SetActiveCell(-1);
            btnDetail.Text = differenceList[currentDifferenceIndex].Name;
        }

        #endregion Save & Populate SideBar with Active cells



        /// <summary>
        /// Shows the options dialog modally; SetCellColor reads the colour from Settings on every
        /// call, so a colour stored there applies the next time cells are coloured.
        /// </summary>
        private void toolStripOptions_Click(object sender, EventArgs e)
        {
            frmOptions frmOptions = new frmOptions();
            frmOptions.ShowDialog();
        }

        /// <summary>
        /// Returns the first difference with this cell name on the sheet shown in the left view, or
        /// null if none matches; any later duplicates are ignored.
        /// </summary>
        private DifferenceCell GetDifferenceCell(string range)
        {
            //Select Difference cell that match range and sheet name
            DifferenceCell found = (from x in differenceList where (x.Name == range) && (x.WorksheetName == workbookViewLeft.ActiveSheet.Name) select x).FirstOrDefault();
            return found;
        }

        /// <summary>
        /// Keeps the text before the first colon and strips dollar signs, so "$B$7:$B$7" becomes
        /// "B7". A colon at position 0 is not treated as a separator, so the whole string is kept.
        /// </summary>
        private string FormatCellAddress(string cellAddress)
        {
            string outputString = "";

            int firstColon = cellAddress.IndexOf(":");
            if (firstColon > 0)
                outputString = cellAddress.Substring(0, firstColon);
            else
                outputString = cellAddress;

            outputString = outputString.Replace("$", string.Empty);    //remove dollar

            return outputString;
        }

        /// <summary>
        /// Does nothing until a comparison has produced a list. The entry comes from
        /// GetDifferenceCell, so it must match the current cell name on the left view's active
        /// sheet, otherwise no dialog opens. The left view stays locked while the modal dialog is
        /// open.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (differenceList != null) {
                workbookViewLeft.GetLock();

                DifferenceCell diff = GetDifferenceCell(FormatCellAddress(differenceList[currentDifferenceIndex].Name));

                if (diff != null)
                {
                    frmDifferenceDetails frmDifferenceDetails = new frmDifferenceDetails();
                    frmDifferenceDetails.differenceCell = diff;
                    frmDifferenceDetails.ShowDialog();
                }
                workbookViewLeft.ReleaseLock();
            }
        }

    }
}
