/*
 * Holds one SpreadsheetGear workbook opened from a file path and gives the comparer its sheet
 * count, access to sheets by position and CSV export.
 */
namespace CompareExcelFilesProject
{
    class SpreadsheetGearWrapper
    {
        SpreadsheetGear.IWorkbook workbook;

        public SpreadsheetGearWrapper(string workbookFile)
        {
            workbook = SpreadsheetGear.Factory.GetWorkbook(workbookFile);
        }


        public void SaveAsCSV(string csvFile)
        {
            workbook.SaveAs(csvFile, SpreadsheetGear.FileFormat.CSV);
        }


        public void View()
        {
        }


        public int SheetsCount
        {
            get { return workbook.Worksheets.Count; }
        }

        /// <summary>
        /// Each call builds a new wrapper around the sheet at this zero-based index.
        /// </summary>
        public SpreadsheetGearWorksheet Sheet(int sheetIndex)
        {
            return new SpreadsheetGearWorksheet(workbook.Worksheets[sheetIndex]);
        }




    }
}
