/*
 * Drives a batch conversion of Office documents to PDF from a WinForms window. On load it restores
 * the last paths and checkbox choices from a stored ConfigInfo, starts a background update check
 * and adds drag-and-drop to both path boxes. The convert button copies the form state into a
 * ConfigInfo, saves it, checks it, and hands it to a worker thread. That thread scans the source
 * folder and passes each file with a selected extension to MSFile2PDFLord.Convert. Both background
 * threads set controls directly, and the closing handler aborts whichever of them is still
 * running.
 */
using Newtonsoft.Json;
using OfficeFile2PdfSpirit.Model;
using OfficeFile2PdfSpirit.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace OfficeFile2PdfSpirit
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Worker for the current batch; a new one is created on each accepted convert click, and
        /// FormMain_Closing aborts it if it is still alive.
        /// </summary>
        private Thread convertThread = null;
        /// <summary>
        /// Runs updateCheckService once per load and is also aborted on close if still running.
        /// </summary>
        private Thread updateCheckThread = null;

        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary> 
        private void Form_Load(object sender, EventArgs e)
        {
            // 允许后台线程访问界面控件
            CheckForIllegalCrossThreadCalls = false;

            // 检查更新
            updateCheckThread = new Thread(new ThreadStart(this.updateCheckService));
            updateCheckThread.Start();

            // The closing handler is attached here rather than in the designer; it reads both
            // thread fields above.
            this.FormClosing += new FormClosingEventHandler(this.FormMain_Closing);

            // 添加文件拖拽
            new TextBoxDragDrop(txtFilesPath);
            new TextBoxDragDrop(txtSavePath);

            // 获取配置信息
            ConfigInfo config = CfgsHelper.Get<ConfigInfo>(new ConfigInfo());

            // Restores the values that btnStartConvert_Click saved on an earlier run, so the form
            // reopens with the same paths and choices.
            this.txtSavePath.Text = config.SavePath;
            this.txtFilesPath.Text = config.FilesPath;
            this.chkWord.Checked = config.Word;
            this.chkExcel.Checked = config.Excel;
            this.chkPowerPoint.Checked = config.PowerPoint;
            this.chkAllDirectories.Checked = config.AllDirectories;
        }

        /// <summary>
        /// 浏览目录
        /// </summary> 
        private void btnOpenFilesPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            string path = this.txtFilesPath.Text.Trim();
            // Only an existing typed folder becomes the dialog's starting point; cancelling the
            // dialog leaves the text box as it was.
            if (Directory.Exists(path))
            {
                dialog.SelectedPath = path;
            }

            if (dialog.ShowDialog() != DialogResult.OK) return;

            this.txtFilesPath.Text = dialog.SelectedPath;
        }

        /// <summary>
        /// 浏览输出目录
        /// </summary> 
        private void btnOpenSavePath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog saveDialog = new FolderBrowserDialog();

            // Starts from the source path text, not the output path, so browsing for an output
            // folder opens at the sources.
            string startPath = this.txtFilesPath.Text.Trim();
            if (Directory.Exists(startPath))
            {
                saveDialog.SelectedPath = startPath;
            }

            if (saveDialog.ShowDialog() != DialogResult.OK) return;

            this.txtSavePath.Text = saveDialog.SelectedPath;
        }

        /// <summary>
        /// 开始转换
        /// </summary> 
        private void btnStartConvert_Click(object sender, EventArgs e)
        {
            ConfigInfo config = new ConfigInfo();
            config.SavePath = this.txtSavePath.Text.Trim();
            config.FilesPath = this.txtFilesPath.Text.Trim();

            config.Word = this.chkWord.Checked;
            config.Excel = this.chkExcel.Checked;
            config.PowerPoint = this.chkPowerPoint.Checked;
            config.AllDirectories = this.chkAllDirectories.Checked;

            // Saving happens before validation, so bad paths or an empty format choice are still
            // remembered for the next load.
            CfgsHelper.Save(config);

            if (!Directory.Exists(config.FilesPath))
            {
                Common.ShowMessageBox(this, "源文件目不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!Directory.Exists(config.SavePath))
            {
                Common.ShowMessageBox(this, "没有设置输出文件目录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if ((config.Word == false) && (config.Excel == false) && (config.PowerPoint == false))
            {
                Common.ShowMessageBox(this, "请选择一种 Office 格式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // 使用多线程才能实时显示所处理文件对应的状态
            convertThread = new Thread(new ParameterizedThreadStart(this.convertService));
            // The worker gets this snapshot as its argument, so edits to the boxes or checkboxes
            // after the click do not change a running batch.
            convertThread.Start(config);
        }

        /// <summary>
        /// 服务
        /// </summary> 
        private void convertService(object param)
        {
            try
            {
                ConfigInfo config = param as ConfigInfo;

                // Disabling every top-level control, including the convert button, keeps a second
                // batch from starting; the finally block re-enables them all.
                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Enabled = false;
                }

                this.Cursor = Cursors.WaitCursor;

                // The progress bar is among the controls disabled just above, so it is switched
                // back on for the run.
                this.progressBar.Enabled = true;

                SearchOption searchOption = (config.AllDirectories) ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;

                // 查找出符合条件的文件类型
                string[] files = Directory.GetFiles(config.FilesPath, "*.*", searchOption);

                // Each selected format adds both extensions, e.g. Word adds ".docx" and ".doc";
                // the file's extension is lowercased before the check, so "Report.DOCX" matches.
                List<string> filters = new List<string>();
                if (config.Word)
                {
                    filters.Add(".docx");
                    filters.Add(".doc");
                }
                if (config.Excel)
                {
                    filters.Add(".xlsx");
                    filters.Add(".xls");
                }
                if (config.PowerPoint)
                {
                    filters.Add(".pptx");
                    filters.Add(".ppt");
                }

                this.progressBar.Value = 0;
                this.progressBar.Minimum = 0;

                // Maximum counts every file found, not only matching ones, and the bar advances
                // before filtering: with 10 files of which 3 are .docx, the bar still ends at 10
                // of 10.
                this.progressBar.Maximum = files.Length;
                foreach (string file in files)
                {
                    this.progressBar.Value += 1;

                    string extension = Path.GetExtension(file).ToLower();
                    if (filters.Contains(extension) == false) continue;

                    MSFile2PDFLord.Convert(file, config.FilesPath, config.SavePath);
                }

                // This message appears after the loop whether any file matched or not.
                Common.ShowMessageBox(this, "文件输出成功.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (ThreadAbortException) { }
            catch (Exception ex)
            {
                // Any exception ends the remaining files and is shown here; the
                // ThreadAbortException raised when the form closes is swallowed above, so closing
                // shows no message.
                Common.ShowMessageBox(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                this.Cursor = Cursors.Default;

                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 打开源文件目录
        /// </summary> 
        private void btnOpenFilesFolder_Click(object sender, EventArgs e)
        {
            string path = txtFilesPath.Text.Trim();

            if (Directory.Exists(path) == false)
            {
                Common.ShowMessageBox(this, "源文件目不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The path is quoted so a folder name with spaces reaches explorer as one argument.
            Process.Start("explorer.exe", "\"" + path + "\"");
        }

        /// <summary>
        /// 打开输出目录
        /// </summary> 
        private void btnOpenSaveFolder_Click(object sender, EventArgs e)
        {
            string path = this.txtSavePath.Text.Trim();
            if (Directory.Exists(path) == false)
            {
                Common.ShowMessageBox(this, "没有设置输出文件目录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Process.Start("explorer.exe", "\"" + path + "\"");
        }

        private void FormMain_Closing(object sender, FormClosingEventArgs e)
        {
            // 关闭线程
            if (convertThread != null)
            {
                // Only a thread that is still running is aborted; a finished or never-started
                // worker is left alone.
                if (convertThread.IsAlive)
                {
                    convertThread.Abort();
                }
            }

            // 关闭线程
            if (updateCheckThread != null && updateCheckThread.IsAlive)
            {
                updateCheckThread.Abort();
            }
        }

        public void updateCheckService()
        {
            try
            {
                string version = "";
                string no = "";
                string url = Properties.Settings.Default.UpdateUrl;
                string param = "v=" + version + "&no=" + no;
                // The query string is appended directly to the configured address with no
                // separator added.
                string requestUrl = url + param;

                string htmlJsonStr = Common.GetHtmlSource(requestUrl, "utf-8");
                var updateInfo = JsonConvert.DeserializeObject<UpdateInfo>(htmlJsonStr);
                // A null result or a missing Message means no prompt is shown.
                if (updateInfo == null || updateInfo.Message == null) return;

                // An enforced update shows the message, opens the update page, then kills the
                // process, so the program cannot go on running.
                if (updateInfo.Enforced)
                {
                    // 强制升级
                    Common.ShowMessageBox(this, updateInfo.Message, updateInfo.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Common.OpenWebPage(updateInfo.Url);

                    Process.GetCurrentProcess().Kill();
                }
                else
                {
                    // 跳转升级
                    DialogResult result = Common.ShowMessageBox(this, updateInfo.Message, updateInfo.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    // Declining the prompt simply lets the thread end.
                    if (result == DialogResult.Yes)
                    {
                        Common.OpenWebPage(updateInfo.Url);
                    }
                }
            }
            catch (ThreadAbortException) { }
            catch { }
        }
    }
}
