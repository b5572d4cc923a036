/*
 * Tests CfgsHelper's settings file. A saved ConfigInfo reads back with its values, with Word left
 * at its default and reading true. A file of invalid JSON returns the very fallback object passed
 * in.
 */
using System.IO;
using OfficeFile2PdfSpirit.Model;
using OfficeFile2PdfSpirit.Utils;
using Xunit;

namespace OfficeFile2PdfSpirit.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedSettingsAreReadBackAtTheNextStart()
        {
            ConfigInfo config = new ConfigInfo { FilesPath = "in", SavePath = "out", AllDirectories = true, Excel = false };
            CfgsHelper.Save(config);

            ConfigInfo loaded = CfgsHelper.Get<ConfigInfo>(new ConfigInfo());

            Assert.Equal("in", loaded.FilesPath);
            Assert.Equal("out", loaded.SavePath);
            Assert.True(loaded.AllDirectories);
            Assert.False(loaded.Excel);
            Assert.True(loaded.Word);
        }

        [Fact]
        public void BadJsonGivesTheDefault()
        {
            string fn = Path.GetTempFileName();
            File.WriteAllText(fn, "{ not json");
            ConfigInfo fallback = new ConfigInfo();

            // Assert.Same checks reference identity, so Get must hand back the passed object, not
            // a copy.
            Assert.Same(fallback, CfgsHelper.Get(fallback, fn));
        }
    }
}
