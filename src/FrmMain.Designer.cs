namespace OfficeFile2PdfSpirit
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.labelTitle = new System.Windows.Forms.Label();
            this.header = new System.Windows.Forms.Panel();
            this.labelTips = new System.Windows.Forms.Label();
            this.labelCollectPath = new System.Windows.Forms.Label();
            this.btnOpenFilesPath = new System.Windows.Forms.Button();
            this.btnOpenSavePath = new System.Windows.Forms.Button();
            this.txtFilesPath = new System.Windows.Forms.TextBox();
            this.txtSavePath = new System.Windows.Forms.TextBox();
            this.labelOutputFile = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnOpenSaveFolder = new System.Windows.Forms.Button();
            this.labelExcle = new System.Windows.Forms.Label();
            this.chkAllDirectories = new System.Windows.Forms.CheckBox();
            this.chkPowerPoint = new System.Windows.Forms.CheckBox();
            this.chkExcel = new System.Windows.Forms.CheckBox();
            this.chkWord = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOpenFilesFolder = new System.Windows.Forms.Button();
            this.btnStartConvert = new System.Windows.Forms.Button();
            this.header.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "logo.png");
            this.imageList.Images.SetKeyName(1, "collect.png");
            this.imageList.Images.SetKeyName(2, "output.png");
            this.imageList.Images.SetKeyName(3, "excel.png");
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.labelTitle.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelTitle.Location = new System.Drawing.Point(22, 24);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(595, 31);
            this.labelTitle.TabIndex = 22;
            this.labelTitle.Text = "自动化 Office 文件转换成 Adobe PDF 格式（支持：Word、Excel、PowerPoint）";
            // 
            // header
            // 
            this.header.BackColor = System.Drawing.Color.White;
            this.header.Controls.Add(this.label2);
            this.header.Controls.Add(this.label1);
            this.header.Controls.Add(this.labelTitle);
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(790, 144);
            this.header.TabIndex = 54;
            // 
            // labelTips
            // 
            this.labelTips.AutoSize = true;
            this.labelTips.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelTips.ForeColor = System.Drawing.Color.Gray;
            this.labelTips.Location = new System.Drawing.Point(130, 459);
            this.labelTips.Name = "labelTips";
            this.labelTips.Size = new System.Drawing.Size(543, 20);
            this.labelTips.TabIndex = 44;
            this.labelTips.Text = "";
            // 
            // labelCollectPath
            // 
            this.labelCollectPath.AutoSize = true;
            this.labelCollectPath.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelCollectPath.Location = new System.Drawing.Point(60, 172);
            this.labelCollectPath.Name = "labelCollectPath";
            this.labelCollectPath.Size = new System.Drawing.Size(65, 20);
            this.labelCollectPath.TabIndex = 37;
            this.labelCollectPath.Text = "源文件:";
            // 
            // btnOpenFilesPath
            // 
            this.btnOpenFilesPath.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOpenFilesPath.Location = new System.Drawing.Point(665, 164);
            this.btnOpenFilesPath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOpenFilesPath.Name = "btnOpenFilesPath";
            this.btnOpenFilesPath.Size = new System.Drawing.Size(87, 36);
            this.btnOpenFilesPath.TabIndex = 39;
            this.btnOpenFilesPath.Text = "浏览";
            this.btnOpenFilesPath.UseVisualStyleBackColor = true;
            this.btnOpenFilesPath.Click += new System.EventHandler(this.btnOpenFilesPath_Click);
            // 
            // btnOpenSavePath
            // 
            this.btnOpenSavePath.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOpenSavePath.Location = new System.Drawing.Point(665, 302);
            this.btnOpenSavePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOpenSavePath.Name = "btnOpenSavePath";
            this.btnOpenSavePath.Size = new System.Drawing.Size(87, 36);
            this.btnOpenSavePath.TabIndex = 40;
            this.btnOpenSavePath.Text = "浏览";
            this.btnOpenSavePath.UseVisualStyleBackColor = true;
            this.btnOpenSavePath.Click += new System.EventHandler(this.btnOpenSavePath_Click);
            // 
            // txtFilesPath
            // 
            this.txtFilesPath.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtFilesPath.Location = new System.Drawing.Point(130, 170);
            this.txtFilesPath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFilesPath.Name = "txtFilesPath";
            this.txtFilesPath.Size = new System.Drawing.Size(526, 25);
            this.txtFilesPath.TabIndex = 38;
            // 
            // txtSavePath
            // 
            this.txtSavePath.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtSavePath.Location = new System.Drawing.Point(130, 308);
            this.txtSavePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.Size = new System.Drawing.Size(526, 25);
            this.txtSavePath.TabIndex = 36;
            // 
            // labelOutputFile
            // 
            this.labelOutputFile.AutoSize = true;
            this.labelOutputFile.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelOutputFile.Location = new System.Drawing.Point(37, 310);
            this.labelOutputFile.Name = "labelOutputFile";
            this.labelOutputFile.Size = new System.Drawing.Size(88, 20);
            this.labelOutputFile.TabIndex = 35;
            this.labelOutputFile.Text = "输出目录:";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(130, 412);
            this.progressBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(526, 25);
            this.progressBar.TabIndex = 33;
            // 
            // btnOpenSaveFolder
            // 
            this.btnOpenSaveFolder.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOpenSaveFolder.Location = new System.Drawing.Point(665, 346);
            this.btnOpenSaveFolder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOpenSaveFolder.Name = "btnOpenSaveFolder";
            this.btnOpenSaveFolder.Size = new System.Drawing.Size(87, 36);
            this.btnOpenSaveFolder.TabIndex = 65;
            this.btnOpenSaveFolder.Text = "打开";
            this.btnOpenSaveFolder.UseVisualStyleBackColor = true;
            this.btnOpenSaveFolder.Click += new System.EventHandler(this.btnOpenSaveFolder_Click);
            // 
            // labelExcle
            // 
            this.labelExcle.AutoSize = true;
            this.labelExcle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labelExcle.Location = new System.Drawing.Point(60, 252);
            this.labelExcle.Name = "labelExcle";
            this.labelExcle.Size = new System.Drawing.Size(65, 20);
            this.labelExcle.TabIndex = 55;
            this.labelExcle.Text = "选项 :";
            // 
            // chkAllDirectories
            // 
            this.chkAllDirectories.AutoSize = true;
            this.chkAllDirectories.Location = new System.Drawing.Point(130, 202);
            this.chkAllDirectories.Name = "chkAllDirectories";
            this.chkAllDirectories.Size = new System.Drawing.Size(112, 24);
            this.chkAllDirectories.TabIndex = 63;
            this.chkAllDirectories.Text = "包含子目录";
            this.chkAllDirectories.UseVisualStyleBackColor = true;
            // 
            // chkPowerPoint
            // 
            this.chkPowerPoint.AutoSize = true;
            this.chkPowerPoint.Location = new System.Drawing.Point(338, 250);
            this.chkPowerPoint.Name = "chkPowerPoint";
            this.chkPowerPoint.Size = new System.Drawing.Size(106, 24);
            this.chkPowerPoint.TabIndex = 62;
            this.chkPowerPoint.Text = ".ppt";
            this.chkPowerPoint.UseVisualStyleBackColor = true;
            // 
            // chkExcel
            // 
            this.chkExcel.AutoSize = true;
            this.chkExcel.Location = new System.Drawing.Point(237, 250);
            this.chkExcel.Name = "chkExcel";
            this.chkExcel.Size = new System.Drawing.Size(62, 24);
            this.chkExcel.TabIndex = 61;
            this.chkExcel.Text = ".xls";
            this.chkExcel.UseVisualStyleBackColor = true;
            // 
            // chkWord
            // 
            this.chkWord.AutoSize = true;
            this.chkWord.Location = new System.Drawing.Point(130, 250);
            this.chkWord.Name = "chkWord";
            this.chkWord.Size = new System.Drawing.Size(65, 24);
            this.chkWord.TabIndex = 60;
            this.chkWord.Text = ".doc";
            this.chkWord.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label1.ForeColor = System.Drawing.Color.Coral;
            this.label1.Location = new System.Drawing.Point(60, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(598, 20);
            this.label1.TabIndex = 23;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label2.ForeColor = System.Drawing.Color.Coral;
            this.label2.Location = new System.Drawing.Point(60, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(362, 20);
            this.label2.TabIndex = 24;
            this.label2.Text = "注：转换时不获取（OpenXml 20K 以上）类型图片";
            // 
            // btnOpenFilesFolder
            // 
            this.btnOpenFilesFolder.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOpenFilesFolder.Location = new System.Drawing.Point(665, 208);
            this.btnOpenFilesFolder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOpenFilesFolder.Name = "btnOpenFilesFolder";
            this.btnOpenFilesFolder.Size = new System.Drawing.Size(87, 36);
            this.btnOpenFilesFolder.TabIndex = 64;
            this.btnOpenFilesFolder.Text = "打开";
            this.btnOpenFilesFolder.UseVisualStyleBackColor = true;
            this.btnOpenFilesFolder.Click += new System.EventHandler(this.btnOpenFilesFolder_Click);
            // 
            // btnStartConvert
            // 
            this.btnStartConvert.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnStartConvert.Location = new System.Drawing.Point(665, 406);
            this.btnStartConvert.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStartConvert.Name = "btnStartConvert";
            this.btnStartConvert.Size = new System.Drawing.Size(87, 36);
            this.btnStartConvert.TabIndex = 32;
            this.btnStartConvert.Text = "转换";
            this.btnStartConvert.UseVisualStyleBackColor = true;
            this.btnStartConvert.Click += new System.EventHandler(this.btnStartConvert_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 507);
            this.Controls.Add(this.btnOpenSaveFolder);
            this.Controls.Add(this.btnOpenFilesFolder);
            this.Controls.Add(this.chkAllDirectories);
            this.Controls.Add(this.chkPowerPoint);
            this.Controls.Add(this.chkExcel);
            this.Controls.Add(this.chkWord);
            this.Controls.Add(this.labelExcle);
            this.Controls.Add(this.header);
            this.Controls.Add(this.labelTips);
            this.Controls.Add(this.btnOpenSavePath);
            this.Controls.Add(this.btnOpenFilesPath);
            this.Controls.Add(this.txtFilesPath);
            this.Controls.Add(this.labelCollectPath);
            this.Controls.Add(this.txtSavePath);
            this.Controls.Add(this.labelOutputFile);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnStartConvert);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动化Office 转 PDF";
            this.Load += new System.EventHandler(this.Form_Load);
            this.header.ResumeLayout(false);
            this.header.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel header;
        private System.Windows.Forms.Label labelTips;
        private System.Windows.Forms.Label labelCollectPath;
        private System.Windows.Forms.Button btnOpenFilesPath;
        private System.Windows.Forms.Button btnOpenSavePath;
        private System.Windows.Forms.TextBox txtFilesPath;
        private System.Windows.Forms.TextBox txtSavePath;
        private System.Windows.Forms.Label labelOutputFile;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btnOpenSaveFolder;
        private System.Windows.Forms.Label labelExcle;
        private System.Windows.Forms.CheckBox chkAllDirectories;
        private System.Windows.Forms.CheckBox chkPowerPoint;
        private System.Windows.Forms.CheckBox chkExcel;
        private System.Windows.Forms.CheckBox chkWord;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOpenFilesFolder;
        private System.Windows.Forms.Button btnStartConvert;
    }
}
