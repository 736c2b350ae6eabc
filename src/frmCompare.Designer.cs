namespace CompareExcelFilesProject
{
    partial class frmCompare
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompare));
            this.btnCompare = new System.Windows.Forms.Button();
            this.dlgLeftFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgRightFile = new System.Windows.Forms.OpenFileDialog();
            this.btnBrowseLeftFile = new System.Windows.Forms.Button();
            this.btnBrowseRightFile = new System.Windows.Forms.Button();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.lblTitle3 = new System.Windows.Forms.Label();
            this.lblFolderLeft = new System.Windows.Forms.Label();
            this.lblFolderRight = new System.Windows.Forms.Label();
            this.listViewDifferences = new System.Windows.Forms.ListView();
            this.clHeadSheetName = new System.Windows.Forms.ColumnHeader();
            this.clHeadCellRange = new System.Windows.Forms.ColumnHeader();
            this.clHeadLeftValue = new System.Windows.Forms.ColumnHeader();
            this.clHeadLeftFormula = new System.Windows.Forms.ColumnHeader();
            this.clHeadSeparator = new System.Windows.Forms.ColumnHeader();
            this.clHeadRightValue = new System.Windows.Forms.ColumnHeader();
            this.clHeadRightFormula = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripAbout = new System.Windows.Forms.ToolStripButton();
            this.dlgSaveAs = new System.Windows.Forms.SaveFileDialog();
            this.workbookViewLeft = new SpreadsheetGear.Windows.Forms.WorkbookView();
            this.fbLeftWorksheet = new SpreadsheetGear.Windows.Forms.FormulaBar();
            this.workbookViewRight = new SpreadsheetGear.Windows.Forms.WorkbookView();
            this.fbRightWorksheet = new SpreadsheetGear.Windows.Forms.FormulaBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.txtBoxLeftFile = new System.Windows.Forms.TextBox();
            this.txtBoxRightFile = new System.Windows.Forms.TextBox();
            this.btnListDifferences = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.grpBoxNavigate = new System.Windows.Forms.GroupBox();
            this.btnDetail = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpBoxNavigate.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCompare
            // 
            this.btnCompare.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCompare.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompare.Location = new System.Drawing.Point(497, 70);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(91, 23);
            this.btnCompare.TabIndex = 0;
            this.btnCompare.Text = "Compare";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // dlgLeftFile
            // 
            this.dlgLeftFile.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
            // 
            // dlgRightFile
            // 
            this.dlgRightFile.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
            // 
            // btnBrowseLeftFile
            // 
            this.btnBrowseLeftFile.Location = new System.Drawing.Point(311, 95);
            this.btnBrowseLeftFile.Name = "btnBrowseLeftFile";
            this.btnBrowseLeftFile.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseLeftFile.TabIndex = 3;
            this.btnBrowseLeftFile.Text = "Browse";
            this.btnBrowseLeftFile.UseVisualStyleBackColor = true;
            this.btnBrowseLeftFile.Click += new System.EventHandler(this.btnBrowseLeftFile_Click);
            // 
            // btnBrowseRightFile
            // 
            this.btnBrowseRightFile.Location = new System.Drawing.Point(1075, 95);
            this.btnBrowseRightFile.Name = "btnBrowseRightFile";
            this.btnBrowseRightFile.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseRightFile.TabIndex = 4;
            this.btnBrowseRightFile.Text = "Browse";
            this.btnBrowseRightFile.UseVisualStyleBackColor = true;
            this.btnBrowseRightFile.Click += new System.EventHandler(this.btnBrowseRightFile_Click);
            // 
            // lblTitle1
            // 
            this.lblTitle1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTitle1.AutoSize = true;
            this.lblTitle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle1.Location = new System.Drawing.Point(450, 25);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(182, 20);
            this.lblTitle1.TabIndex = 5;
            this.lblTitle1.Text = "I would like to compare...";
            // 
            // lblTitle2
            // 
            this.lblTitle2.AutoSize = true;
            this.lblTitle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle2.Location = new System.Drawing.Point(140, 73);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(145, 20);
            this.lblTitle2.TabIndex = 6;
            this.lblTitle2.Text = "this file on the left...";
            // 
            // lblTitle3
            // 
            this.lblTitle3.AutoSize = true;
            this.lblTitle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle3.Location = new System.Drawing.Point(900, 73);
            this.lblTitle3.Name = "lblTitle3";
            this.lblTitle3.Size = new System.Drawing.Size(178, 20);
            this.lblTitle3.TabIndex = 7;
            this.lblTitle3.Text = "with this file on the right.";
            // 
            // lblFolderLeft
            // 
            this.lblFolderLeft.AutoEllipsis = true;
            this.lblFolderLeft.AutoSize = true;
            this.lblFolderLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderLeft.Location = new System.Drawing.Point(140, 125);
            this.lblFolderLeft.Name = "lblFolderLeft";
            this.lblFolderLeft.Size = new System.Drawing.Size(0, 15);
            this.lblFolderLeft.TabIndex = 8;
            // 
            // lblFolderRight
            // 
            this.lblFolderRight.AutoEllipsis = true;
            this.lblFolderRight.AutoSize = true;
            this.lblFolderRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderRight.Location = new System.Drawing.Point(900, 125);
            this.lblFolderRight.Name = "lblFolderRight";
            this.lblFolderRight.Size = new System.Drawing.Size(0, 15);
            this.lblFolderRight.TabIndex = 9;
            // 
            // listViewDifferences
            // 
            this.listViewDifferences.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewDifferences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clHeadSheetName,
            this.clHeadCellRange,
            this.clHeadLeftValue,
            this.clHeadLeftFormula,
            this.clHeadSeparator,
            this.clHeadRightValue,
            this.clHeadRightFormula});
            this.listViewDifferences.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewDifferences.GridLines = true;
            this.listViewDifferences.Location = new System.Drawing.Point(25, 225);
            this.listViewDifferences.Name = "listViewDifferences";
            this.listViewDifferences.ShowItemToolTips = true;
            this.listViewDifferences.Size = new System.Drawing.Size(1015, 190);
            this.listViewDifferences.TabIndex = 11;
            this.listViewDifferences.UseCompatibleStateImageBehavior = false;
            this.listViewDifferences.View = System.Windows.Forms.View.Details;
            this.listViewDifferences.Visible = false;
            // 
            // clHeadSheetName
            // 
            this.clHeadSheetName.Text = "Sheet Name";
            this.clHeadSheetName.Width = 150;
            // 
            // clHeadCellRange
            // 
            this.clHeadCellRange.Text = "Cell";
            this.clHeadCellRange.Width = 50;
            // 
            // clHeadLeftValue
            // 
            this.clHeadLeftValue.Text = "Left Value";
            this.clHeadLeftValue.Width = 175;
            // 
            // clHeadLeftFormula
            // 
            this.clHeadLeftFormula.Text = "Left Formula";
            this.clHeadLeftFormula.Width = 225;
            // 
            // clHeadSeparator
            // 
            this.clHeadSeparator.Text = "";
            // 
            // clHeadRightValue
            // 
            this.clHeadRightValue.Text = "Right Value";
            this.clHeadRightValue.Width = 175;
            // 
            // clHeadRightFormula
            // 
            this.clHeadRightFormula.Text = "Right Formula";
            this.clHeadRightFormula.Width = 225;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSave,
            this.toolStripOptions,
            this.toolStripAbout});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1069, 26);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSave
            // 
            this.toolStripSave.Name = "toolStripSave";
            this.toolStripSave.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStripOptions
            // 
            this.toolStripOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripOptions.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripOptions.Image = ((System.Drawing.Image)(resources.GetObject("toolStripOptions.Image")));
            this.toolStripOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripOptions.Name = "toolStripOptions";
            this.toolStripOptions.Size = new System.Drawing.Size(65, 23);
            this.toolStripOptions.Text = "Options";
            this.toolStripOptions.ToolTipText = "Options";
            this.toolStripOptions.Click += new System.EventHandler(this.toolStripOptions_Click);
            // 
            // toolStripAbout
            // 
            this.toolStripAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripAbout.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripAbout.Image = ((System.Drawing.Image)(resources.GetObject("toolStripAbout.Image")));
            this.toolStripAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripAbout.Name = "toolStripAbout";
            this.toolStripAbout.Size = new System.Drawing.Size(54, 23);
            this.toolStripAbout.Text = "About";
            this.toolStripAbout.Click += new System.EventHandler(this.toolStripAbout_Click);
            // 
            // workbookViewLeft
            // 
            this.workbookViewLeft.AllowEditCommands = false;
            this.workbookViewLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.workbookViewLeft.FormulaBar = this.fbLeftWorksheet;
            this.workbookViewLeft.Location = new System.Drawing.Point(10, 45);
            this.workbookViewLeft.Name = "workbookViewLeft";
            this.workbookViewLeft.Size = new System.Drawing.Size(465, 155);
            this.workbookViewLeft.TabIndex = 13;
            this.workbookViewLeft.WorkbookSetState = resources.GetString("workbookViewLeft.WorkbookSetState");
            // 
            // fbLeftWorksheet
            // 
            this.fbLeftWorksheet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fbLeftWorksheet.Location = new System.Drawing.Point(10, 18);
            this.fbLeftWorksheet.Name = "fbLeftWorksheet";
            this.fbLeftWorksheet.Size = new System.Drawing.Size(465, 27);
            this.fbLeftWorksheet.TabIndex = 22;
            this.fbLeftWorksheet.TabStop = false;
            // 
            // workbookViewRight
            // 
            this.workbookViewRight.AllowEditCommands = false;
            this.workbookViewRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.workbookViewRight.FormulaBar = this.fbRightWorksheet;
            this.workbookViewRight.Location = new System.Drawing.Point(10, 45);
            this.workbookViewRight.Name = "workbookViewRight";
            this.workbookViewRight.Size = new System.Drawing.Size(460, 155);
            this.workbookViewRight.TabIndex = 14;
            this.workbookViewRight.WorkbookSetState = resources.GetString("workbookViewRight.WorkbookSetState");
            // 
            // fbRightWorksheet
            // 
            this.fbRightWorksheet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fbRightWorksheet.Location = new System.Drawing.Point(10, 18);
            this.fbRightWorksheet.Name = "fbRightWorksheet";
            this.fbRightWorksheet.Size = new System.Drawing.Size(460, 27);
            this.fbRightWorksheet.TabIndex = 23;
            this.fbRightWorksheet.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(15, 215);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.fbLeftWorksheet);
            this.splitContainer1.Panel1.Controls.Add(this.workbookViewLeft);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.fbRightWorksheet);
            this.splitContainer1.Panel2.Controls.Add(this.workbookViewRight);
            this.splitContainer1.Size = new System.Drawing.Size(1040, 270);
            this.splitContainer1.SplitterDistance = 550;
            this.splitContainer1.TabIndex = 15;
            // 
            // txtBoxLeftFile
            // 
            this.txtBoxLeftFile.AllowDrop = true;
            this.txtBoxLeftFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxLeftFile.Location = new System.Drawing.Point(143, 96);
            this.txtBoxLeftFile.Name = "txtBoxLeftFile";
            this.txtBoxLeftFile.Size = new System.Drawing.Size(169, 20);
            this.txtBoxLeftFile.TabIndex = 16;
            this.txtBoxLeftFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtBoxLeftFile_DragDrop);
            this.txtBoxLeftFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtBoxLeftFile_DragEnter);
            // 
            // txtBoxRightFile
            // 
            this.txtBoxRightFile.AllowDrop = true;
            this.txtBoxRightFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxRightFile.Location = new System.Drawing.Point(900, 96);
            this.txtBoxRightFile.Name = "txtBoxRightFile";
            this.txtBoxRightFile.Size = new System.Drawing.Size(174, 20);
            this.txtBoxRightFile.TabIndex = 17;
            this.txtBoxRightFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtBoxRightFile_DragDrop);
            this.txtBoxRightFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtBoxRightFile_DragEnter);
            // 
            // btnListDifferences
            // 
            this.btnListDifferences.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnListDifferences.Enabled = false;
            this.btnListDifferences.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnListDifferences.Location = new System.Drawing.Point(490, 113);
            this.btnListDifferences.Name = "btnListDifferences";
            this.btnListDifferences.Size = new System.Drawing.Size(105, 23);
            this.btnListDifferences.TabIndex = 18;
            this.btnListDifferences.Text = "List Differences";
            this.btnListDifferences.UseVisualStyleBackColor = true;
            this.btnListDifferences.Click += new System.EventHandler(this.btnSummary_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrevious.Enabled = false;
            this.btnPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevious.Location = new System.Drawing.Point(102, 19);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(71, 23);
            this.btnPrevious.TabIndex = 20;
            this.btnPrevious.Text = "<";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(362, 16);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(74, 23);
            this.btnNext.TabIndex = 19;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // grpBoxNavigate
            // 
            this.grpBoxNavigate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpBoxNavigate.BackColor = System.Drawing.SystemColors.Control;
            this.grpBoxNavigate.Controls.Add(this.label2);
            this.grpBoxNavigate.Controls.Add(this.lblNext);
            this.grpBoxNavigate.Controls.Add(this.label1);
            this.grpBoxNavigate.Controls.Add(this.btnDetail);
            this.grpBoxNavigate.Controls.Add(this.btnNext);
            this.grpBoxNavigate.Controls.Add(this.btnPrevious);
            this.grpBoxNavigate.Enabled = false;
            this.grpBoxNavigate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxNavigate.Location = new System.Drawing.Point(282, 153);
            this.grpBoxNavigate.Name = "grpBoxNavigate";
            this.grpBoxNavigate.Size = new System.Drawing.Size(495, 56);
            this.grpBoxNavigate.TabIndex = 21;
            this.grpBoxNavigate.TabStop = false;
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetail.Location = new System.Drawing.Point(225, 19);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 30);
            this.btnDetail.TabIndex = 22;
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(216, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Click for Details";
            // 
            // lblNext
            // 
            this.lblNext.AutoSize = true;
            this.lblNext.Location = new System.Drawing.Point(442, 21);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(33, 13);
            this.lblNext.TabIndex = 23;
            this.lblNext.Text = "Next";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Previous";
            // 
            // frmCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 423);
            this.Controls.Add(this.grpBoxNavigate);
            this.Controls.Add(this.btnListDifferences);
            this.Controls.Add(this.txtBoxRightFile);
            this.Controls.Add(this.txtBoxLeftFile);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.listViewDifferences);
            this.Controls.Add(this.lblFolderRight);
            this.Controls.Add(this.lblFolderLeft);
            this.Controls.Add(this.lblTitle3);
            this.Controls.Add(this.lblTitle2);
            this.Controls.Add(this.lblTitle1);
            this.Controls.Add(this.btnBrowseRightFile);
            this.Controls.Add(this.btnBrowseLeftFile);
            this.Controls.Add(this.btnCompare);
            this.MinimizeBox = false;
            this.Name = "frmCompare";
            this.Text = "Contoso Excel Audit 4.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCompare_FormClosing);
            this.Load += new System.EventHandler(this.frmCompare_Load);
            this.ResizeEnd += new System.EventHandler(this.frmCompare_ResizeEnd);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.grpBoxNavigate.ResumeLayout(false);
            this.grpBoxNavigate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCompare;
        private System.Windows.Forms.OpenFileDialog dlgLeftFile;
        private System.Windows.Forms.OpenFileDialog dlgRightFile;
        private System.Windows.Forms.Button btnBrowseLeftFile;
        private System.Windows.Forms.Button btnBrowseRightFile;
        private System.Windows.Forms.Label lblTitle1;
        private System.Windows.Forms.Label lblTitle2;
        private System.Windows.Forms.Label lblTitle3;
        private System.Windows.Forms.Label lblFolderLeft;
        private System.Windows.Forms.Label lblFolderRight;
        private System.Windows.Forms.ListView listViewDifferences;
        private System.Windows.Forms.ColumnHeader clHeadSheetName;
        private System.Windows.Forms.ColumnHeader clHeadCellRange;
        private System.Windows.Forms.ColumnHeader clHeadLeftValue;
        private System.Windows.Forms.ColumnHeader clHeadRightValue;
        private System.Windows.Forms.ColumnHeader clHeadLeftFormula;
        private System.Windows.Forms.ColumnHeader clHeadRightFormula;
        private System.Windows.Forms.ColumnHeader clHeadSeparator;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripAbout;
        private System.Windows.Forms.ToolStripButton toolStripSave;
        private System.Windows.Forms.SaveFileDialog dlgSaveAs;
        private SpreadsheetGear.Windows.Forms.WorkbookView workbookViewLeft;
        private SpreadsheetGear.Windows.Forms.WorkbookView workbookViewRight;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtBoxLeftFile;
        private System.Windows.Forms.TextBox txtBoxRightFile;
        private System.Windows.Forms.Button btnListDifferences;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.GroupBox grpBoxNavigate;
        private SpreadsheetGear.Windows.Forms.FormulaBar fbLeftWorksheet;
        private SpreadsheetGear.Windows.Forms.FormulaBar fbRightWorksheet;
        private System.Windows.Forms.ToolStripButton toolStripOptions;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblNext;


    }

}
