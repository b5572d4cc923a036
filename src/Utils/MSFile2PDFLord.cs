/*
 * Converts one Office file to a PDF under savePath, keeping its path relative to filesPath, and
 * picks the Word, Excel or PowerPoint converter by extension.
 */
using System;
using System.IO;


namespace OfficeFile2PdfSpirit.Utils
{

    public class MSFile2PDFLord
    {
        /// <summary>
        /// 异常抛出方式，不处理异常
        /// </summary>
        public static string Convert(string fn, string filesPath, string savePath)
        {
            //默认路径
            var fileName = fn.Substring(filesPath.Length).TrimStart('\\', '/');

            // fn must begin with filesPath, since only that many characters are cut off; e.g. fn
            // C:\in\a\b.docx, filesPath C:\in and savePath D:\out give D:\out\a\b.pdf.
            var newDir = Path.GetDirectoryName(Path.Combine(savePath, fileName));
            if (!Directory.Exists(newDir))
            {
                Directory.CreateDirectory(newDir);
            }

            var pdfFile = Path.Combine(savePath, fileName);
            var ext = Path.GetExtension(fn)?.ToLower().Trim();

            var newFileName = Path.GetFileNameWithoutExtension(fileName)+".pdf";

            pdfFile = Path.Combine(Path.GetDirectoryName(pdfFile) ?? string.Empty, newFileName);
            // An older PDF at the target is removed before converting.
            if (File.Exists(pdfFile))
            {
                File.Delete(pdfFile);
            }
            //转换pdf
            bool isWords = ext.StartsWith(".doc");
            bool isXls = ext.StartsWith(".xls");

            if (isWords)
            {
                MSWord2Pdf.ConvertToPdf(fn, pdfFile);
            }
            else if (isXls)
            {
                MSExcel2Pdf.ConvertToPdf(fn, pdfFile);
            }
            else
            {
                // Any extension not starting with .doc or .xls, such as .pptx, goes to PowerPoint.
                MSPowerpoint2Pdf.ConvertToPdf(fn, pdfFile);
            }

            return pdfFile;
        }
    }
}
