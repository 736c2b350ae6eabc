/*
 * Stand-in for the commercial SpreadsheetGear component: the workbook, worksheet and range behind
 * its interfaces, reading an NPOI workbook. Each sheet keeps one Worksheet object, so the fill
 * colours, protection and active cell set on it stay.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace SpreadsheetGear
{
    class Workbook : IWorkbook, IWorksheets
    {
        internal static readonly DataFormatter formatter = new DataFormatter();
        internal readonly NPOI.SS.UserModel.IWorkbook book;
        internal readonly IFormulaEvaluator evaluator;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal Workbook(NPOI.SS.UserModel.IWorkbook book)
        {
            this.book = book;
            evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
            for (int i = 0; i < book.NumberOfSheets; i++)
                sheets.Add(new Worksheet(this, book.GetSheetAt(i)));
        }

        /// <summary>
        /// An empty workbook with one sheet, "Sheet1", as a new view shows.
        /// </summary>
        internal static Workbook CreateEmpty()
        {
            XSSFWorkbook book = new XSSFWorkbook();
            book.CreateSheet("Sheet1");
            return new Workbook(book);
        }

        internal Worksheet ActiveWorksheet
        {
            get { return sheets[book.ActiveSheetIndex]; }
        }

        public IWorksheets Worksheets
        {
            get { return this; }
        }

        public int Count
        {
            get { return sheets.Count; }
        }

        public IWorksheet this[int index]
        {
            get { return sheets[index]; }
        }

        public IWorksheet this[string name]
        {
            get { return sheets.FirstOrDefault(s => string.Equals(s.Name, name, System.StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>
        /// Writes the active sheet's shown text from A1 to the end of its used range as CSV.
        /// </summary>
        public void SaveAs(string file, FileFormat format)
        {
            Worksheet sheet = ActiveWorksheet;
            Range used = (Range)sheet.UsedRange;
            using (StreamWriter writer = new StreamWriter(file))
            {
                for (int row = 0; row <= used.lastRow; row++)
                {
                    List<string> fields = new List<string>();
                    for (int col = 0; col <= used.lastColumn; col++)
                    {
                        string text = sheet.Cells[row, col].Text;
                        if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                            text = "\"" + text.Replace("\"", "\"\"") + "\"";
                        fields.Add(text);
                    }
                    writer.WriteLine(string.Join(",", fields));
                }
            }
        }
    }

    class Worksheet : IWorksheet, IShapes, IWorksheetWindowInfo
    {
        internal readonly Workbook workbook;
        internal readonly ISheet sheet;
        internal readonly Dictionary<(int, int), Color> fills = new Dictionary<(int, int), Color>();
        internal int activeRow, activeColumn;

        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            this.workbook = workbook;
            this.sheet = sheet;
        }

        public string Name
        {
            get { return sheet.SheetName; }
        }

        public IRange Cells
        {
            get { return new Range(this, 0, 0, SpreadsheetVersion.EXCEL2007.LastRowIndex, SpreadsheetVersion.EXCEL2007.LastColumnIndex); }
        }

        /// <summary>
        /// The rectangle holding every stored cell; A1 alone for an empty sheet.
        /// </summary>
        public IRange UsedRange
        {
            get
            {
                int firstRow = -1, lastRow = 0, firstColumn = int.MaxValue, lastColumn = 0;
                foreach (IRow row in sheet)
                {
                    if (row.FirstCellNum < 0)
                        continue;
                    if (firstRow < 0)
                        firstRow = row.RowNum;
                    lastRow = row.RowNum;
                    firstColumn = System.Math.Min(firstColumn, row.FirstCellNum);
                    lastColumn = System.Math.Max(lastColumn, row.LastCellNum - 1);
                }
                if (firstRow < 0)
                    return new Range(this, 0, 0, 0, 0);
                return new Range(this, firstRow, firstColumn, lastRow, lastColumn);
            }
        }

        public IShapes Shapes
        {
            get { return this; }
        }

        int IShapes.Count
        {
            get
            {
                XSSFDrawing drawing = sheet.DrawingPatriarch as XSSFDrawing;
                if (drawing != null)
                    return drawing.GetShapes().Count;
                HSSFPatriarch patriarch = sheet.DrawingPatriarch as HSSFPatriarch;
                return patriarch == null ? 0 : patriarch.Children.Count;
            }
        }

        public bool ProtectContents { get; set; }

        public IWorksheetWindowInfo WindowInfo
        {
            get { return this; }
        }

        /// <summary>
        /// Setting this only stores the flag and freezes nothing, unlike SpreadsheetGear, where
        /// setting it freezes the window's panes.
        /// </summary>
        public bool FreezePanes { get; set; }
    }

    class Range : IRange, IInterior
    {
        private readonly Worksheet worksheet;
        internal readonly int row, column, lastRow, lastColumn;

        internal Range(Worksheet worksheet, int row, int column, int lastRow, int lastColumn)
        {
            this.worksheet = worksheet;
            this.row = row;
            this.column = column;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        private ICell Cell
        {
            get
            {
                IRow sheetRow = worksheet.sheet.GetRow(row);
                return sheetRow == null ? null : sheetRow.GetCell(column);
            }
        }

        public IRange this[int row, int column]
        {
            get { return new Range(worksheet, this.row + row, this.column + column, this.row + row, this.column + column); }
        }

        /// <summary>
        /// An A1 address such as "B7" or "B7:C9", relative to this range's top-left cell.
        /// </summary>
        public IRange this[string address]
        {
            get
            {
                CellRangeAddress cells = CellRangeAddress.ValueOf(address);
                return new Range(worksheet, row + cells.FirstRow, column + cells.FirstColumn, row + cells.LastRow, column + cells.LastColumn);
            }
        }

        public int RowCount
        {
            get { return lastRow - row + 1; }
        }

        public int ColumnCount
        {
            get { return lastColumn - column + 1; }
        }

        public int Row
        {
            get { return row; }
        }

        public int Column
        {
            get { return column; }
        }

        public string Text
        {
            get
            {
                ICell cell = Cell;
                return cell == null ? "" : Workbook.formatter.FormatCellValue(cell, worksheet.workbook.evaluator);
            }
        }

        /// <summary>
        /// "=" and the formula, else the entered value as text; "" when empty.
        /// </summary>
        public string Formula
        {
            get
            {
                ICell cell = Cell;
                if (cell == null)
                    return "";
                switch (cell.CellType)
                {
                    case CellType.Formula:
                        return "=" + cell.CellFormula;
                    case CellType.Numeric:
                        return cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
                    case CellType.String:
                        return cell.StringCellValue;
                    case CellType.Boolean:
                        return cell.BooleanCellValue ? "TRUE" : "FALSE";
                    default:
                        return Workbook.formatter.FormatCellValue(cell);
                }
            }
        }

        public bool HasFormula
        {
            get
            {
                ICell cell = Cell;
                return cell != null && cell.CellType == CellType.Formula;
            }
        }

        /// <summary>
        /// A double, string, bool or null; a formula gives its computed result.
        /// </summary>
        public object Value
        {
            get
            {
                ICell cell = Cell;
                CellValue value = cell == null ? null : worksheet.workbook.evaluator.Evaluate(cell);
                if (value == null)
                    return null;
                switch (value.CellType)
                {
                    case CellType.Numeric:
                        return value.NumberValue;
                    case CellType.String:
                        return value.StringValue;
                    case CellType.Boolean:
                        return value.BooleanValue;
                    // An error result comes back as its text, such as "#DIV/0!", unlike
                    // SpreadsheetGear, which returns a ValueError value for a cell in error.
                    case CellType.Error:
                        return FormulaError.ForInt(value.ErrorValue).String;
                    default:
                        return null;
                }
            }
        }

        public IWorksheet Worksheet
        {
            get { return worksheet; }
        }

        public IInterior Interior
        {
            get { return this; }
        }

        Color IInterior.Color
        {
            get
            {
                Color color;
                worksheet.fills.TryGetValue((row, column), out color);
                return color;
            }
            // The colour lands only in the worksheet's fills dictionary and never in the NPOI
            // cells' styles, so unlike SpreadsheetGear, where setting the interior colour changes
            // each cell's own format, the workbook's formatting stays as it was read.
            set
            {
                for (int r = row; r <= lastRow; r++)
                    for (int c = column; c <= lastColumn; c++)
                        worksheet.fills[(r, c)] = value;
            }
        }

        /// <summary>
        /// Only the A1 form is built: referenceStyle, external and relativeTo are ignored, so no
        /// sheet or workbook name is ever added, unlike SpreadsheetGear, where external set to true
        /// puts them in front of the address.
        /// </summary>
        public string GetAddress(bool rowAbsolute, bool columnAbsolute, ReferenceStyle referenceStyle, bool external, IRange relativeTo)
        {
            string address = new CellReference(row, column, rowAbsolute, columnAbsolute).FormatAsString();
            if (lastRow != row || lastColumn != column)
                address += ":" + new CellReference(lastRow, lastColumn, rowAbsolute, columnAbsolute).FormatAsString();
            return address;
        }

        public void Activate()
        {
            worksheet.activeRow = row;
            worksheet.activeColumn = column;
        }
    }
}
