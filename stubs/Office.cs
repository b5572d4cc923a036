// Stand-in for Microsoft Office (Word, Excel and PowerPoint driven through COM interop), which
// cannot be had here. It holds only the members that MSWord2Pdf, MSExcel2Pdf and MSPowerpoint2Pdf
// use: opening a file remembers it, and saving as PDF writes a minimal one-page PDF whose text
// names the source file. These are plain objects, not COM objects.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0, msoTriStateMixed = -2 }

    internal static class StandInPdf
    {
        internal static void Write(string pdfPath, string sourcePath)
        {
            string text = ("Converted from " + sourcePath).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            string content = "BT /F1 12 Tf 40 800 Td (" + text + ") Tj ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            // Latin-1 keeps one byte a character, so the offsets above stay right.
            File.WriteAllText(pdfPath, pdf.ToString(), Encoding.GetEncoding("ISO-8859-1"));
        }
    }
}

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveFormat { wdFormatPDF = 17 }

    public class Application
    {
        public Documents Documents { get; } = new Documents();

        /// <summary>
        /// This does nothing here, whereas in Office, Quit ends the application.
        /// </summary>
        public void Quit(bool saveChanges) { }
    }

    public class Documents
    {
        /// <summary>
        /// This only remembers the path. Word throws when a file cannot be opened, but here a
        /// missing or non-Word file still gives a document.
        /// </summary>
        public Document Open(string fileName) { return new Document(fileName); }
    }

    public class Document
    {
        private readonly string source;

        public Document(string source) { this.source = source; }

        /// <summary>
        /// This ignores the format and writes the placeholder PDF, whereas Word renders the
        /// document's own pages.
        /// </summary>
        public void SaveAs2(string fileName, WdSaveFormat fileFormat) { Core.StandInPdf.Write(fileName, source); }

        public void Close(bool saveChanges) { }
    }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFixedFormatType { xlTypePDF = 0 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Open(string fileName) { return new Workbook(fileName); }
    }

    public class Workbook
    {
        private readonly string source;

        public Workbook(string source) { this.source = source; }

        public void ExportAsFixedFormat(XlFixedFormatType type, string fileName) { Core.StandInPdf.Write(fileName, source); }

        public void Close(bool saveChanges) { }
    }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    using Microsoft.Office.Core;

    public enum PpSaveAsFileType { ppSaveAsPDF = 32 }

    public class Application
    {
        public Presentations Presentations { get; } = new Presentations();

        public void Quit() { }
    }

    /// <summary>The presentations this application has opened.</summary>
    public class Presentations : List<Presentation>
    {
        public Presentation Open(string fileName, MsoTriState readOnly, MsoTriState untitled, MsoTriState withWindow)
        {
            Presentation presentation = new Presentation(fileName);
            Add(presentation);
            return presentation;
        }
    }

    public class Presentation
    {
        private readonly string source;

        public Presentation(string source) { this.source = source; }

        public void SaveAs(string fileName, PpSaveAsFileType fileFormat, MsoTriState embedTrueTypeFonts) { StandInPdf.Write(fileName, source); }

        public void Close() { }
    }
}
