/*
 * Opens two workbooks and collects every cell whose shown text or formula differs between the
 * sheets at the same position. CompareWorkbooks opens both files, pairs their worksheets and
 * passes each pair to CompareWorksheet. CompareWorksheet turns each mismatch into a DifferenceCell
 * through CreateDifferenceCell. All results go into one list in sheet order, and a file that fails
 * to open passes its error on to the caller.
 */
using System;
using System.Collections.Generic;

namespace CompareExcelFilesProject
{
    class SpreadsheetGearCompare
    {
        public SpreadsheetGearCompare()
        {
        }

        /// <summary>
        /// Sheets are matched by index, not by name: with 3 sheets on the left and 5 on the right,
        /// only indexes 0 to 2 are compared.
        /// </summary>
        public List<DifferenceCell> CompareWorkbooks(string leftFile, string rightFile)
        {
            int SheetsToCompare = 0;
            SpreadsheetGearWrapper leftWorkbook = null, rightWorkbook = null;
            List<DifferenceCell> totalDifferences = new List<DifferenceCell>();

            //Open Files sent as parameters
            leftWorkbook = CreateWorkbook(leftFile);
            // A file that fails to open throws, so the right file is not opened after a bad left
            // one.
            if (leftWorkbook != null)
                rightWorkbook = CreateWorkbook(rightFile);

            if (leftWorkbook != null && rightWorkbook != null)
            {
                if (leftWorkbook.SheetsCount < rightWorkbook.SheetsCount)
                    SheetsToCompare = leftWorkbook.SheetsCount;
                else
                    SheetsToCompare = rightWorkbook.SheetsCount;


                List<DifferenceCell> sheetDifferences;

                //Compare only as many worksheets as the one with less
                for (int i = 0; i < SheetsToCompare; i++)
                {
                    if ((leftWorkbook.Sheet(i) != null) && (rightWorkbook.Sheet(i) != null))
                    {
                        sheetDifferences = CompareWorksheet(leftWorkbook.Sheet(i), rightWorkbook.Sheet(i));
                        totalDifferences.AddRange(sheetDifferences);
                    }

                }
            }

            return totalDifferences;
        }


        /// <summary>
        /// For each row and column a cell is created in both, left and right excel workbooks.
        /// Each cell is analized and its difference is detected.
        /// </summary>
        /// <param name="leftWorksheet"></param>
        /// <param name="rightWorksheet"></param>
        /// <returns></returns>
        private List<DifferenceCell> CompareWorksheet(SpreadsheetGearWorksheet leftWorksheet, SpreadsheetGearWorksheet rightWorksheet)
        {
            int MaxRow = Math.Max(leftWorksheet.FirstRow() + leftWorksheet.RowCount, rightWorksheet.FirstRow() + rightWorksheet.RowCount);
            // Bounds reach the end of the larger used range of the two sheets, plus 20 extra
            // columns, and the loops start at 0. For used ranges ending at D10 on the left and
            // B12 on the right, cells A1 through X12 are visited, which is 24 columns.
            int MaxCol = Math.Max(leftWorksheet.FirstColumn() + leftWorksheet.ColumnCount, rightWorksheet.FirstColumn() + rightWorksheet.ColumnCount) + 20;  

            SpreadsheetGearCell leftCurrentCell, rightCurrentCell;

            List<DifferenceCell> differences = new List<DifferenceCell>();

            for (int col = 0; col < MaxCol; col++)
                for (int row = 0; row < MaxRow; row++)
                {
                    leftCurrentCell = new SpreadsheetGearCell(leftWorksheet, row, col);
                    rightCurrentCell = new SpreadsheetGearCell(rightWorksheet, row, col);

                    // A pair is skipped when either cell could not be fetched, because the cell
                    // wrapper stores null after any exception.
                    if (leftCurrentCell.currentCell != null && rightCurrentCell.currentCell != null)
                    {
                        if ((leftCurrentCell.StringValue() != rightCurrentCell.StringValue()) || (leftCurrentCell.Formula() != rightCurrentCell.Formula()))
                        {
                            differences.Add(CreateDifferenceCell(leftCurrentCell, rightCurrentCell));
                        }

                    }
                }
            return differences;
        }


        private DifferenceCell CreateDifferenceCell(SpreadsheetGearCell leftCell, SpreadsheetGearCell rightCell)
        {
            // The address, sheet name and the formula and numeric flags come from the left cell
            // only, while both sides supply their formula, decimal value and shown text.
            return new DifferenceCell()
            {
                IsFormula = leftCell.IsFormula(),
                Name = leftCell.Name(),
                WorksheetName = leftCell.WorksheetName(),
                IsNumeric = leftCell.IsNumeric(),

                leftFormula = leftCell.Formula(),
                leftValue = leftCell.Value(),
                leftStringValue = leftCell.StringValue(),

                rightFormula = rightCell.Formula(),
                rightValue = rightCell.Value(),
                rightStringValue = rightCell.StringValue()
            };

        }

        /// <summary>
        /// Any exception while opening is passed on to the caller.
        /// </summary>
        private SpreadsheetGearWrapper CreateWorkbook(string file)
        {
            return new SpreadsheetGearWrapper(file);
        }


        /// <summary>
        /// Writes the opened file as CSV to coco.csv, which is resolved against the current working
        /// directory.
        /// </summary>
        public void SaveAsCSV(string file)
        {
            SpreadsheetGearWrapper workBook = CreateWorkbook(file);
            workBook.SaveAsCSV("coco.csv");

        }

    }
}
