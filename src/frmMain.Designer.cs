namespace DesktopFileSplitter.SplitterProject
{
    partial class frmMain
    {
        /// <summary>
        ///  Required designer variable.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SplitFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.MergeFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.SavePathDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.splitMergeTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSplitFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemMergeFile = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.txtZipPass = new System.Windows.Forms.TextBox();
            this.lblZipPass = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTotalFileSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspbActionProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkZipUnzip = new System.Windows.Forms.CheckBox();
            this.chkDeleteOgnlFiles = new System.Windows.Forms.CheckBox();
            this.chkMerge = new System.Windows.Forms.CheckBox();
            this.nudSegSize = new System.Windows.Forms.NumericUpDown();
            this.btnSavePath = new System.Windows.Forms.Button();
            this.txtSavePath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grpUnitOfMeasure = new System.Windows.Forms.GroupBox();
            this.radMbs = new System.Windows.Forms.RadioButton();
            this.radKbs = new System.Windows.Forms.RadioButton();
            this.radBs = new System.Windows.Forms.RadioButton();
            this.btnFileChooser = new System.Windows.Forms.Button();
            this.btnMerge = new System.Windows.Forms.Button();
            this.btnSplit = new System.Windows.Forms.Button();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.lblChooseFile = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSegSize)).BeginInit();
            this.grpUnitOfMeasure.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitFileDialog
            // 
            this.SplitFileDialog.RestoreDirectory = true;
            // 
            // splitMergeTimer
            // 
            this.splitMergeTimer.Interval = 1;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(487, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // mnuItemExit
            // 
            this.mnuItemExit.Name = "mnuItemExit";
            this.mnuItemExit.Size = new System.Drawing.Size(92, 22);
            this.mnuItemExit.Text = "E&xit";
            this.mnuItemExit.Click += new System.EventHandler(this.mnuItemExit_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemSplitFile,
            this.toolStripSeparator1,
            this.mnuItemMergeFile});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // mnuItemSplitFile
            // 
            this.mnuItemSplitFile.Name = "mnuItemSplitFile";
            this.mnuItemSplitFile.Size = new System.Drawing.Size(129, 22);
            this.mnuItemSplitFile.Text = "Split File";
            this.mnuItemSplitFile.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(126, 6);
            // 
            // mnuItemMergeFile
            // 
            this.mnuItemMergeFile.Enabled = false;
            this.mnuItemMergeFile.Name = "mnuItemMergeFile";
            this.mnuItemMergeFile.Size = new System.Drawing.Size(129, 22);
            this.mnuItemMergeFile.Text = "Merge File";
            this.mnuItemMergeFile.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMain.Controls.Add(this.txtZipPass);
            this.pnlMain.Controls.Add(this.lblZipPass);
            this.pnlMain.Controls.Add(this.statusStrip1);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.nudSegSize);
            this.pnlMain.Controls.Add(this.btnSavePath);
            this.pnlMain.Controls.Add(this.txtSavePath);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.grpUnitOfMeasure);
            this.pnlMain.Controls.Add(this.btnFileChooser);
            this.pnlMain.Controls.Add(this.btnMerge);
            this.pnlMain.Controls.Add(this.btnSplit);
            this.pnlMain.Controls.Add(this.txtFile);
            this.pnlMain.Controls.Add(this.lblChooseFile);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 24);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(487, 283);
            this.pnlMain.TabIndex = 4;
            // 
            // txtZipPass
            // 
            this.txtZipPass.Enabled = false;
            this.txtZipPass.Location = new System.Drawing.Point(121, 222);
            this.txtZipPass.MaxLength = 9;
            this.txtZipPass.Name = "txtZipPass";
            this.txtZipPass.Size = new System.Drawing.Size(156, 20);
            this.txtZipPass.TabIndex = 34;
            this.txtZipPass.UseSystemPasswordChar = true;
            // 
            // lblZipPass
            // 
            this.lblZipPass.AutoSize = true;
            this.lblZipPass.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblZipPass.Location = new System.Drawing.Point(22, 225);
            this.lblZipPass.Name = "lblZipPass";
            this.lblZipPass.Size = new System.Drawing.Size(93, 13);
            this.lblZipPass.TabIndex = 33;
            this.lblZipPass.Text = "Zip File Password:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblTotalFileSize,
            this.toolStripStatusLabel2,
            this.tspbActionProgress});
            this.statusStrip1.Location = new System.Drawing.Point(0, 257);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(483, 22);
            this.statusStrip1.TabIndex = 32;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(81, 17);
            this.toolStripStatusLabel1.Text = "Total File Size:";
            // 
            // lblTotalFileSize
            // 
            this.lblTotalFileSize.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalFileSize.Name = "lblTotalFileSize";
            this.lblTotalFileSize.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(55, 17);
            this.toolStripStatusLabel2.Text = "Progress:";
            // 
            // tspbActionProgress
            // 
            this.tspbActionProgress.Name = "tspbActionProgress";
            this.tspbActionProgress.Size = new System.Drawing.Size(270, 16);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkZipUnzip);
            this.groupBox1.Controls.Add(this.chkDeleteOgnlFiles);
            this.groupBox1.Controls.Add(this.chkMerge);
            this.groupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox1.Location = new System.Drawing.Point(14, 162);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(451, 48);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Custom Actions";
            // 
            // chkZipUnzip
            // 
            this.chkZipUnzip.AutoSize = true;
            this.chkZipUnzip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkZipUnzip.Location = new System.Drawing.Point(9, 21);
            this.chkZipUnzip.Name = "chkZipUnzip";
            this.chkZipUnzip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkZipUnzip.Size = new System.Drawing.Size(79, 17);
            this.chkZipUnzip.TabIndex = 13;
            this.chkZipUnzip.Text = "Zip on Split";
            this.chkZipUnzip.UseVisualStyleBackColor = true;
            this.chkZipUnzip.CheckedChanged += new System.EventHandler(this.chkZipUnzip_CheckedChanged);
            // 
            // chkDeleteOgnlFiles
            // 
            this.chkDeleteOgnlFiles.AccessibleName = "";
            this.chkDeleteOgnlFiles.AutoSize = true;
            this.chkDeleteOgnlFiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkDeleteOgnlFiles.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkDeleteOgnlFiles.Location = new System.Drawing.Point(201, 21);
            this.chkDeleteOgnlFiles.Name = "chkDeleteOgnlFiles";
            this.chkDeleteOgnlFiles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDeleteOgnlFiles.Size = new System.Drawing.Size(119, 17);
            this.chkDeleteOgnlFiles.TabIndex = 25;
            this.chkDeleteOgnlFiles.Text = "Delete Original Files";
            this.chkDeleteOgnlFiles.UseVisualStyleBackColor = true;
            // 
            // chkMerge
            // 
            this.chkMerge.AutoSize = true;
            this.chkMerge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkMerge.Location = new System.Drawing.Point(116, 21);
            this.chkMerge.Name = "chkMerge";
            this.chkMerge.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMerge.Size = new System.Drawing.Size(56, 17);
            this.chkMerge.TabIndex = 28;
            this.chkMerge.Text = "Merge";
            this.chkMerge.UseVisualStyleBackColor = true;
            this.chkMerge.CheckedChanged += new System.EventHandler(this.chkMerge_CheckedChanged);
            // 
            // nudSegSize
            // 
            this.nudSegSize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nudSegSize.Location = new System.Drawing.Point(121, 76);
            this.nudSegSize.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudSegSize.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudSegSize.Name = "nudSegSize";
            this.nudSegSize.Size = new System.Drawing.Size(156, 20);
            this.nudSegSize.TabIndex = 15;
            this.nudSegSize.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // btnSavePath
            // 
            this.btnSavePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSavePath.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSavePath.Location = new System.Drawing.Point(433, 45);
            this.btnSavePath.Name = "btnSavePath";
            this.btnSavePath.Size = new System.Drawing.Size(32, 20);
            this.btnSavePath.TabIndex = 27;
            this.btnSavePath.Text = "...";
            this.btnSavePath.UseVisualStyleBackColor = true;
            this.btnSavePath.Click += new System.EventHandler(this.btnSavePath_Click);
            // 
            // txtSavePath
            // 
            this.txtSavePath.Location = new System.Drawing.Point(121, 45);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.Size = new System.Drawing.Size(314, 20);
            this.txtSavePath.TabIndex = 22;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label4.Location = new System.Drawing.Point(19, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Choose save path:";
            // 
            // grpUnitOfMeasure
            // 
            this.grpUnitOfMeasure.Controls.Add(this.radMbs);
            this.grpUnitOfMeasure.Controls.Add(this.radKbs);
            this.grpUnitOfMeasure.Controls.Add(this.radBs);
            this.grpUnitOfMeasure.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grpUnitOfMeasure.Location = new System.Drawing.Point(14, 102);
            this.grpUnitOfMeasure.Name = "grpUnitOfMeasure";
            this.grpUnitOfMeasure.Size = new System.Drawing.Size(451, 48);
            this.grpUnitOfMeasure.TabIndex = 24;
            this.grpUnitOfMeasure.TabStop = false;
            this.grpUnitOfMeasure.Text = "Unit of Measure";
            // 
            // radMbs
            // 
            this.radMbs.AutoSize = true;
            this.radMbs.Checked = true;
            this.radMbs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radMbs.Location = new System.Drawing.Point(183, 20);
            this.radMbs.Name = "radMbs";
            this.radMbs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radMbs.Size = new System.Drawing.Size(77, 17);
            this.radMbs.TabIndex = 0;
            this.radMbs.TabStop = true;
            this.radMbs.Text = "M&egabytes";
            this.radMbs.UseVisualStyleBackColor = true;
            // 
            // radKbs
            // 
            this.radKbs.AutoSize = true;
            this.radKbs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radKbs.Location = new System.Drawing.Point(86, 20);
            this.radKbs.Name = "radKbs";
            this.radKbs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radKbs.Size = new System.Drawing.Size(67, 17);
            this.radKbs.TabIndex = 1;
            this.radKbs.Text = "&Kilobytes";
            this.radKbs.UseVisualStyleBackColor = true;
            // 
            // radBs
            // 
            this.radBs.AutoSize = true;
            this.radBs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radBs.Location = new System.Drawing.Point(7, 20);
            this.radBs.Name = "radBs";
            this.radBs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radBs.Size = new System.Drawing.Size(51, 17);
            this.radBs.TabIndex = 0;
            this.radBs.Text = "&Bytes";
            this.radBs.UseVisualStyleBackColor = true;
            // 
            // btnFileChooser
            // 
            this.btnFileChooser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFileChooser.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnFileChooser.Location = new System.Drawing.Point(433, 14);
            this.btnFileChooser.Name = "btnFileChooser";
            this.btnFileChooser.Size = new System.Drawing.Size(32, 20);
            this.btnFileChooser.TabIndex = 26;
            this.btnFileChooser.Text = "...";
            this.btnFileChooser.UseVisualStyleBackColor = true;
            this.btnFileChooser.Click += new System.EventHandler(this.btnFileChooser_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMerge.Enabled = false;
            this.btnMerge.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnMerge.Location = new System.Drawing.Point(381, 220);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(91, 23);
            this.btnMerge.TabIndex = 30;
            this.btnMerge.Text = "&Merge File";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnSplit
            // 
            this.btnSplit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSplit.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnSplit.Location = new System.Drawing.Point(284, 220);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(91, 23);
            this.btnSplit.TabIndex = 29;
            this.btnSplit.Text = "&Split File";
            this.btnSplit.UseVisualStyleBackColor = true;
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(121, 14);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(314, 20);
            this.txtFile.TabIndex = 18;
            // 
            // lblChooseFile
            // 
            this.lblChooseFile.AutoSize = true;
            this.lblChooseFile.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblChooseFile.Location = new System.Drawing.Point(11, 17);
            this.lblChooseFile.Name = "lblChooseFile";
            this.lblChooseFile.Size = new System.Drawing.Size(104, 13);
            this.lblChooseFile.TabIndex = 16;
            this.lblChooseFile.Text = "Choose a file to split:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(40, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Segment Size:";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 307);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(503, 345);
            this.MinimumSize = new System.Drawing.Size(503, 345);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Desktop File Splitter 1.0.0";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSegSize)).EndInit();
            this.grpUnitOfMeasure.ResumeLayout(false);
            this.grpUnitOfMeasure.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.OpenFileDialog SplitFileDialog;
        private System.Windows.Forms.FolderBrowserDialog MergeFolderBrowser;
        private System.Windows.Forms.FolderBrowserDialog SavePathDialog;
        private System.Windows.Forms.Timer splitMergeTimer;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExit;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSplitFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemMergeFile;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox chkZipUnzip;
        private System.Windows.Forms.CheckBox chkDeleteOgnlFiles;
        private System.Windows.Forms.CheckBox chkMerge;
        private System.Windows.Forms.NumericUpDown nudSegSize;
        private System.Windows.Forms.Button btnSavePath;
        public System.Windows.Forms.TextBox txtSavePath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpUnitOfMeasure;
        private System.Windows.Forms.RadioButton radMbs;
        private System.Windows.Forms.RadioButton radKbs;
        private System.Windows.Forms.RadioButton radBs;
        private System.Windows.Forms.Button btnFileChooser;
        private System.Windows.Forms.Button btnMerge;
        private System.Windows.Forms.Button btnSplit;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Label lblChooseFile;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TextBox txtZipPass;
        private System.Windows.Forms.Label lblZipPass;
        private System.Windows.Forms.ToolStripStatusLabel lblTotalFileSize;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripProgressBar tspbActionProgress;
    }
}
