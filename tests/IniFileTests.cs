/*
 * Runs IniFile against one temp file, checking that a key is found only inside its own section and
 * that writes keep every other line, comments included.
 */
using System.IO;
using OSIsoft.I18N;
using Xunit;

namespace LSTControl.Tests
{
    public class IniFileTests
    {
        [Fact]
        public void ReadsAndWritesKeysInTheirSections()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "; settings\n[GlobalSection]\nCulture00=Neutral\n[LocalSection]\nMRU=0\n");
            IniFile ini = new IniFile(path);

            Assert.Equal("Neutral", ini.IniReadValue("GlobalSection", "Culture00"));
            // MRU lives in LocalSection, and the search stops at the next header, so here it reads
            // as empty.
            Assert.Equal("", ini.IniReadValue("GlobalSection", "MRU"));
            Assert.Equal("", ini.IniReadValue("OtherSection", "MRU"));

            ini.IniWriteValue("LocalSection", "MRU", "2");
            ini.IniWriteValue("GlobalSection", "Culture01", "Specific");
            ini.IniWriteValue("NewSection", "Key", "Value");

            // Culture01 lands after Culture00, before the next header, and NewSection is appended
            // at the end.
            Assert.Equal(new[] { "; settings", "[GlobalSection]", "Culture00=Neutral", "Culture01=Specific",
                "[LocalSection]", "MRU=2", "[NewSection]", "Key=Value" }, File.ReadAllLines(path));
        }
    }
}
