/*
 * Drives PowerPoint through COM to save a presentation as PDF, and offers two ways to shut
 * PowerPoint down. ConvertToPdf starts its own instance, opens the file and saves it, then in
 * finally closes the presentation, quits and releases both objects. It logs failures instead of
 * throwing, so MSFile2PDFLord still returns the PDF path. Kill ends every POWERPNT process, while
 * KillNow attaches to a running instance and closes it through COM.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Office = Microsoft.Office.Core;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace OfficeFile2PdfSpirit.Utils
{
    public class MSPowerpoint2Pdf
    {

        public static void Kill()
        {
            //杀死进程
            Process[] processes = Process.GetProcessesByName("POWERPNT");
            foreach (Process p in processes)
            {
                // Each process has its own try, so one failure doesn't stop the rest.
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
            PowerPoint.Application powerPointApp = null;
            // Throws if no PowerPoint instance is registered as running.
            powerPointApp = (PowerPoint.Application)Marshal.GetActiveObject("PowerPoint.Application");
            foreach (PowerPoint.Presentation presentation in powerPointApp.Presentations)
            {
                presentation.Close();
                Marshal.ReleaseComObject(presentation);
            }
            powerPointApp.Quit();
            Marshal.ReleaseComObject(powerPointApp);
            powerPointApp = null;//释放对象
            // Collecting and waiting for finalizers lets leftover COM wrappers release, so the
            // PowerPoint process can exit.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public static void ConvertToPdf(string powerPointFilePath, string pdfFilePath)
        {
            PowerPoint.Application powerPointApp = null;
            PowerPoint.Presentation presentation = null;
            try
            {
                powerPointApp = (PowerPoint.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("91493441-5A91-11CF-8700-00AA0060263B")));
                // Opened read-only and without a window.
                presentation = powerPointApp.Presentations.Open(powerPointFilePath, Office.MsoTriState.msoTrue, Office.MsoTriState.msoFalse, Office.MsoTriState.msoFalse);
                presentation.SaveAs(pdfFilePath, PowerPoint.PpSaveAsFileType.ppSaveAsPDF, Office.MsoTriState.msoTriStateMixed);
                Console.WriteLine("文件转换成功! " + powerPointFilePath + " ==> " + pdfFilePath);
            }
            catch (Exception e)
            {
                Console.WriteLine("文件转换失败! " +e.Message);
            }
            finally
            {
                if (presentation != null)
                {
                    // The presentation is closed before the application quits.
                    presentation.Close();
                    Marshal.ReleaseComObject(presentation);
                }
                if (powerPointApp != null)
                {
                    powerPointApp.Quit();
                    Marshal.ReleaseComObject(powerPointApp);
                }
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
