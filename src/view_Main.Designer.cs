namespace ReSZizer
{
    partial class view_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(view_Main));
            this.btn_clear = new System.Windows.Forms.Button();
            this.btn_process = new System.Windows.Forms.Button();
            this.lbl_imgStatus = new System.Windows.Forms.Label();
            this.cmb_profiles = new System.Windows.Forms.ComboBox();
            this.btn_folderPick = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_IMG = new System.Windows.Forms.TabPage();
            this.lbl_loading = new System.Windows.Forms.Label();
            this.pb_spinner = new System.Windows.Forms.PictureBox();
            this.lbl_fileSize = new System.Windows.Forms.Label();
            this.lbl_imgCount = new System.Windows.Forms.Label();
            this.tab_PDF = new System.Windows.Forms.TabPage();
            this.lbl_pdfStatus = new System.Windows.Forms.Label();
            this.lbl_pdfCount = new System.Windows.Forms.Label();
            this.tab_Docx = new System.Windows.Forms.TabPage();
            this.lbl_docxStatus = new System.Windows.Forms.Label();
            this.lbl_docxCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbx_customWidth = new System.Windows.Forms.TextBox();
            this.lbl_customWidth = new System.Windows.Forms.Label();
            this.lbl_customHeight = new System.Windows.Forms.Label();
            this.tbx_customHeight = new System.Windows.Forms.TextBox();
            this.pb_brandBox = new System.Windows.Forms.PictureBox();
            this.btn_filePick = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tab_IMG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_spinner)).BeginInit();
            this.tab_PDF.SuspendLayout();
            this.tab_Docx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_brandBox)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_clear
            // 
            this.btn_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_clear.Location = new System.Drawing.Point(12, 447);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(264, 63);
            this.btn_clear.TabIndex = 4;
            this.btn_clear.Text = "Clear";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // btn_process
            // 
            this.btn_process.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_process.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_process.Location = new System.Drawing.Point(282, 447);
            this.btn_process.Name = "btn_process";
            this.btn_process.Size = new System.Drawing.Size(260, 63);
            this.btn_process.TabIndex = 5;
            this.btn_process.Text = "Resize";
            this.btn_process.UseVisualStyleBackColor = true;
            this.btn_process.Click += new System.EventHandler(this.btn_process_Click);
            // 
            // lbl_imgStatus
            // 
            this.lbl_imgStatus.AutoSize = true;
            this.lbl_imgStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_imgStatus.Location = new System.Drawing.Point(194, 117);
            this.lbl_imgStatus.Name = "lbl_imgStatus";
            this.lbl_imgStatus.Size = new System.Drawing.Size(0, 31);
            this.lbl_imgStatus.TabIndex = 1;
            // 
            // cmb_profiles
            // 
            this.cmb_profiles.AllowDrop = true;
            this.cmb_profiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmb_profiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_profiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_profiles.FormattingEnabled = true;
            this.cmb_profiles.Location = new System.Drawing.Point(293, 43);
            this.cmb_profiles.Name = "cmb_profiles";
            this.cmb_profiles.Size = new System.Drawing.Size(245, 21);
            this.cmb_profiles.TabIndex = 3;
            this.cmb_profiles.SelectedIndexChanged += new System.EventHandler(this.cmb_profiles_SelectedIndexChanged);
            // 
            // btn_folderPick
            // 
            this.btn_folderPick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_folderPick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_folderPick.Location = new System.Drawing.Point(146, 21);
            this.btn_folderPick.Name = "btn_folderPick";
            this.btn_folderPick.Size = new System.Drawing.Size(132, 43);
            this.btn_folderPick.TabIndex = 2;
            this.btn_folderPick.Text = "Load Folder";
            this.btn_folderPick.UseVisualStyleBackColor = true;
            this.btn_folderPick.Click += new System.EventHandler(this.btn_folderPick_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.AllowDrop = true;
            this.tabControl1.Controls.Add(this.tab_IMG);
            this.tabControl1.Controls.Add(this.tab_PDF);
            this.tabControl1.Controls.Add(this.tab_Docx);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(12, 87);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(530, 355);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 6;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tab_IMG
            // 
            this.tab_IMG.AllowDrop = true;
            this.tab_IMG.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tab_IMG.Controls.Add(this.lbl_loading);
            this.tab_IMG.Controls.Add(this.pb_spinner);
            this.tab_IMG.Controls.Add(this.lbl_fileSize);
            this.tab_IMG.Controls.Add(this.lbl_imgStatus);
            this.tab_IMG.Controls.Add(this.lbl_imgCount);
            this.tab_IMG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab_IMG.Location = new System.Drawing.Point(4, 22);
            this.tab_IMG.Name = "tab_IMG";
            this.tab_IMG.Padding = new System.Windows.Forms.Padding(3);
            this.tab_IMG.Size = new System.Drawing.Size(522, 329);
            this.tab_IMG.TabIndex = 0;
            this.tab_IMG.Text = "Images";
            this.tab_IMG.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.tab_IMG.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // lbl_loading
            // 
            this.lbl_loading.AutoSize = true;
            this.lbl_loading.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_loading.Location = new System.Drawing.Point(206, 54);
            this.lbl_loading.Name = "lbl_loading";
            this.lbl_loading.Size = new System.Drawing.Size(110, 31);
            this.lbl_loading.TabIndex = 4;
            this.lbl_loading.Text = "Loading";
            this.lbl_loading.Visible = false;
            // 
            // pb_spinner
            // 
            this.pb_spinner.Image = ((System.Drawing.Image)(resources.GetObject("pb_spinner.Image")));
            this.pb_spinner.Location = new System.Drawing.Point(231, 97);
            this.pb_spinner.Name = "pb_spinner";
            this.pb_spinner.Size = new System.Drawing.Size(60, 68);
            this.pb_spinner.TabIndex = 3;
            this.pb_spinner.TabStop = false;
            this.pb_spinner.Visible = false;
            // 
            // lbl_fileSize
            // 
            this.lbl_fileSize.AutoSize = true;
            this.lbl_fileSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fileSize.Location = new System.Drawing.Point(180, 194);
            this.lbl_fileSize.Name = "lbl_fileSize";
            this.lbl_fileSize.Size = new System.Drawing.Size(156, 16);
            this.lbl_fileSize.TabIndex = 2;
            this.lbl_fileSize.Text = "Total File Size: 0 Mb total";
            // 
            // lbl_imgCount
            // 
            this.lbl_imgCount.AutoSize = true;
            this.lbl_imgCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_imgCount.Location = new System.Drawing.Point(262, 169);
            this.lbl_imgCount.Name = "lbl_imgCount";
            this.lbl_imgCount.Size = new System.Drawing.Size(0, 20);
            this.lbl_imgCount.TabIndex = 1;
            // 
            // tab_PDF
            // 
            this.tab_PDF.AllowDrop = true;
            this.tab_PDF.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tab_PDF.Controls.Add(this.lbl_pdfStatus);
            this.tab_PDF.Controls.Add(this.lbl_pdfCount);
            this.tab_PDF.Location = new System.Drawing.Point(4, 22);
            this.tab_PDF.Name = "tab_PDF";
            this.tab_PDF.Padding = new System.Windows.Forms.Padding(3);
            this.tab_PDF.Size = new System.Drawing.Size(522, 329);
            this.tab_PDF.TabIndex = 1;
            this.tab_PDF.Text = "PDF";
            this.tab_PDF.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.tab_PDF.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // lbl_pdfStatus
            // 
            this.lbl_pdfStatus.AutoSize = true;
            this.lbl_pdfStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pdfStatus.Location = new System.Drawing.Point(186, 117);
            this.lbl_pdfStatus.Name = "lbl_pdfStatus";
            this.lbl_pdfStatus.Size = new System.Drawing.Size(0, 31);
            this.lbl_pdfStatus.TabIndex = 2;
            // 
            // lbl_pdfCount
            // 
            this.lbl_pdfCount.AutoSize = true;
            this.lbl_pdfCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pdfCount.Location = new System.Drawing.Point(236, 168);
            this.lbl_pdfCount.Name = "lbl_pdfCount";
            this.lbl_pdfCount.Size = new System.Drawing.Size(0, 20);
            this.lbl_pdfCount.TabIndex = 0;            
            // 
            // tab_Docx
            // 
            this.tab_Docx.AllowDrop = true;
            this.tab_Docx.Controls.Add(this.lbl_docxStatus);
            this.tab_Docx.Controls.Add(this.lbl_docxCount);
            this.tab_Docx.Location = new System.Drawing.Point(4, 22);
            this.tab_Docx.Name = "tab_Docx";
            this.tab_Docx.Size = new System.Drawing.Size(522, 329);
            this.tab_Docx.TabIndex = 2;
            this.tab_Docx.Text = "Docx";
            this.tab_Docx.UseVisualStyleBackColor = true;
            this.tab_Docx.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            this.tab_Docx.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            // 
            // lbl_docxStatus
            // 
            this.lbl_docxStatus.AutoSize = true;
            this.lbl_docxStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_docxStatus.Location = new System.Drawing.Point(170, 105);
            this.lbl_docxStatus.Name = "lbl_docxStatus";
            this.lbl_docxStatus.Size = new System.Drawing.Size(0, 31);
            this.lbl_docxStatus.TabIndex = 4;
            // 
            // lbl_docxCount
            // 
            this.lbl_docxCount.AutoSize = true;
            this.lbl_docxCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_docxCount.Location = new System.Drawing.Point(220, 156);
            this.lbl_docxCount.Name = "lbl_docxCount";
            this.lbl_docxCount.Size = new System.Drawing.Size(0, 20);
            this.lbl_docxCount.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label1.Location = new System.Drawing.Point(290, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 18);
            this.label1.TabIndex = 7;
            this.label1.Text = "Profiles:";
            // 
            // tbx_customWidth
            // 
            this.tbx_customWidth.Location = new System.Drawing.Point(318, 76);
            this.tbx_customWidth.Name = "tbx_customWidth";
            this.tbx_customWidth.Size = new System.Drawing.Size(93, 20);
            this.tbx_customWidth.TabIndex = 9;
            this.tbx_customWidth.Text = "0";
            this.tbx_customWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_customWidth_KeyPress);
            // 
            // lbl_customWidth
            // 
            this.lbl_customWidth.AutoSize = true;
            this.lbl_customWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_customWidth.Location = new System.Drawing.Point(291, 79);
            this.lbl_customWidth.Name = "lbl_customWidth";
            this.lbl_customWidth.Size = new System.Drawing.Size(23, 13);
            this.lbl_customWidth.TabIndex = 11;
            this.lbl_customWidth.Text = "W:";
            // 
            // lbl_customHeight
            // 
            this.lbl_customHeight.AutoSize = true;
            this.lbl_customHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_customHeight.Location = new System.Drawing.Point(418, 79);
            this.lbl_customHeight.Name = "lbl_customHeight";
            this.lbl_customHeight.Size = new System.Drawing.Size(20, 13);
            this.lbl_customHeight.TabIndex = 13;
            this.lbl_customHeight.Text = "H:";
            // 
            // tbx_customHeight
            // 
            this.tbx_customHeight.Location = new System.Drawing.Point(442, 76);
            this.tbx_customHeight.Name = "tbx_customHeight";
            this.tbx_customHeight.Size = new System.Drawing.Size(93, 20);
            this.tbx_customHeight.TabIndex = 12;
            this.tbx_customHeight.Text = "0";
            this.tbx_customHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbx_customHeight_KeyPress);
            // 
            // pb_brandBox
            // 
            this.pb_brandBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pb_brandBox.Location = new System.Drawing.Point(12, 516);
            this.pb_brandBox.Name = "pb_brandBox";
            this.pb_brandBox.Size = new System.Drawing.Size(530, 100);
            this.pb_brandBox.TabIndex = 0;
            this.pb_brandBox.TabStop = false;
            // 
            // btn_filePick
            // 
            this.btn_filePick.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_filePick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_filePick.Location = new System.Drawing.Point(12, 21);
            this.btn_filePick.Name = "btn_filePick";
            this.btn_filePick.Size = new System.Drawing.Size(130, 43);
            this.btn_filePick.TabIndex = 1;
            this.btn_filePick.Text = "Load File";
            this.btn_filePick.UseVisualStyleBackColor = true;
            this.btn_filePick.Click += new System.EventHandler(this.btn_filePick_Click);
            // 
            // view_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 626);
            this.Controls.Add(this.lbl_customHeight);
            this.Controls.Add(this.tbx_customHeight);
            this.Controls.Add(this.lbl_customWidth);
            this.Controls.Add(this.tbx_customWidth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_folderPick);
            this.Controls.Add(this.btn_filePick);
            this.Controls.Add(this.cmb_profiles);
            this.Controls.Add(this.btn_process);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.pb_brandBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "view_Main";
            this.Text = "reSZizer - 2021";
            this.tabControl1.ResumeLayout(false);
            this.tab_IMG.ResumeLayout(false);
            this.tab_IMG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_spinner)).EndInit();
            this.tab_PDF.ResumeLayout(false);
            this.tab_PDF.PerformLayout();
            this.tab_Docx.ResumeLayout(false);
            this.tab_Docx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_brandBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pb_brandBox;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.Button btn_process;
        private System.Windows.Forms.ComboBox cmb_profiles;
        private System.Windows.Forms.Button btn_folderPick;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label lbl_imgStatus;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tab_IMG;
        private System.Windows.Forms.TabPage tab_PDF;
        private System.Windows.Forms.Label lbl_pdfCount;
        public System.Windows.Forms.Label lbl_imgCount;
        private System.Windows.Forms.Label lbl_pdfStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_fileSize;
        private System.Windows.Forms.TextBox tbx_customWidth;
        private System.Windows.Forms.Label lbl_customWidth;
        private System.Windows.Forms.Label lbl_customHeight;
        private System.Windows.Forms.TextBox tbx_customHeight;
        protected System.Windows.Forms.Button btn_filePick;
        private System.Windows.Forms.PictureBox pb_spinner;
        private System.Windows.Forms.Label lbl_loading;
        private System.Windows.Forms.TabPage tab_Docx;
        private System.Windows.Forms.Label lbl_docxCount;
        private System.Windows.Forms.Label lbl_docxStatus;
    }
}
