/*
 * Tests the order in which Commands picks its tables: first the model's FILE_CONFIG.INI under
 * DATA, then the DEFAULT one, then the tables built into the class. It also tests ConvertHex's hex
 * parsing and byte filling. WriteConfig copies the built-in tables and replaces only READ, so the
 * tag in the first read command shows which source was used. Each test deletes the whole DATA
 * folder at the end.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PcConfiguration;
using Xunit;

namespace GPSTracker_CALLENIX_New.Tests
{
    public class CommandsTests
    {
        static readonly string Data = Application.StartupPath + "/DATA";

        /// <summary>A FILE_CONFIG.INI with the built-in tables, its READ table renamed by tag.</summary>
        static void WriteConfig(string model, string tag, int readCount)
        {
            Commands builtIn = new Commands();
            JObject file = new JObject();
            // Each table is an array holding one object whose properties C0, C1 and so on carry
            // the commands in order; for example, {"a","b"} becomes [{"C0":"a","C1":"b"}].
            void Table(string name, string[] commands) =>
                file[name] = new JArray(new JObject(commands.Select((c, i) => new JProperty("C" + i, c))));
            // With readCount 16 the table runs from "#R0 model.*" to "#R15 model.*".
            Table("READ", Enumerable.Range(0, readCount).Select(i => "#R" + i + " " + tag + ".*").ToArray());
            Table("WRITER", builtIn.Write_CMD);
            Table("DISK_OPTIONS", builtIn.DISK_OPTIONS);
            Table("DEBUG_CMD", builtIn.DEBUG_CMD);
            Table("QUICK_CMD", builtIn.QUICK_CMD);
            Table("CMD_DESCRIPTION", builtIn.CMD_DESCRIPTION);
            Table("VIEW_CMD", builtIn.VIEW_CMD);
            Table("COMMON_COMMANDS", builtIn.COMMON_COMMANDS);
            Table("ORTHER_COMMANDS", builtIn.ORTHER_COMMANDS);
            Directory.CreateDirectory(Data + "/" + model + "/CONFIG");
            File.WriteAllText(Data + "/" + model + "/CONFIG/FILE_CONFIG.INI", file.ToString());
        }

        [Fact]
        public void ModelFileThenDefaultFileThenBuiltInTables()
        {
            string builtInRead = new Commands().Read_CMD[0];
            try
            {
                WriteConfig("TEST_MODEL", "model", 16);
                WriteConfig("DEFAULT", "default", 16);
                // With the second argument true the model's file wins; with false it is skipped
                // for DEFAULT; a model with no folder also falls back to DEFAULT.
                Assert.Equal("#R0 model.*", new Commands("TEST_MODEL", true).Read_CMD[0]);
                Assert.Equal("#R0 default.*", new Commands("TEST_MODEL", false).Read_CMD[0]);
                Assert.Equal("#R0 default.*", new Commands("NO_SUCH_MODEL", true).Read_CMD[0]);

                // An unparseable model file also falls back to DEFAULT.
                File.WriteAllText(Data + "/TEST_MODEL/CONFIG/FILE_CONFIG.INI", "{ broken");
                Assert.Equal("#R0 default.*", new Commands("TEST_MODEL", true).Read_CMD[0]);

                // With neither file present, the built-in table is used.
                Directory.Delete(Data + "/DEFAULT", true);
                Assert.Equal(builtInRead, new Commands("TEST_MODEL", true).Read_CMD[0]);
            }
            finally
            {
                Directory.Delete(Data, true);
            }
        }

        [Fact]
        public void ShorterTableKeepsTheBuiltInOne()
        {
            try
            {
                // A READ table of only 3 entries, unlike the 16 accepted above.
                WriteConfig("TEST_MODEL", "model", 3);
                Commands commands = new Commands("TEST_MODEL", true);
                // The short READ table is ignored, so both tables match a plain Commands.
                Assert.Equal(new Commands().Read_CMD, commands.Read_CMD);
                Assert.Equal(new Commands().Write_CMD, commands.Write_CMD);
            }
            finally
            {
                Directory.Delete(Data, true);
            }
        }

        [Fact]
        public void ConvertHexReadsHexDigitsAndFillsBuffers()
        {
            ConvertHex hex = new ConvertHex();
            byte[] ascii = System.Text.Encoding.ASCII.GetBytes("x1Aff09");
            // "x1Aff09" read from offset 1 for 2 digits gives 0x1A; lowercase "ff" gives 255; 6
            // digits give 0x1AFF09.
            Assert.Equal(0x1A, hex.ASCII2Hex(ascii, 1, 2));
            Assert.Equal(0xFF, hex.ASCII2Hex(ascii, 3, 2));
            Assert.Equal(0x1AFF09, hex.ASCII2Hex(ascii, 1, 6));

            byte[] buffer = new byte[6];
            // Fills 3 bytes starting at index 2, which are indexes 2 to 4.
            hex.BufferSet(buffer, 2, 3, 0x1A);
            Assert.Equal(new byte[] { 0, 0, 0x1A, 0x1A, 0x1A, 0 }, buffer);
        }
    }
}
