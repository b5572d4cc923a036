/*
 * Starts the Windows Forms application after checking that Word_Excel_Ppt_Image_2_Pdf.exe sits in
 * the startup folder. If it is absent, a warning box is shown and Main returns before any window
 * opens; otherwise FrmMain runs as the main form.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace OfficeFile2PdfSpirit
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 检查转换所需的依赖程序是否存在
            string converterPath = Path.Combine(Application.StartupPath, "Word_Excel_Ppt_Image_2_Pdf.exe");
            if (!File.Exists(converterPath))
            {
                MessageBox.Show("缺少文件：Word_Excel_Ppt_Image_2_Pdf.exe\n\n"
                                            + "工具主要是绑定Winform控件，因此下载对应框架工具包中的exe，放入到这个应用程序相同的目录\n\n"
                                            + "工具包下载地址 https://downloads.example/app/bin" + "\n\n"
                                            + ";此包还包括其他系列功能：SVGImage格式 (Word_Excel_Ppt_Image_2_Pdf.exe)", "阻止运行", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // 初始化应用程序配置UI
            Control.CheckForIllegalCrossThreadCalls = false;
            Application.EnableVisualStyles();
            // This must run before any window is created, which is why it comes ahead of
            // constructing FrmMain.
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new FrmMain());
        }
    }
}
