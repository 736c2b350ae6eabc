/*
 * Wraps one cell fetched by zero-based row and column, and reads its shown text, formula, address,
 * sheet name and value. Every reader except IsNull dereferences currentCell, so callers check for
 * null first, as CompareWorksheet does.
 */
using System;
using System.Linq;

namespace CompareExcelFilesProject
{
    class SpreadsheetGearCell
    {
        public SpreadsheetGear.IRange currentCell { get; set; }

        public SpreadsheetGearCell(SpreadsheetGearWorksheet worksheet, int row, int column)
        {
            // Any exception while fetching the cell leaves currentCell null instead of being
            // thrown to the caller.
            try
            {
                this.currentCell = worksheet.worksheet.Cells[row, column];
            }
            catch
            {
                this.currentCell = null;
            }
        }


        public Boolean IsNull()
        {
            return (this.currentCell == null);
        }


        /// <summary>
        /// A cell is considered numeric if its numeric value can be converted to a decimal
        /// </summary>
        /// <returns></returns>
        public Boolean IsNumeric()
        {
            decimal result;

            // A null value becomes an empty string, which fails to parse, so a cell holding it is
            // not numeric.
            return decimal.TryParse(Convert.ToString(currentCell.Value), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out result);
        }


        public Boolean IsFormula()
        {
            return this.currentCell.HasFormula;
        }

        public string StringValue()
        {
            return this.currentCell.Text;
        }

        public string WorksheetName()
        {
            return this.currentCell.Worksheet.Name;
        }


        public string Name()
        {

            // An absolute A1 address such as $C$7 has its dollar signs removed, which gives C7.
            string address = this.currentCell.GetAddress(true, true, SpreadsheetGear.ReferenceStyle.A1, false, null);

            return address.Replace("$", string.Empty);
        }


        public string Formula()
        {
            return this.currentCell.Formula;
        }

        public decimal Value()
        {

            decimal result;

            // When parsing fails, TryParse leaves result at 0, so text such as "abc" gives 0, the
            // same as a real zero. IsNumeric tells the two cases apart.
            decimal.TryParse(Convert.ToString(currentCell.Value), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out result);

            return result;

        }

    }
}
