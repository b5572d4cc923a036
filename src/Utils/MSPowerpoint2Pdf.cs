using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Office = Microsoft.Office.Core;
using Print = Microsoft.Office.Interop.PowerPoint;

namespace OfficeFile2PdfSpirit.Utils
{
    public class MSPowerpoint2Pdf
    {

        /// <summary>
        /// Force-terminates every POWERPNT process, including ones the user opened; a failure on
        /// one process is logged and the loop continues.
        /// </summary>
        public static void Kill()
        {
            //杀死进程
            Process[] process = Process.GetProcessesByName("POWERPNT");
            foreach (Process p in process)
            {
                try
                {
                    p.Kill();
                    p.WaitForExit();
                    Console.WriteLine("Process has been killed by myself: " + p.Id.ToString());
                }
                catch (Exception e)
                {
                    Console.WriteLine("Exception Occured:" + e.Message);
                }
            }
        }


        private static void KillNow()
        {
            Print.Application myApp = null;
            // Throws if no running PowerPoint is registered, since nothing here catches it.
            myApp = (Print.Application)Marshal.GetActiveObject("PowerPoint.Application");
            foreach (Print.Presentation myDoc in myApp.Presentations)
            {
                myDoc.Close();
                Marshal.ReleaseComObject(myDoc);
            }
            myApp.Quit();
            Marshal.ReleaseComObject(myApp);
            myApp = null;//释放对象
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public static void ConvertToPdf(string fn, string pdf_fn)
        {
            Print.Application fma = null;
            Print.Presentation fdoc = null;
            try
            {
                // A fresh application instance per file, quit in finally, keeps one bad file from
                // leaving state for the next.
                fma = (Print.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("91493441-5A91-11CF-8700-00AA0060263B")));
                // Opened read-only, with no untitled copy and no visible window.
                fdoc = fma.Presentations.Open(fn, Office.MsoTriState.msoTrue, Office.MsoTriState.msoFalse, Office.MsoTriState.msoFalse);
                fdoc.SaveAs(pdf_fn, Print.PpSaveAsFileType.ppSaveAsPDF, Office.MsoTriState.msoTriStateMixed);
                Console.WriteLine("文件转换成功! " + fn + " ==> " + pdf_fn);
            }
            catch (Exception e)
            {
                // Failures are only logged, so the caller still gets the PDF path even when
                // nothing was written.
                Console.WriteLine("文件转换失败! " +e.Message);
            }
            finally
            {
                if (fdoc != null)
                {
                    fdoc.Close();
                    Marshal.ReleaseComObject(fdoc);
                }
                if (fma != null)
                {
                    fma.Quit();
                    Marshal.ReleaseComObject(fma);
                }
                // Collecting twice around finalizers lets released COM wrappers drop their
                // references so the process can exit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
