/*
 * Wraps one SpreadsheetGear worksheet and reports the size, first row and column of its used range and
 * its shape count. Cells are read through the public worksheet field.
 */
namespace CompareExcelFilesProject
{
    class SpreadsheetGearWorksheet
    {
        public SpreadsheetGear.IWorksheet worksheet;

        public SpreadsheetGearWorksheet(SpreadsheetGear.IWorksheet theWorksheet)
        {
            worksheet = theWorksheet;
        }

        public int RowCount
        {
            get { return worksheet.UsedRange.RowCount; }
        }

        public int ColumnCount
        {
            get { return  worksheet.UsedRange.ColumnCount; }
        }

        public int FirstRow()
        {
            return worksheet.UsedRange.Row;
        }

        public int FirstColumn()
        {
            return worksheet.UsedRange.Column;
        }

        public int ChartCount()
        {
            return worksheet.Shapes.Count;
        }
    }
}
