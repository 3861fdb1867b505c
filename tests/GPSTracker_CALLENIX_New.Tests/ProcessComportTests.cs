/*
 * Tests ProcessComport.SettingAll on the shipped FileConfig/Default.xml: which write commands it
 * builds, in what order, and which ones drop out when fields are empty. DefaultWriteCommands gives
 * the 16 expected commands. The #W53 value cannot be fixed in advance, so it is copied from the
 * fifth command sent after checking it is twelve digits. SettingTests reuses this list for what
 * the device actually received.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using GPSTracker_CALLENIX_New.Controller;
using Xunit;

namespace GPSTracker_CALLENIX_New.Tests
{
    public class ProcessComportTests
    {
        public static readonly string SettingFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FileConfig", "Default.xml");

        /// <summary>The write commands of FileConfig/Default.xml, with the time of #W53 that was sent.</summary>
        public static string[] DefaultWriteCommands(IList<string> sent)
        {
            // With fewer than five commands the value is empty, so the length check fails instead
            // of throwing on the index.
            string timeSynchronization = sent.Count > 4 ? Regex.Match(sent[4], @"^#W53 (\d{12})\.\*$").Groups[1].Value : "";
            Assert.Equal(12, timeSynchronization.Length);
            return new[] {
                "#W36 102000001.*", "#W37 010826,010826.*", "#W40 127.0.0.1,5000.*", "#W41 10,30,1.*",
                "#W53 " + timeSynchronization + ".*", "#W51 1.*", "#W44 1.*", "#W42 0,80,1,600,0.*", "#W66 240,1,0600,0.*",
                "#W45 11000,06001800,5,11110,500,2.*", "#W59  24.*", "#W61 29A12345,VIN0000001,FRAME0001,ENGINE0001.*",
                "#W60 CALLENIX.*", "#W65 1,0900000000.*", "#W48 0,9600.*", "#W49 0,9600.*" };
        }

        [Fact]
        public void SettingFileBecomesItsWriteCommandsInOrder()
        {
            ProcessComport pc = new ProcessComport("TG102SE", true);
            pc.SettingAll(pc.LoadXmlToList(SettingFile));

            Assert.Equal(DefaultWriteCommands(pc.listWrite_Command), pc.listWrite_Command);
        }

        [Fact]
        public void EmptyValuesLeaveOutTheirCommands()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, File.ReadAllLines(SettingFile));
            string text = File.ReadAllText(file);
            foreach (string tag in new[] { "DeviceID", "TimeSynchronization", "DateReset", "CycelRefreshConnect" })
                text = Regex.Replace(text, "<" + tag + ">[^<]*</" + tag + ">", "<" + tag + "></" + tag + ">");
            File.WriteAllText(file, text.Replace("<TypeCameraRS232_1>1<", "<TypeCameraRS232_1>0<"));

            ProcessComport pc = new ProcessComport("TG102SE", true);
            pc.SettingAll(pc.LoadXmlToList(file));

            // With DeviceID empty, the first command is pc.ASSIGNID instead of "#W36 102000001.*".
            Assert.Equal(pc.ASSIGNID, pc.listWrite_Command[0]);
            Assert.DoesNotContain(pc.listWrite_Command, x => x.StartsWith("#W53") || x.StartsWith("#W44") || x.StartsWith("#W59"));
            Assert.Contains("#W45 01000,06001800,5,11110,500,2.*", pc.listWrite_Command);
            // 16 commands minus the three dropped ones leave 13; #W45 also changes its first digit
            // from 1 to 0.
            Assert.Equal(13, pc.listWrite_Command.Count);
            File.Delete(file);
        }
    }
}
