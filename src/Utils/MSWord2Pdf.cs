/*
 * Drives Word through COM automation to save a document as PDF, and can force-end running Word
 * processes. ConvertToPdf starts its own Word instance on each call, opens the file and saves it
 * in PDF format. A finally block then closes the document without saving, quits Word and releases
 * both COM objects, so cleanup also runs when Open or SaveAs2 throws. Kill does not depend on
 * ConvertToPdf and ends every process named WINWORD, including ones the user opened.
 */
using Microsoft.Office.Interop.Word;
using OfficeFile2PdfSpirit.Utils;
using System;
using System.Diagnostics;
using winQuickLauncher.Utils;

namespace OfficeFile2PdfSpirit.Utils
{
    /// <summary>
    /// MSWordProcessView
    /// </summary>
    public class MSWord2Pdf
    {
        /// <summary>
        /// 结束Word进程
        /// </summary>
        public static void Kill()
        {
            //当前所有进程
            Process[] targetProcessArr = Process.GetProcessesByName("WINWORD");

            // Each process gets its own try, so a failure on one, such as one that has already
            // exited, is logged and the loop goes on with the rest.
            for (int i = 0; i < targetProcessArr.Length; i++)
            {
                Process target = targetProcessArr[i];
                try
                {
                    //发送关闭命令
                    target.Kill();
                    // Blocks until the process has exited, so the log line means the process is
                    // really gone.
                    target.WaitForExit();
                    Console.WriteLine(Constants.WORD_KILLED_LOG + $"{target.Id}");
                }
                catch (Exception e)
                {
                    Console.WriteLine(Constants.WORD_KILL_FAILED_LOG + $"{e.Message}");
                }
            }
        }

        /// <summary>
        /// 将Word转化为PDF
        /// </summary>
        /// <param name="wordFilePath">word文件全路径名</param>
        /// <param name="pdfFilePath">生成的PDF文件全路径名</param>
        public static void ConvertToPdf(string wordFilePath, string pdfFilePath)
        {
            Microsoft.Office.Interop.Word.Application wordApp = null;

            // The application is created outside the try, so if creating it throws, there is
            // nothing to clean up.
            wordApp = new Microsoft.Office.Interop.Word.Application();

            Microsoft.Office.Interop.Word.Document doc = null;

            try
            {
                doc = wordApp.Documents.Open(wordFilePath);
                doc.SaveAs2(pdfFilePath, Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatPDF);
            }
            finally
            {
                //关闭打开的文档
                if (doc != null)
                {
                    //先关闭文档
                    doc.Close(false);
                    // The document is released before the application that owns it.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(doc);
                    doc = null;
                }

                if (wordApp != null)
                {
                    //关闭Word应用程序
                    wordApp.Quit(false);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
                    wordApp = null;
                }

                // Collecting and waiting for finalizers lets any remaining runtime-callable
                // wrappers drop their COM references, so the Word process can exit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
