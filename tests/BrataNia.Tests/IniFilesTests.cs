/*
 * Checks that the INI helper reads an empty string for a missing key, section or file. It also
 * checks that a rewritten key changes in place, and that keys and sections are stored in the order
 * they were first written.
 */
using System.IO;
using Xunit;

namespace BrataNia.Tests
{
    public class IniFilesTests : TestKit
    {
        [Fact]
        public void Writes_read_back_and_keep_the_rest_of_the_file()
        {
            IniFiles ini = new IniFiles(Dir + "\\new.ini");     //a '\' as FrmMain.cs writes it
            Assert.Equal("", ini.IniReadValue("PORT", "PortName"));

            ini.IniWriteValue("PORT", "PortName", "COM3");
            ini.IniWriteValue("Chart_TK", "Chart0", "5");
            ini.IniWriteValue("PORT", "BaudRate", "8");
            // Writing PortName a second time replaces the first line rather than adding another
            // one.
            ini.IniWriteValue("PORT", "PortName", "/dev/ttyUSB0");

            Assert.Equal("/dev/ttyUSB0", ini.IniReadValue("PORT", "PortName"));
            Assert.Equal("8", ini.IniReadValue("PORT", "BaudRate"));
            Assert.Equal("5", ini.IniReadValue("Chart_TK", "Chart0"));
            Assert.Equal("", ini.IniReadValue("Chart_TK", "Chart1"));
            Assert.Equal("", ini.IniReadValue("TK", "Chart0"));
            // The file is read back through Path.Combine, so the path written with '\' must reach
            // the same file.
            Assert.Equal(new[] { "[PORT]", "PortName=/dev/ttyUSB0", "BaudRate=8", "[Chart_TK]", "Chart0=5" },
                File.ReadAllLines(Path.Combine(Dir, "new.ini")));
        }
    }
}
