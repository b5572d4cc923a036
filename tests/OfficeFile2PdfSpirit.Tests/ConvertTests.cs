using System;
using System.Diagnostics;
using System.IO;
using OfficeFile2PdfSpirit.Utils;
using Xunit;

namespace OfficeFile2PdfSpirit.Tests
{
    public class ConvertTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own pair of folders.
        /// </summary>
        private readonly string src = NewFolder();
        private readonly string output = NewFolder();

        private static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(path);
            return path;
        }

        private string Source(string name)
        {
            // For example, Source("y.docx") writes src/sub/y.docx, whose PDF is expected at
            // output/sub/y.pdf.
            string fn = Path.Combine(src, "sub", name);
            Directory.CreateDirectory(Path.GetDirectoryName(fn));
            File.WriteAllText(fn, name);
            return fn;
        }

        [Fact]
        public void PdfPathMirrorsTheSourceTreeAndAnOldPdfIsRemoved()
        {
            string fn = Source("x.pptx");
            string expected = Path.Combine(output, "sub", "x.pdf");
            Directory.CreateDirectory(Path.GetDirectoryName(expected));
            File.WriteAllText(expected, "old");

            Assert.Equal(expected, MSFile2PDFLord.Convert(fn, src, output));
            Assert.False(File.Exists(expected));
        }

        [Fact]
        public void WordFileIsWrittenAsPdfUnderTheOutputFolder()
        {
            string fn = Source("y.docx");

            // Mono has no COM: releasing the Office objects throws after the PDF is written.
            Record.Exception(() => MSFile2PDFLord.Convert(fn, src, output));

            Assert.True(File.Exists(Path.Combine(output, "sub", "y.pdf")));
        }

        [Fact]
        public void KillEndsRunningWord()
        {
            string word = Path.Combine(src, "WINWORD");
            // Running a copy of the sleep binary named WINWORD gives a 60-second process that Kill
            // should find. This needs /bin/sleep to exist.
            File.Copy("/bin/sleep", word);
            Process process = Process.Start(word, "60");

            MSWord2Pdf.Kill();

            Assert.True(process.WaitForExit(5000));
        }
    }
}
