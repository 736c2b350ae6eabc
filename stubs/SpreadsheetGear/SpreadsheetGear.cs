/*
 * Stand-in for the commercial SpreadsheetGear component: the members this project calls, and no
 * others. Workbooks are read through NPOI; rows and columns are zero-based.
 */
using System.IO;
using NPOI.SS.UserModel;

namespace SpreadsheetGear
{
    /// <summary>
    /// This enum names only CSV, while SpreadsheetGear's FileFormat also names workbook formats
    /// such as OpenXMLWorkbook and Excel8.
    /// </summary>
    public enum FileFormat { CSV }

    public enum ReferenceStyle { A1 }

    public struct Color
    {
        internal readonly System.Drawing.Color value;

        private Color(System.Drawing.Color value)
        {
            this.value = value;
        }

        public static Color FromArgb(int red, int green, int blue)
        {
            return new Color(System.Drawing.Color.FromArgb(red, green, blue));
        }
    }

    public static class Factory
    {
        /// <summary>
        /// Reads a .xls, .xlsx or .xlsm file into memory, so no file handle stays open.
        /// </summary>
        public static IWorkbook GetWorkbook(string file)
        {
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(file)))
            {
                return new Workbook(WorkbookFactory.Create(stream));
            }
        }
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        void SaveAs(string file, FileFormat format);
    }

    public interface IWorksheets
    {
        int Count { get; }
        IWorksheet this[int index] { get; }
        IWorksheet this[string name] { get; }
    }

    public interface IWorksheet
    {
        string Name { get; }
        IRange Cells { get; }
        IRange UsedRange { get; }
        IShapes Shapes { get; }
        bool ProtectContents { get; set; }
        IWorksheetWindowInfo WindowInfo { get; }
    }

    public interface IShapes
    {
        int Count { get; }
    }

    public interface IWorksheetWindowInfo
    {
        bool FreezePanes { get; set; }
    }

    public interface IRange
    {
        IRange this[int row, int column] { get; }
        IRange this[string address] { get; }
        int RowCount { get; }
        int ColumnCount { get; }
        int Row { get; }
        int Column { get; }
        string Text { get; }
        string Formula { get; }
        bool HasFormula { get; }
        object Value { get; }
        IWorksheet Worksheet { get; }
        IInterior Interior { get; }
        string GetAddress(bool rowAbsolute, bool columnAbsolute, ReferenceStyle referenceStyle, bool external, IRange relativeTo);
        void Activate();
    }

    public interface IInterior
    {
        Color Color { get; set; }
    }
}
