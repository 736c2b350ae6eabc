namespace CompareExcelFilesProject
{
    partial class frmDifferenceDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCellName = new System.Windows.Forms.Label();
            this.grpBoxLeft = new System.Windows.Forms.GroupBox();
            this.lblLeftValue = new System.Windows.Forms.Label();
            this.lblLeftFormula = new System.Windows.Forms.Label();
            this.rtbLeft = new System.Windows.Forms.RichTextBox();
            this.grpBoxRight = new System.Windows.Forms.GroupBox();
            this.lblRightValue = new System.Windows.Forms.Label();
            this.lblRightFormula = new System.Windows.Forms.Label();
            this.rtbRight = new System.Windows.Forms.RichTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpBoxLeft.SuspendLayout();
            this.grpBoxRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCellName
            // 
            this.lblCellName.AutoSize = true;
            this.lblCellName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCellName.Location = new System.Drawing.Point(15, 15);
            this.lblCellName.Name = "lblCellName";
            this.lblCellName.Size = new System.Drawing.Size(0, 20);
            this.lblCellName.TabIndex = 1;
            // 
            // grpBoxLeft
            // 
            this.grpBoxLeft.Controls.Add(this.rtbLeft);
            this.grpBoxLeft.Controls.Add(this.lblLeftFormula);
            this.grpBoxLeft.Controls.Add(this.lblLeftValue);
            this.grpBoxLeft.Location = new System.Drawing.Point(15, 45);
            this.grpBoxLeft.Name = "grpBoxLeft";
            this.grpBoxLeft.Size = new System.Drawing.Size(300, 200);
            this.grpBoxLeft.TabIndex = 2;
            this.grpBoxLeft.TabStop = false;
            this.grpBoxLeft.Text = "Left";
            // 
            // lblLeftValue
            // 
            this.lblLeftValue.AutoEllipsis = true;
            this.lblLeftValue.Location = new System.Drawing.Point(10, 20);
            this.lblLeftValue.Name = "lblLeftValue";
            this.lblLeftValue.Size = new System.Drawing.Size(280, 20);
            this.lblLeftValue.TabIndex = 0;
            // 
            // lblLeftFormula
            // 
            this.lblLeftFormula.AutoEllipsis = true;
            this.lblLeftFormula.Location = new System.Drawing.Point(10, 45);
            this.lblLeftFormula.Name = "lblLeftFormula";
            this.lblLeftFormula.Size = new System.Drawing.Size(280, 20);
            this.lblLeftFormula.TabIndex = 1;
            // 
            // rtbLeft
            // 
            this.rtbLeft.Location = new System.Drawing.Point(10, 75);
            this.rtbLeft.Name = "rtbLeft";
            this.rtbLeft.ReadOnly = true;
            this.rtbLeft.Size = new System.Drawing.Size(280, 115);
            this.rtbLeft.TabIndex = 2;
            this.rtbLeft.Text = "";
            // 
            // grpBoxRight
            // 
            this.grpBoxRight.Controls.Add(this.rtbRight);
            this.grpBoxRight.Controls.Add(this.lblRightFormula);
            this.grpBoxRight.Controls.Add(this.lblRightValue);
            this.grpBoxRight.Location = new System.Drawing.Point(330, 45);
            this.grpBoxRight.Name = "grpBoxRight";
            this.grpBoxRight.Size = new System.Drawing.Size(300, 200);
            this.grpBoxRight.TabIndex = 3;
            this.grpBoxRight.TabStop = false;
            this.grpBoxRight.Text = "Right";
            // 
            // lblRightValue
            // 
            this.lblRightValue.AutoEllipsis = true;
            this.lblRightValue.Location = new System.Drawing.Point(10, 20);
            this.lblRightValue.Name = "lblRightValue";
            this.lblRightValue.Size = new System.Drawing.Size(280, 20);
            this.lblRightValue.TabIndex = 0;
            // 
            // lblRightFormula
            // 
            this.lblRightFormula.AutoEllipsis = true;
            this.lblRightFormula.Location = new System.Drawing.Point(10, 45);
            this.lblRightFormula.Name = "lblRightFormula";
            this.lblRightFormula.Size = new System.Drawing.Size(280, 20);
            this.lblRightFormula.TabIndex = 1;
            // 
            // rtbRight
            // 
            this.rtbRight.Location = new System.Drawing.Point(10, 75);
            this.rtbRight.Name = "rtbRight";
            this.rtbRight.ReadOnly = true;
            this.rtbRight.Size = new System.Drawing.Size(280, 115);
            this.rtbRight.TabIndex = 2;
            this.rtbRight.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(555, 255);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmDifferenceDetails
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(645, 290);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpBoxRight);
            this.Controls.Add(this.grpBoxLeft);
            this.Controls.Add(this.lblCellName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDifferenceDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Difference Details";
            this.Load += new System.EventHandler(this.frmDifferenceDetails_Load);
            this.grpBoxLeft.ResumeLayout(false);
            this.grpBoxRight.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCellName;
        private System.Windows.Forms.GroupBox grpBoxLeft;
        private System.Windows.Forms.Label lblLeftValue;
        private System.Windows.Forms.Label lblLeftFormula;
        private System.Windows.Forms.RichTextBox rtbLeft;
        private System.Windows.Forms.GroupBox grpBoxRight;
        private System.Windows.Forms.Label lblRightValue;
        private System.Windows.Forms.Label lblRightFormula;
        private System.Windows.Forms.RichTextBox rtbRight;
        private System.Windows.Forms.Button btnClose;
    }
}
