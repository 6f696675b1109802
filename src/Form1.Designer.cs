namespace PDFExtractor
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.gbSelectFile = new System.Windows.Forms.GroupBox();
            this.btnFileBrowse = new System.Windows.Forms.Button();
            this.txtSourceFile = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gbOutputFolder = new System.Windows.Forms.GroupBox();
            this.btnFolderBrowse = new System.Windows.Forms.Button();
            this.txtOutputFolder = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.txtOutputFile = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numQuality = new System.Windows.Forms.NumericUpDown();
            this.numDpi = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.btnExtractFullPage = new System.Windows.Forms.Button();
            this.cbOpenFolder = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbExtract = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numMinKb = new System.Windows.Forms.NumericUpDown();
            this.numMinSize = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExtractIndividual = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbCloseAfterExtract = new System.Windows.Forms.CheckBox();
            this.gbSelectFile.SuspendLayout();
            this.gbOutputFolder.SuspendLayout();
            this.gbOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDpi)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMinKb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinSize)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSelectFile
            // 
            this.gbSelectFile.Controls.Add(this.btnFileBrowse);
            this.gbSelectFile.Controls.Add(this.txtSourceFile);
            this.gbSelectFile.Location = new System.Drawing.Point(13, 13);
            this.gbSelectFile.Name = "gbSelectFile";
            this.gbSelectFile.Size = new System.Drawing.Size(622, 61);
            this.gbSelectFile.TabIndex = 0;
            this.gbSelectFile.TabStop = false;
            this.gbSelectFile.Text = "1.   Select PDF File";
            // 
            // btnFileBrowse
            // 
            this.btnFileBrowse.Location = new System.Drawing.Point(9, 22);
            this.btnFileBrowse.Name = "btnFileBrowse";
            this.btnFileBrowse.Size = new System.Drawing.Size(106, 23);
            this.btnFileBrowse.TabIndex = 1;
            this.btnFileBrowse.Text = "Browse for PDF";
            this.toolTip1.SetToolTip(this.btnFileBrowse, "select the pdf to extract the image(s) from");
            this.btnFileBrowse.UseVisualStyleBackColor = true;
            this.btnFileBrowse.Click += new System.EventHandler(this.btnFileBrowse_Click);
            // 
            // txtSourceFile
            // 
            this.txtSourceFile.Location = new System.Drawing.Point(117, 24);
            this.txtSourceFile.Name = "txtSourceFile";
            this.txtSourceFile.ReadOnly = true;
            this.txtSourceFile.Size = new System.Drawing.Size(499, 20);
            this.txtSourceFile.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtSourceFile, "the pdf to extract the image(s) from");
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "pdf";
            this.openFileDialog.Filter = "Pdf Files (*.pdf)|*.pdf";
            // 
            // gbOutputFolder
            // 
            this.gbOutputFolder.Controls.Add(this.btnFolderBrowse);
            this.gbOutputFolder.Controls.Add(this.txtOutputFolder);
            this.gbOutputFolder.Location = new System.Drawing.Point(14, 86);
            this.gbOutputFolder.Name = "gbOutputFolder";
            this.gbOutputFolder.Size = new System.Drawing.Size(621, 63);
            this.gbOutputFolder.TabIndex = 1;
            this.gbOutputFolder.TabStop = false;
            this.gbOutputFolder.Text = "2.   Select Output Folder";
            // 
            // btnFolderBrowse
            // 
            this.btnFolderBrowse.Location = new System.Drawing.Point(8, 26);
            this.btnFolderBrowse.Name = "btnFolderBrowse";
            this.btnFolderBrowse.Size = new System.Drawing.Size(106, 23);
            this.btnFolderBrowse.TabIndex = 1;
            this.btnFolderBrowse.Text = "Select Folder";
            this.toolTip1.SetToolTip(this.btnFolderBrowse, "select the folder where the extracted file(s) are to be exported to");
            this.btnFolderBrowse.UseVisualStyleBackColor = true;
            this.btnFolderBrowse.Click += new System.EventHandler(this.btnFolderBrowse_Click);
            // 
            // txtOutputFolder
            // 
            this.txtOutputFolder.Location = new System.Drawing.Point(116, 28);
            this.txtOutputFolder.Name = "txtOutputFolder";
            this.txtOutputFolder.ReadOnly = true;
            this.txtOutputFolder.Size = new System.Drawing.Size(499, 20);
            this.txtOutputFolder.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtOutputFolder, "the folder where the extracted file(s) are to be exported to");
            // 
            // gbOptions
            // 
            this.gbOptions.Controls.Add(this.cbCloseAfterExtract);
            this.gbOptions.Controls.Add(this.txtOutputFile);
            this.gbOptions.Controls.Add(this.label6);
            this.gbOptions.Controls.Add(this.label2);
            this.gbOptions.Controls.Add(this.numQuality);
            this.gbOptions.Controls.Add(this.numDpi);
            this.gbOptions.Controls.Add(this.label5);
            this.gbOptions.Controls.Add(this.btnExtractFullPage);
            this.gbOptions.Controls.Add(this.cbOpenFolder);
            this.gbOptions.Location = new System.Drawing.Point(14, 156);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new System.Drawing.Size(621, 135);
            this.gbOptions.TabIndex = 2;
            this.gbOptions.TabStop = false;
            this.gbOptions.Text = "3.  Extract image(s)";
            // 
            // txtOutputFile
            // 
            this.txtOutputFile.BackColor = System.Drawing.SystemColors.Control;
            this.txtOutputFile.Location = new System.Drawing.Point(96, 68);
            this.txtOutputFile.Name = "txtOutputFile";
            this.txtOutputFile.Size = new System.Drawing.Size(519, 20);
            this.txtOutputFile.TabIndex = 38;
            this.toolTip1.SetToolTip(this.txtOutputFile, "set a name for the out oupt file");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 37;
            this.label6.Text = "Output Filename";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Quality%";
            // 
            // numQuality
            // 
            this.numQuality.Location = new System.Drawing.Point(59, 42);
            this.numQuality.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numQuality.Name = "numQuality";
            this.numQuality.Size = new System.Drawing.Size(47, 20);
            this.numQuality.TabIndex = 35;
            this.toolTip1.SetToolTip(this.numQuality, "set quality of image");
            this.numQuality.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            // 
            // numDpi
            // 
            this.numDpi.Location = new System.Drawing.Point(152, 42);
            this.numDpi.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numDpi.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDpi.Name = "numDpi";
            this.numDpi.Size = new System.Drawing.Size(47, 20);
            this.numDpi.TabIndex = 34;
            this.toolTip1.SetToolTip(this.numDpi, "set dpi \r\n300 should give very clear images but very large file\r\n100 may be a liitle grainy but produce a relitively small file");
            this.numDpi.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(123, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "Dpi";
            // 
            // btnExtractFullPage
            // 
            this.btnExtractFullPage.Location = new System.Drawing.Point(6, 100);
            this.btnExtractFullPage.Name = "btnExtractFullPage";
            this.btnExtractFullPage.Size = new System.Drawing.Size(609, 29);
            this.btnExtractFullPage.TabIndex = 8;
            this.btnExtractFullPage.Text = "Extract Full Page Image(s)";
            this.btnExtractFullPage.UseVisualStyleBackColor = true;
            this.btnExtractFullPage.Click += new System.EventHandler(this.btnExtractFullPage_Click);
            // 
            // cbOpenFolder
            // 
            this.cbOpenFolder.AutoSize = true;
            this.cbOpenFolder.Location = new System.Drawing.Point(9, 19);
            this.cbOpenFolder.Name = "cbOpenFolder";
            this.cbOpenFolder.Size = new System.Drawing.Size(265, 17);
            this.cbOpenFolder.TabIndex = 3;
            this.cbOpenFolder.Text = "View extracted files in output folder on completion?";
            this.toolTip1.SetToolTip(this.cbOpenFolder, "show the file(s) in Windows file explorer");
            this.cbOpenFolder.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(20, 297);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(106, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnCloseApp_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 330);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(652, 22);
            this.statusStrip1.TabIndex = 5;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // pbExtract
            // 
            this.pbExtract.Location = new System.Drawing.Point(13, 418);
            this.pbExtract.Name = "pbExtract";
            this.pbExtract.Size = new System.Drawing.Size(610, 23);
            this.pbExtract.TabIndex = 34;
            this.pbExtract.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(404, 396);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "kb";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(235, 394);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "width or height and";
            // 
            // numMinKb
            // 
            this.numMinKb.Location = new System.Drawing.Point(338, 392);
            this.numMinKb.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numMinKb.Name = "numMinKb";
            this.numMinKb.Size = new System.Drawing.Size(59, 20);
            this.numMinKb.TabIndex = 31;
            this.numMinKb.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // numMinSize
            // 
            this.numMinSize.Location = new System.Drawing.Point(170, 392);
            this.numMinSize.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numMinSize.Name = "numMinSize";
            this.numMinSize.Size = new System.Drawing.Size(59, 20);
            this.numMinSize.TabIndex = 30;
            this.numMinSize.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 394);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Ignore individual Images below";
            // 
            // btnExtractIndividual
            // 
            this.btnExtractIndividual.Location = new System.Drawing.Point(429, 388);
            this.btnExtractIndividual.Name = "btnExtractIndividual";
            this.btnExtractIndividual.Size = new System.Drawing.Size(194, 29);
            this.btnExtractIndividual.TabIndex = 28;
            this.btnExtractIndividual.Text = "Extract Individual Image(s)";
            this.btnExtractIndividual.UseVisualStyleBackColor = true;
            this.btnExtractIndividual.Click += new System.EventHandler(this.btnExtractIndividual_Click);
            // 
            // cbCloseAfterExtract
            // 
            this.cbCloseAfterExtract.AutoSize = true;
            this.cbCloseAfterExtract.Checked = true;
            this.cbCloseAfterExtract.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCloseAfterExtract.Location = new System.Drawing.Point(280, 19);
            this.cbCloseAfterExtract.Name = "cbCloseAfterExtract";
            this.cbCloseAfterExtract.Size = new System.Drawing.Size(113, 17);
            this.cbCloseAfterExtract.TabIndex = 39;
            this.cbCloseAfterExtract.Text = "Close After Extract";
            this.toolTip1.SetToolTip(this.cbCloseAfterExtract, "close form Immediately  after Extract");
            this.cbCloseAfterExtract.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 352);
            this.Controls.Add(this.pbExtract);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numMinKb);
            this.Controls.Add(this.numMinSize);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExtractIndividual);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.gbOptions);
            this.Controls.Add(this.gbOutputFolder);
            this.Controls.Add(this.gbSelectFile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PDF Image Extractor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.gbSelectFile.ResumeLayout(false);
            this.gbSelectFile.PerformLayout();
            this.gbOutputFolder.ResumeLayout(false);
            this.gbOutputFolder.PerformLayout();
            this.gbOptions.ResumeLayout(false);
            this.gbOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDpi)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMinKb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbSelectFile;
        private System.Windows.Forms.Button btnFileBrowse;
        private System.Windows.Forms.TextBox txtSourceFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.GroupBox gbOutputFolder;
        private System.Windows.Forms.Button btnFolderBrowse;
        private System.Windows.Forms.TextBox txtOutputFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.GroupBox gbOptions;
        private System.Windows.Forms.CheckBox cbOpenFolder;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button btnExtractFullPage;
        private System.Windows.Forms.ProgressBar pbExtract;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numMinKb;
        private System.Windows.Forms.NumericUpDown numMinSize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExtractIndividual;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numQuality;
        private System.Windows.Forms.NumericUpDown numDpi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtOutputFile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbCloseAfterExtract;
    }
}
