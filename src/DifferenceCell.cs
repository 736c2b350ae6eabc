/*
 * One cell that differs between the left and right workbooks: where it is, whether it holds a
 * formula or a number, and each side's formula, decimal value and shown text.
 */
namespace CompareExcelFilesProject
{
    public class DifferenceCell
    {
        public bool IsFormula { get; set; }
        public string Name { get; set; }
        public string WorksheetName { get; set; }
        public bool IsNumeric { get; set; }

        public string leftFormula { get; set; }
        public decimal leftValue { get; set; }
        public string leftStringValue { get; set; }

        public string rightFormula { get; set; }
        public decimal rightValue { get; set; }
        public string rightStringValue { get; set; }
    }
}
