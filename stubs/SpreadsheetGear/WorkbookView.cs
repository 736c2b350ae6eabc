/*
 * Stand-in for the commercial SpreadsheetGear component's WorkbookView and FormulaBar, a plain
 * replacement for its renderer: the view draws the active sheet as a grid of shown text and fill
 * colours with the active cell outlined, and its formula bar shows that cell's address and
 * formula.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NPOI.SS.Util;

namespace SpreadsheetGear.Windows.Forms
{
    public class FormulaBar : TextBox
    {
        public FormulaBar()
        {
            // This stub's formula bar is always read-only and only shows what the view writes into
            // it, while SpreadsheetGear's FormulaBar lets the user edit the active cell's
            // contents.
            ReadOnly = true;
        }
    }

    public class WorkbookView : Control
    {
        private const int HeaderWidth = 40, CellWidth = 80, CellHeight = 20;
        private readonly object workbookLock = new object();
        private Workbook workbook = Workbook.CreateEmpty();
        private Worksheet worksheet;

        public WorkbookView()
        {
            worksheet = workbook.ActiveWorksheet;
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// This stub stores the value but never reads it, so it changes nothing; in SpreadsheetGear
        /// it decides whether the user can run edit commands in the view.
        /// </summary>
        public bool AllowEditCommands { get; set; }

        public FormulaBar FormulaBar { get; set; }

        public string WorkbookSetState { get; set; }

        public IWorkbook ActiveWorkbook
        {
            get { return workbook; }
            set
            {
                workbook = (Workbook)value;
                ActiveWorksheet = workbook.ActiveWorksheet;
            }
        }

        public IWorksheet ActiveWorksheet
        {
            get { return worksheet; }
            set
            {
                worksheet = (Worksheet)value;
                Invalidate();
            }
        }

        public IWorksheet ActiveSheet
        {
            get { return worksheet; }
        }

        public void GetLock()
        {
            Monitor.Enter(workbookLock);
        }

        /// <summary>
        /// Ends a change to the workbook, so the view and its formula bar show it.
        /// </summary>
        public void ReleaseLock()
        {
            Monitor.Exit(workbookLock);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int columns = (Width - HeaderWidth) / CellWidth + 1, rows = Height / CellHeight;
            // Scrolls just far enough to keep the active cell in sight.
            int firstRow = Math.Max(0, worksheet.activeRow - rows + 2), firstColumn = Math.Max(0, worksheet.activeColumn - columns + 2);
            IRange cells = worksheet.Cells;

            g.FillRectangle(SystemBrushes.Control, 0, 0, Width, CellHeight);
            g.FillRectangle(SystemBrushes.Control, 0, 0, HeaderWidth, Height);
            g.DrawString(worksheet.Name, Font, Brushes.Blue, new RectangleF(0, 0, HeaderWidth, CellHeight));
            for (int c = 0; c < columns; c++)
                g.DrawString(CellReference.ConvertNumToColString(firstColumn + c), Font, Brushes.Black, HeaderWidth + c * CellWidth + CellWidth / 2 - 6, 3);
            for (int r = 1; r < rows; r++)
            {
                g.DrawString((firstRow + r).ToString(), Font, Brushes.Black, 3, r * CellHeight + 3);
                for (int c = 0; c < columns; c++)
                {
                    Rectangle bounds = new Rectangle(HeaderWidth + c * CellWidth, r * CellHeight, CellWidth, CellHeight);
                    IRange cell = cells[firstRow + r - 1, firstColumn + c];
                    Color fill = cell.Interior.Color;
                    if (!fill.value.IsEmpty)
                        using (Brush brush = new SolidBrush(fill.value))
                            g.FillRectangle(brush, bounds);
                    g.DrawRectangle(Pens.LightGray, bounds);
                    g.DrawString(cell.Text, Font, Brushes.Black, new RectangleF(bounds.X + 2, bounds.Y + 3, CellWidth - 4, CellHeight - 3));
                }
            }

            Rectangle active = new Rectangle(HeaderWidth + (worksheet.activeColumn - firstColumn) * CellWidth, (worksheet.activeRow - firstRow + 1) * CellHeight, CellWidth, CellHeight);
            using (Pen pen = new Pen(System.Drawing.Color.Black, 2))
                g.DrawRectangle(pen, active);

            if (FormulaBar != null)
            {
                IRange activeCell = cells[worksheet.activeRow, worksheet.activeColumn];
                FormulaBar.Text = activeCell.GetAddress(false, false, ReferenceStyle.A1, false, null) + "    " + activeCell.Formula;
            }
        }
    }
}
