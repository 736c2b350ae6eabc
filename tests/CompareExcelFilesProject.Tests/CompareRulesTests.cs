/*
 * The rules under Compare: how workbooks and cells are compared, and how a folder is shortened
 * for its label.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using static CompareExcelFilesProject.Tests.TestSupport;

namespace CompareExcelFilesProject.Tests
{
    public class CompareRulesTests
    {
        private readonly string folder = NewFolder();

        [Fact]
        public void EqualWorkbooks_HaveNoDifferences()
        {
            var (left, _) = DifferingPair(folder);

            Assert.Empty(new SpreadsheetGearCompare().CompareWorkbooks(left, left));
        }

        [Fact]
        public void AFileThatIsNotAWorkbook_PassesItsErrorOn()
        {
            var (left, _) = DifferingPair(folder);
            string text = Path.Combine(folder, "notes.xlsx");
            File.WriteAllText(text, "not a workbook");

            Assert.ThrowsAny<Exception>(() => new SpreadsheetGearCompare().CompareWorkbooks(text, left));
            Assert.ThrowsAny<Exception>(() => new SpreadsheetGearCompare().CompareWorkbooks(left, text));
        }

        [Fact]
        public void CellsAreCompared_UpToTheEndOfEitherSheetsUsedRange()
        {
            // Worked case: C3 matches, C4 holds b against c, and A6 exists only on the right, so
            // the right sheet's used range, which reaches row 6, decides how far the compare goes.
            string left = Workbook(folder, "l.xlsx", ("S", new Dictionary<string, string> { { "C3", "a" }, { "C4", "b" } }));
            string right = Workbook(folder, "r.xlsx", ("S", new Dictionary<string, string> { { "C3", "a" }, { "C4", "c" }, { "A6", "x" } }));

            List<DifferenceCell> differences = new SpreadsheetGearCompare().CompareWorkbooks(left, right);

            // This assertion fixes the order: A6 comes before C4 even though row 4 comes before
            // row 6, so the list is not ordered row by row.
            Assert.Equal(new[] { "A6", "C4" }, differences.ConvertAll(d => d.Name));
        }

        [Fact]
        public void Sheets_ArePairedByIndex_UpToTheSmallerCount()
        {
            // The sheet names First and Renamed differ and the right book has an extra sheet, yet
            // the result is empty: names are not compared and Extra has no partner on the left.
            string left = Workbook(folder, "one.xlsx", ("First", new Dictionary<string, string> { { "A1", "same" } }));
            string right = Workbook(folder, "two.xlsx",
                ("Renamed", new Dictionary<string, string> { { "A1", "same" } }),
                ("Extra", new Dictionary<string, string> { { "A1", "only here" } }));

            Assert.Empty(new SpreadsheetGearCompare().CompareWorkbooks(left, right));
        }

        [Fact]
        public void ADifference_TakesItsNameSheetAndFlagsFromTheLeftCell()
        {
            // The helper turns "=1+1" into a formula and "7" and "2" into numbers, so A1 pairs
            // text with a number and B3 pairs a formula with a plain value of the same result.
            string left = Workbook(folder, "l.xlsx", ("S", new Dictionary<string, string> { { "A1", "abc" }, { "B3", "=1+1" } }));
            string right = Workbook(folder, "r.xlsx", ("S", new Dictionary<string, string> { { "A1", "7" }, { "B3", "2" } }));

            List<DifferenceCell> differences = new SpreadsheetGearCompare().CompareWorkbooks(left, right);

            Assert.Equal(2, differences.Count);
            DifferenceCell text = differences[0], formula = differences[1];
            Assert.Equal("A1", text.Name);
            // The flags follow the left cell: A1 is text on the left, so IsNumeric is false and
            // leftValue stays 0 while rightValue is 7.
            Assert.False(text.IsNumeric);
            Assert.Equal(0m, text.leftValue);
            Assert.Equal(7m, text.rightValue);
            Assert.Equal("B3", formula.Name);
            Assert.Equal("S", formula.WorksheetName);
            Assert.True(formula.IsFormula);
            // The left formula keeps its leading "=", and a right cell with no formula gives its
            // value, 2, as its formula text.
            Assert.Equal("=1+1", formula.leftFormula);
            Assert.Equal("2", formula.rightFormula);
            // Both sides show 2, so this difference lies only in the formula.
            Assert.Equal(formula.leftStringValue, formula.rightStringValue);
        }

        [Fact]
        public void DisplayablePath_KeepsTheStartAndTheLastFolderOfALongPath()
        {
            // A short path comes back unchanged.
            Assert.Equal("/home/me/books", PathUtils.GetDisplayablePath("/home/me/books"));

            string shown = PathUtils.GetDisplayablePath("/home/someone/Documents/Projects/2026/Quarterly/Audit/Reports");

            // This path has 61 characters and the result has 50: the 38 asserted at the start, one
            // more character, and the 11 of ".../Reports".
            Assert.Equal(50, shown.Length);
            Assert.StartsWith("/home/someone/Documents/Projects/2026/", shown);
            Assert.EndsWith(".../Reports", shown);
        }
    }
}
