/*
 * Holds paths, file streams and a version string for converting a hex file to a binary one. Two
 * byte-buffer helpers go with them: one reads a fixed-width run of ASCII hex digits as a number,
 * the other fills a range with a single byte.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Windows;

namespace PcConfiguration
{
    public class ConvertHex
    {
        public String PathOfHexFile;
        public String PathOfBinFile;
        public String FileName;
        public int cleanconvertfile;

        public FileStream FileSrc;
        public FileStream FileDis;
        public FileStream FileRes;

        public string Versionstr = "";

        /// <summary>
        /// Reads the digits most significant first, weighting digit i by 16^(count−i−1); for
        /// example, "1A" gives 1*16 + 10 = 26. A byte outside 0-9, A-F and a-f reuses the previous
        /// digit's value, or 0 if it comes first.
        /// </summary>
        public int ASCII2Hex(byte[] _Ain, int offset, int numberofASCIIbyte)
        {
            byte BconvertTemp=0;
            int res=0;

            for (int i = 0; i < numberofASCIIbyte; i++)
            {
                if ((_Ain[offset+i] >= 0x30) && (_Ain[offset+i] <= 0x39))
                    BconvertTemp = (byte)((_Ain[offset+i] - 0x30));
                else if ((_Ain[offset+i] >= 0x41) && (_Ain[offset+i] <= 0x46))
                    BconvertTemp = (byte)((_Ain[offset+i]) - 0x37);
                else if ((_Ain[offset+i] >= 0x61) && (_Ain[offset+i] <= 0x66))
                    BconvertTemp = (byte)((_Ain[offset+i] - 97+10));

                res += BconvertTemp*(int)Math.Pow(16, (numberofASCIIbyte-i-1));
            }
            return res;
        }

        public void BufferSet(byte[] _Ain, int offset, int numberofbyte, byte value)
        {
            for (int i = 0; i < numberofbyte; i++)
            {
                _Ain[offset+i] = value;
            }
        }
    }
}
