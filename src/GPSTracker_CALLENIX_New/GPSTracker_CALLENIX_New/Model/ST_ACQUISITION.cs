/*
 * Holds a group of acquisition settings as string auto-properties with no logic; every value is
 * null until set, because the constructor sets nothing.
 */
using System;

namespace GPSTracker_CALLENIX_New.Model
{
    public class ST_ACQUISITION
    {
        /// <summary>
        /// Numbered groups (phones 1–5, DI1–DI4 type and flag, AI and DAO offsets 1–4, pulse cycles
        /// 1–4) are separate properties, not collections, so another channel needs new properties.
        /// </summary>
        public string SystemClock { get; set; }
        public string ServerAddress { get; set; }
        public string Buadrate { get; set; }
        public string Time { get; set; }
        public string TimeZone { get; set; }
        public string RestartType { get; set; }
        public string RestartTime { get; set; }
        public string RestartDay { get; set; }
        public string Buzzer { get; set; }
        public string NumberPhone1 { get; set; }
        public string NumberPhone2 { get; set; }
        public string NumberPhone3 { get; set; }
        public string NumberPhone4 { get; set; }
        public string NumberPhone5 { get; set; }
        public string Interval { get; set; }
        public string DI1Type { get; set; }
        public string DI1Flg { get; set; }
        public string DI2Type { get; set; }
        public string DI2Flg { get; set; }
        public string DI3Type { get; set; }
        public string DI3Flg { get; set; }
        public string DI4Type { get; set; }
        public string DI4Flg { get; set; }
        public string AI1Offset { get; set; }
        public string AI2Offset { get; set; }
        public string AI3Offset { get; set; }
        public string AI4Offset { get; set; }
        public string DoStore { get; set; }
        public string PulseClear { get; set; }
        /// <summary>
        /// Each pulse channel has a Min and a Max string; nothing here checks that Min is not above
        /// Max or that either is a number.
        /// </summary>
        public string PulseCycle1Min { get; set; }
        public string PulseCycle1Max { get; set; }
        public string PulseCycle2Min { get; set; }
        public string PulseCycle2Max { get; set; }
        public string PulseCycle3Min { get; set; }
        public string PulseCycle3Max { get; set; }
        public string PulseCycle4Min { get; set; }
        public string PulseCycle4Max { get; set; }
        public string DAO1Offset { get; set; }
        public string DAO2Offset { get; set; }
        public string DAO3Offset { get; set; }
        public string DAO4Offset { get; set; }
        /// <summary>
        /// The IOLed values are plain strings like the rest, and nothing here ties them to the DI,
        /// AI or DAO properties above.
        /// </summary>
        public string IOLedIn { get; set; }
        public string IOLedOut { get; set; }
        public string IOLedLDI { get; set; }
        public string IOLedLAI { get; set; }
        public string IOLedLOut { get; set; }



        public ST_ACQUISITION()
        {

        }
    }
}
