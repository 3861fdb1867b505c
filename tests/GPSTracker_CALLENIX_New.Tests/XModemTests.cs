/*
 * Sends data with XModem.XModem over a SerialPort opened to a StandInDevice. One test checks the
 * block count and the bytes the device saved, and the other checks the failure when the receiver
 * never asks for data.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GPSTracker_CALLENIX_New.Tests
{
    public class XModemTests
    {
        [Fact]
        public void FileGoesOverInBlocksOfOneKilobyte()
        {
            byte[] data = new byte[2500];
            new Random(1).NextBytes(data);
            using (StandInDevice device = new StandInDevice("/dev/ttyUSB90"))
            using (SerialPort port = new SerialPort(device.Port, 115200))
            {
                port.Open();
                // This command makes the device store the next transfer as FIRMWARE.BIN, the file
                // that the last assertion reads back.
                port.Write("#W21 write:FIRMWARE.BIN.*");
                XModem.XModem xmodem = new XModem.XModem(port, new RichTextBox());
                int packets = 0;
                xmodem.PacketSent += (sender, e) => packets++;

                Assert.Equal(data.Length, xmodem.XmodemTransmit(data, data.Length, true));
                // 2500 bytes in 1024-byte blocks are 1024 + 1024 + 452, so PacketSent fires three
                // times.
                Assert.Equal(3, packets);
                Assert.True(StandInDevice.Wait(() => device.Lines.Contains("saved FIRMWARE.BIN: 2500 bytes"), 5000));
                Assert.Equal(data, File.ReadAllBytes(Path.Combine(device.Folder, "FIRMWARE.BIN")));
            }
        }

        [Fact]
        public void ReceiverThatNeverAsksFails()
        {
            using (StandInDevice device = new StandInDevice("/dev/ttyUSB91"))
            using (SerialPort port = new SerialPort(device.Port, 115200))
            {
                port.Open();
                RichTextBox log = new RichTextBox();
                XModem.XModem xmodem = new XModem.XModem(port, log);
                int packets = 0;
                xmodem.PacketSent += (sender, e) => packets++;

                // No write command comes before the transfer, so the device never requests it; a
                // negative return, no packets and an XMODEM log line mark the failure.
                Assert.True(xmodem.XmodemTransmit(new byte[200], 200, true) < 0);
                Assert.Equal(0, packets);
                Assert.Contains("XMODEM", log.Text);
            }
        }
    }
}
