/*
 * Builds small workbooks for the tests with NPOI, reaches the forms' private members the way
 * their event handlers do, and closes a modal dialog once it has opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CompareExcelFilesProject.Tests
{
    static class TestSupport
    {
        /// <summary>
        /// Writes an .xlsx with one sheet per entry; a cell text starting with "=" becomes a
        /// formula, one that parses as a number a number, anything else text.
        /// </summary>
        public static string Workbook(string folder, string name, params (string sheet, Dictionary<string, string> cells)[] sheets)
        {
            Directory.CreateDirectory(folder);
            XSSFWorkbook book = new XSSFWorkbook();
            foreach (var (sheetName, cells) in sheets)
            {
                ISheet sheet = book.CreateSheet(sheetName);
                foreach (var entry in cells)
                {
                    var reference = new NPOI.SS.Util.CellReference(entry.Key);
                    ICell cell = (sheet.GetRow(reference.Row) ?? sheet.CreateRow(reference.Row)).CreateCell(reference.Col);
                    if (entry.Value.StartsWith("="))
                        cell.SetCellFormula(entry.Value.Substring(1));
                    else if (double.TryParse(entry.Value, out double number))
                        cell.SetCellValue(number);
                    else
                        cell.SetCellValue(entry.Value);
                }
            }
            string path = Path.Combine(folder, name);
            using (FileStream stream = File.Create(path))
                book.Write(stream);
            return path;
        }

        public static string NewFolder()
        {
            return Path.Combine(Path.GetTempPath(), "compare-tests", Path.GetRandomFileName());
        }

        /// <summary>
        /// Left and right workbooks that differ at Prices!B1 (value), Prices!B2 (formula) and
        /// Notes!A1 (text).
        /// </summary>
        public static (string left, string right) DifferingPair(string folder)
        {
            string left = Workbook(folder, "left.xlsx",
                ("Prices", new Dictionary<string, string> { { "A1", "Apple" }, { "B1", "10" }, { "A2", "Pear" }, { "B2", "=B1*2" } }),
                ("Notes", new Dictionary<string, string> { { "A1", "Total" }, { "A2", "ok" } }));
            string right = Workbook(folder, "right.xlsx",
                ("Prices", new Dictionary<string, string> { { "A1", "Apple" }, { "B1", "12" }, { "A2", "Pear" }, { "B2", "=B1*3" } }),
                ("Notes", new Dictionary<string, string> { { "A1", "Total cost" }, { "A2", "ok" } }));
            return (left, right);
        }

        /// <summary>
        /// Shows the form, chooses the differing pair (or the two files given) and presses Compare.
        /// </summary>
        public static void Compare(frmCompare form, string folder)
        {
            var (left, right) = DifferingPair(folder);
            Compare(form, left, right);
        }

        public static void Compare(frmCompare form, string left, string right)
        {
            form.Show();
            Call(form, "AssignLeftFile", left);
            Call(form, "AssignRightFile", right);
            Call(form, "btnCompare_Click", form, EventArgs.Empty);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length);
            return info.Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Runs open, which shows a modal dialog, and closes the first open modal form of type T.
        /// </summary>
        public static T CloseWhenOpen<T>(Action open) where T : Form
        {
            T seen = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                seen = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Modal);
                if (seen != null)
                {
                    timer.Stop();
                    seen.Close();
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            return seen;
        }
    }
}
