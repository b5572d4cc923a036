/*
 * Converts one workbook to PDF by starting Excel through COM interop, opening the file and
 * exporting it. A finally block then closes the workbook, quits Excel and releases both COM
 * objects, so this cleanup runs even when opening or exporting throws, and the exception still
 * propagates.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace OfficeFile2PdfSpirit.Utils
{
    /// <summary>
    /// MSExcelProcessView
    /// </summary>
    public class MSExcel2Pdf
    {
        /// <summary>
        /// 将Excel转化为PDF
        /// </summary>
        /// <param name="excelFilePath">Excel文件全路径名</param>
        /// <param name="pdfFilePath">生成的PDF文件全路径名</param>
        public static void ConvertToPdf(string excelFilePath, string pdfFilePath)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = null;

            excelApp = new Microsoft.Office.Interop.Excel.Application();

            Microsoft.Office.Interop.Excel.Workbook workbook = null;

            try
            {
                workbook = excelApp.Workbooks.Open(excelFilePath);
                workbook.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, pdfFilePath);
            }
            finally
            {
                //关闭打开的工作簿
                if (workbook != null)
                {
                    // Passing false discards changes, so Excel shows no save prompt before the
                    // release.
                    workbook.Close(false);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                    workbook = null;
                }

                if (excelApp != null)
                {
                    //关闭Excel应用程序
                    excelApp.Quit();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                    excelApp = null;
                }

                // Forcing a collection and waiting for finalizers frees any leftover COM wrappers,
                // so the Excel process is not kept alive by them.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
