/*
 * Shows one difference: its sheet and cell, each side's value and formula, and each side's text
 * (the formula where the cell holds one, else the shown value) with the run deleted from the left
 * marked in red and the run inserted on the right marked in green.
 */
extern alias DMP;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DMP::DiffMatchPatch;

namespace CompareExcelFilesProject
{
    public partial class frmDifferenceDetails : Form
    {
        /// <summary>
        /// The difference to show; set before the form loads.
        /// </summary>
        public DifferenceCell differenceCell;

        public frmDifferenceDetails()
        {
            InitializeComponent();
        }

        private void frmDifferenceDetails_Load(object sender, EventArgs e)
        {
            lblCellName.Text = differenceCell.WorksheetName + " ! " + differenceCell.Name;
            lblLeftValue.Text = "Value: " + differenceCell.leftStringValue;
            lblLeftFormula.Text = "Formula: " + differenceCell.leftFormula;
            lblRightValue.Text = "Value: " + differenceCell.rightStringValue;
            lblRightFormula.Text = "Formula: " + differenceCell.rightFormula;

            string leftText = differenceCell.IsFormula ? differenceCell.leftFormula : differenceCell.leftStringValue;
            string rightText = differenceCell.IsFormula ? differenceCell.rightFormula : differenceCell.rightStringValue;

            diff_match_patch diffMatchPatch = new diff_match_patch();
            List<Diff> diffs = diffMatchPatch.diff_main(leftText, rightText);
            diffMatchPatch.diff_cleanupSemantic(diffs);

            // Each box holds its whole text first, then its changed runs are coloured: deleted runs
            // on the left, inserted runs on the right.
            rtbLeft.Text = leftText;
            rtbRight.Text = rightText;
            int leftPosition = 0, rightPosition = 0;
            foreach (Diff diff in diffs)
            {
                if (diff.operation == Operation.DELETE)
                    MarkRun(rtbLeft, leftPosition, diff.text.Length, Color.Red);
                if (diff.operation == Operation.INSERT)
                    MarkRun(rtbRight, rightPosition, diff.text.Length, Color.Green);

                if (diff.operation != Operation.INSERT)
                    leftPosition += diff.text.Length;
                if (diff.operation != Operation.DELETE)
                    rightPosition += diff.text.Length;
            }
        }

        private void MarkRun(RichTextBox box, int start, int length, Color color)
        {
            box.Select(start, length);
            box.SelectionColor = color;
        }
    }
}
