/*
 * Sends a byte buffer over XMODEM-CRC, polling the serial port on the calling thread and blocking
 * until the transfer completes or fails. XmodemTransmit waits for the receiver's 'C', then sends
 * each block, resending it until it gets an ACK, and finishes with EOT. ReadAnswer does all
 * waiting for replies. Fail writes the reason to the log box before returning the error code.
 * PacketSent fires after each acknowledged block.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace XModem
{
    /// <summary>
    /// XMODEM-CRC sender (128-byte SOH or 1024-byte STX blocks) over a serial port;
    /// any answer other than ACK or CAN CAN sends the block again.
    /// </summary>
    public class XModem
    {
        const byte SOH = 0x01;
        const byte STX = 0x02;
        const byte EOT = 0x04;
        const byte ACK = 0x06;
        const byte CAN = 0x18;
        const byte CTRLZ = 0x1A;

        const int TimeoutAnswer = 3000;
        const int MaxRetry = 10;
        const int TimeoutStart = 10000;

        SerialPort MySerialPort;
        RichTextBox rtbLog;

        public event EventHandler PacketSent;

        public XModem(SerialPort port, RichTextBox log)
        {
            MySerialPort = port;
            rtbLog = log;
        }

        /// <summary>
        /// Sends srcsz bytes of src; returns the bytes sent, or a negative number on failure.
        /// </summary>
        public int XmodemTransmit(byte[] src, int srcsz, bool use1K)
        {
            int blockSize = use1K ? 1024 : 128;
            // A packet is a 3-byte header, the data and 2 CRC bytes: 133 bytes for 128-byte blocks
            // and 1029 for 1K blocks.
            byte[] packet = new byte[blockSize + 5];
            // packetNo is a byte, so it wraps from 255 to 0, as XMODEM block numbers do.
            byte packetNo = 1;
            int len = 0;

            int c = -1;
            Stopwatch sw = Stopwatch.StartNew();
            // The receiver asks for CRC mode by sending 'C'. Other bytes are ignored until a 'C'
            // arrives or 10 s pass.
            while (c != 'C' && sw.ElapsedMilliseconds < TimeoutStart)
            {
                c = ReadAnswer();
                if (c == CAN)
                    return Fail(-1, "canceled by receiver");
            }
            if (c != 'C')
                return Fail(-2, "no sync from receiver");

            while (len < srcsz)
            {
                // The last block may be short. For example, 300 bytes with 128-byte blocks gives
                // 128, 128, then 44 data bytes padded with 84 CTRL-Z bytes.
                int count = Math.Min(blockSize, srcsz - len);
                packet[0] = use1K ? STX : SOH;
                packet[1] = packetNo;
                // The third byte is the one's complement of the block number; block 1 gives 0xFE.
                packet[2] = (byte)~packetNo;
                Array.Copy(src, len, packet, 3, count);
                for (int i = 3 + count; i < 3 + blockSize; i++) packet[i] = CTRLZ;
                // The CRC covers only the data area, padding included, and is sent high byte
                // first.
                ushort crc = Crc16(packet, 3, blockSize);
                packet[blockSize + 3] = (byte)(crc >> 8);
                packet[blockSize + 4] = (byte)(crc & 0xFF);

                c = -1;
                for (int retry = 0; retry < MaxRetry && c != ACK; retry++)
                {
                    // Discarding input first keeps a stale reply from an earlier try from being
                    // read as the answer to this one.
                    MySerialPort.DiscardInBuffer();
                    MySerialPort.Write(packet, 0, packet.Length);
                    c = ReadAnswer();
                    if (c == CAN)
                        return Fail(-1, "canceled by receiver");
                }
                if (c != ACK)
                {
                    // After MaxRetry tries without an ACK, three CAN bytes tell the receiver to
                    // abort.
                    MySerialPort.Write(new byte[] { CAN, CAN, CAN }, 0, 3);
                    return Fail(-4, "no ACK for block " + packetNo);
                }
                // len grows by the real data count, not the padded size, so a successful transfer
                // returns srcsz.
                len += count;
                packetNo++;
                PacketSent?.Invoke(this, EventArgs.Empty);
            }

            for (int retry = 0; retry < MaxRetry; retry++)
            {
                MySerialPort.Write(new byte[] { EOT }, 0, 1);
                if (ReadAnswer() == ACK)
                    return len;
            }
            return Fail(-5, "no ACK for EOT");
        }

        /// <summary>
        /// Next byte from the receiver within TimeoutAnswer ms, whatever ReadTimeout the port has;
        /// CAN only when a second CAN follows it; -1 when nothing comes.
        /// </summary>
        int ReadAnswer()
        {
            Stopwatch sw = Stopwatch.StartNew();
            bool canceled = false;
            while (sw.ElapsedMilliseconds < TimeoutAnswer)
            {
                if (MySerialPort.BytesToRead > 0)
                {
                    int c = MySerialPort.ReadByte();
                    // A single CAN is dropped and the next byte is returned instead, unless that
                    // byte is also CAN.
                    if (c != CAN) return c;
                    if (canceled) return CAN;
                    canceled = true;
                }
                else
                {
                    Thread.Sleep(1);
                }
            }
            return -1;
        }

        int Fail(int result, string reason)
        {
            rtbLog.AppendText("\nXMODEM: " + reason + "\n");
            return result;
        }

        static ushort Crc16(byte[] buf, int offset, int sz)
        {
            // This is a bitwise CRC-16 with polynomial 0x1021 and initial value 0, the variant
            // that XMODEM-CRC uses.
            ushort crc = 0;
            for (int i = offset; i < offset + sz; i++)
            {
                crc ^= (ushort)(buf[i] << 8);
                for (int j = 0; j < 8; j++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}
