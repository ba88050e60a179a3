namespace WFSplitIM {
    partial class frmMain {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.btnStart = new System.Windows.Forms.Button();
            this.txSourceDir = new System.Windows.Forms.TextBox();
            this.txDestDir = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txLimit = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonOrientationManga = new System.Windows.Forms.RadioButton();
            this.radioButtonOrientationComics = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cmdSourceDirSel = new System.Windows.Forms.Button();
            this.cmdDestDirSel = new System.Windows.Forms.Button();
            this.labelInfo = new System.Windows.Forms.Label();
            this.comboImageTypes = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(21, 170);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(140, 23);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start Conversion";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // txSourceDir
            // 
            this.txSourceDir.Location = new System.Drawing.Point(21, 23);
            this.txSourceDir.Name = "txSourceDir";
            this.txSourceDir.Size = new System.Drawing.Size(531, 20);
            this.txSourceDir.TabIndex = 1;
            this.txSourceDir.Text = "c:\\";
            // 
            // txDestDir
            // 
            this.txDestDir.Location = new System.Drawing.Point(21, 66);
            this.txDestDir.Name = "txDestDir";
            this.txDestDir.Size = new System.Drawing.Size(531, 20);
            this.txDestDir.TabIndex = 1;
            this.txDestDir.Text = "c:\\converted\\";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Source Folder with images";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(275, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Destination Folder where converted images will be stored";
            // 
            // txLimit
            // 
            this.txLimit.Location = new System.Drawing.Point(21, 102);
            this.txLimit.Name = "txLimit";
            this.txLimit.Size = new System.Drawing.Size(131, 20);
            this.txLimit.TabIndex = 1;
            this.txLimit.Text = "0,8";
            this.txLimit.LostFocus += new System.EventHandler(this.txLimit_LostFocus);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(458, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Maximum image Width/Height ratio for splitting (raise this value if a single page" +
                "  image is splitted)";
            // 
            // radioButtonOrientationManga
            // 
            this.radioButtonOrientationManga.AutoSize = true;
            this.radioButtonOrientationManga.Checked = true;
            this.radioButtonOrientationManga.Location = new System.Drawing.Point(21, 128);
            this.radioButtonOrientationManga.Name = "radioButtonOrientationManga";
            this.radioButtonOrientationManga.Size = new System.Drawing.Size(200, 17);
            this.radioButtonOrientationManga.TabIndex = 3;
            this.radioButtonOrientationManga.TabStop = true;
            this.radioButtonOrientationManga.Text = "Manga (the first page is the right one)";
            this.radioButtonOrientationManga.UseVisualStyleBackColor = true;
            // 
            // radioButtonOrientationComics
            // 
            this.radioButtonOrientationComics.AutoSize = true;
            this.radioButtonOrientationComics.Location = new System.Drawing.Point(21, 147);
            this.radioButtonOrientationComics.Name = "radioButtonOrientationComics";
            this.radioButtonOrientationComics.Size = new System.Drawing.Size(241, 17);
            this.radioButtonOrientationComics.TabIndex = 3;
            this.radioButtonOrientationComics.Text = "Comics/Manwha (the first page is the left one)";
            this.radioButtonOrientationComics.UseVisualStyleBackColor = true;
            // 
            // cmdSourceDirSel
            // 
            this.cmdSourceDirSel.Location = new System.Drawing.Point(551, 23);
            this.cmdSourceDirSel.Name = "cmdSourceDirSel";
            this.cmdSourceDirSel.Size = new System.Drawing.Size(21, 23);
            this.cmdSourceDirSel.TabIndex = 4;
            this.cmdSourceDirSel.Text = "...";
            this.cmdSourceDirSel.UseVisualStyleBackColor = true;
            this.cmdSourceDirSel.Click += new System.EventHandler(this.cmdSourceDirSel_Click);
            // 
            // cmdDestDirSel
            // 
            this.cmdDestDirSel.Location = new System.Drawing.Point(551, 64);
            this.cmdDestDirSel.Name = "cmdDestDirSel";
            this.cmdDestDirSel.Size = new System.Drawing.Size(21, 23);
            this.cmdDestDirSel.TabIndex = 4;
            this.cmdDestDirSel.Text = "...";
            this.cmdDestDirSel.UseVisualStyleBackColor = true;
            this.cmdDestDirSel.Click += new System.EventHandler(this.cmdDestDirSel_Click);
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(21, 196);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(551, 23);
            this.labelInfo.TabIndex = 5;
            this.labelInfo.Text = "Let\'s split images!";
            // 
            // comboImageTypes
            // 
            this.comboImageTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboImageTypes.FormattingEnabled = true;
            this.comboImageTypes.Location = new System.Drawing.Point(471, 143);
            this.comboImageTypes.Name = "comboImageTypes";
            this.comboImageTypes.Size = new System.Drawing.Size(101, 21);
            this.comboImageTypes.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(468, 127);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Image type output";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 216);
            this.Controls.Add(this.comboImageTypes);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.cmdDestDirSel);
            this.Controls.Add(this.cmdSourceDirSel);
            this.Controls.Add(this.radioButtonOrientationComics);
            this.Controls.Add(this.radioButtonOrientationManga);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txLimit);
            this.Controls.Add(this.txDestDir);
            this.Controls.Add(this.txSourceDir);
            this.Controls.Add(this.btnStart);
            this.Name = "frmMain";
            this.Text = "Images Splitter";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TextBox txSourceDir;
        private System.Windows.Forms.TextBox txDestDir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txLimit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioButtonOrientationManga;
        private System.Windows.Forms.RadioButton radioButtonOrientationComics;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button cmdSourceDirSel;
        private System.Windows.Forms.Button cmdDestDirSel;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.ComboBox comboImageTypes;
        private System.Windows.Forms.Label label4;
    }
}
