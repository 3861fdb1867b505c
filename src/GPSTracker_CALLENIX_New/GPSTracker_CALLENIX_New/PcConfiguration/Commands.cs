/*
 * Holds tracker command strings in string arrays, plus enums whose values line up with positions
 * or with the numeric codes in those strings. Every array starts with built-in values. The
 * two-argument constructor then reads a JSON file under the application's DATA folder and swaps in
 * each section that has at least as many entries as the current list. With check set, a
 * model-specific file is tried first and the DEFAULT file is the fallback; if neither loads, the
 * built-in values stay.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace PcConfiguration
{
    public class Commands
    {
        /// <summary>
        /// Both paths resolve to the DATA folder beside the executable; the constructor appends
        /// "/&lt;Model&gt;/CONFIG/FILE_CONFIG.INI" or "/DEFAULT/CONFIG/FILE_CONFIG.INI" to
        /// pathFileView.
        /// </summary>
        string pathFolderView = Application.StartupPath+"/DATA";
        string pathFileView = Application.StartupPath+"/DATA";

        /// <summary>
        /// The fourteen members follow the order of the fourteen DISK_OPTIONS keywords, from
        /// FORMAT_DISK with formatdisk to DIR_DISK_LOW_LEVEL with dirdisklowlevel. DISK_CMD has
        /// only eleven entries and stops following this order from index 5 on.
        /// </summary>
        public enum DiskCommand{
            FORMAT_DISK,
            QUICK_FORMAT,
            DIR_DISK,
            CAPACITY_DISK,
            SEARCH_FILE,
            GET_FILE,
            WRITE_FILE,
            DELETE_FILE,
            REMOVE_FILE,
            BACK_DELETE,
            FORWARD_DELETE,
            CLEAN_DISK,
            ABORT,
            DIR_DISK_LOW_LEVEL
        }

        /// <summary>
        /// The explicit values leave gaps so that a member's value equals the two-digit code in the
        /// command strings, for example DISK=21 with "#W21" and DEVICE_ID=36 with "#R36". Inserting
        /// a member shifts every implicit value after it, up to the next explicit one.
        /// </summary>
        public enum TrackerCommand{
            RESTART=0,
            TRIGGERED,
            SUSPEND,
            TIMESYNC,
            DEL_OLD_DATA,
            SET_DEFAULT,
            CHK_FIRMWARE,
			AT_COMMAND,
            DEBUG_MODE,
            UPT_RESTORE,
            CLEAR_MEMORY,
            GET_GPRMC,
            GSM_INIT,
            MULTI_SERVER,
            VIEW_PARA,
            DRIVER_TAG,
            SEND_STAT_DB,
            FREE_MODE=18,
            GPS_RESTART,
            CHK_NOTIFY,
            DISK,
            CHK_ACCOUNT,
            CHK_IMEI=24,
            CHK_MAP,
            SMS_SETUP,
            CHK_STATUS,
            CHK_CONFIG,
            SEND_STATUS,
            DEVICE_ID=36,
            INSTAL_DATE,
            FIRMWR_DATE,
            SERVER1,
            SERVER2,
            GPRS_INTERV,
            SPEED_SETUP,
            PULSE_SETUP,
            RESET_INTERV,
            CAMERA_SETUP,
            CAMERA_ID=47,
            RS232_SETUP2,
            RS232_SETUP1,
            ADC_INTERV,
            BUZZER_SETUP,
            OUTPUT_CTRL,
            RTC_SETUP,
            POWER_RANGE=55,
            BATER_RANGE,
            MOTION_SETUP,
            ENTERPRISE=60,
            VEHICLE,
            CENTER_PHONE=65,
            DRIVING_TIME,
            DRIVER_INFO
        }

        /// <summary>
        /// Values run 0 to 41 with no gaps, one for each of the first 42 entries of QUICK_CMD in
        /// the same order, so reordering either list breaks the match.
        /// </summary>
        public enum QuickCommand{
            RESTART=0,
            TRIGGERED,
            SUSPEND,
            TIMESYNC,
            DEL_OLD_DATA,
            SET_DEFAULT,
            CHK_FIRMWARE,
			UPDATE_FIRMWARE,
            RESTORE_FIRMWARE,
            CLEAR_MEMORY,
            GET_GPRMC,
            GSM_INIT,
            VIEW_PARA,
            SEND_STAT_DB,
            CHK_NOTIFY,
            CHK_ACCOUNT,
            CHK_IMEI,
            CHK_MAP,
            CHK_STATUS,
            CHK_CONFIG,
            DEVICE_ID,
            INSTAL_DATE,
            FIRMWR_DATE,
            SERVER1,
            SERVER2,
            GPRS_INTERV,
            SPEED_SETUP,
            PULSE_SETUP,
            RESET_INTERV,
            RS232_SETUP2,
            RS232_SETUP1,
            ADC_INTERV,
            BUZZER_SETUP,
            RTC_SETUP,
            POWER_RANGE,
            BATER_RANGE,
            MOTION_SETUP,
            ENTERPRISE,
            VEHICLE,
            CENTER_PHONE,
            DRIVING_TIME,
            DRIVER_INFO
        }

		/// <summary>
		/// This array has 45 entries. Indexes 0–41 follow QuickCommand: index 7 "#W09 UPDATE.*" is
		/// UPDATE_FIRMWARE and index 41 "#R67.*" is DRIVER_INFO. The last three are bare prefixes
		/// without the ".*" ending.
		/// </summary>
		public string[] QUICK_CMD = new string[]{
               "#W00.*", "#W01.*", "#W02.*", "#W03.*", "#W04.*", "#W05.*", "#R91.*", "#W09 UPDATE.*", "#W09 RESTORE.*", "#W10.*",
	       "#R11.*", "#W12.*",  "#R14 viewoverview.*", "#R16.*", "#R20.*", "#R22 1.*",  "#R24.*", "#R25.*", "#R27.*",
	       "#R28.*", "#R36.*",  "#R37.*",  "#R38.*",  "#R39.*",  "#R40.*", "#R41.*", "#R42.*", "#R43.*", "#R44.*", "#R48.*",
	       "#R49.*", "#R50.*", "#R51.*", "#R53.*", "#R55.*", "#R56.*", "#R57.*", "#R60.*", "#R61.*", "#R65 1.*", "#R66.*", "#R67.*",
           "#W08", "#W21", "#R14" };

        /// <summary>
        /// These seventeen entries follow TrackerCommand values 0 to 16, so index 7, "AT Command",
        /// sits at AT_COMMAND=7.
        /// </summary>
        public string[] CMD_DESCRIPTION = new string[]{"Restart", "Trigger: lbs/gps/measure/general", "Unknown", "Battery saving: 1/0", "Clear data: clearall/clearhis/clearcur/clearlog/clearpulse",
			"Set default", "Check firmware", "AT Command", "Debug command: gsm/qcvn31/packaging/state/pulse/adc/gps/notification/accessfile/camera",
			"Check update/Restore", "Get accelerator values", "Get GPRMC", "Control GSM Module: init/sleep/wakeup/reset", "Multi server", "View: overview/gps/vehicle/alarmstate/rs232/nmea/instant/package",
			"Test Driver Card", "Set number" 
		};

        /// <summary>
        /// Each entry is "#R08" followed by one option word and the ".*" ending.
        /// </summary>
        public string[] DEBUG_CMD = new string[]{ "#R08 gsm.*", "#R08 qcvn31.*", "#R08 packaging.*", 
                                    "#R08 state.*", "#R08 pulse.*", "#R08 adc.*", "#R08 gps.*", 
                                    "#R08 notification.*", "#R08 dfirmware.*", "#R08 accessfile.*", "#R08 camera.*", "#R08 off.*"};
        public string[] DISK_CMD = new string[]{ "#W21 formatdisk.*" , "#W21 quickformatdisk.*" , "#W21 dirdisk.*" , "#W21 capdisk.*"
                                    , "#W21 search:<filename>.*" , "#W21 del:<filename>.*" , "#W21 remove:<x>.*" 
                                    , "#W21 backdel:<yymmdd>.*" , "#W21 forwarddel:<yymmdd>.*","#W21 cleandisk.*", "#W21 abort.*"}; 

        /// <summary>
        /// These are keywords only, without the "#W21 " prefix or the ".*" ending. Those ending in
        /// ':' take an argument appended directly after them, as the &lt;filename&gt;, &lt;x&gt;
        /// and &lt;yymmdd&gt; placeholders in DISK_CMD show.
        /// </summary>
        public string[] DISK_OPTIONS = new string[]{"formatdisk", "quickformatdisk", "dirdisk", "capdisk", "search:", "get:",
                "write:", "del:", "remove:", "backdel:", "forwarddel:", "cleandisk", "abort", "dirdisklowlevel"};

        public string[] VIEW_CMD= new string[]{"#R14 viewoverview.*", "#R14 viewgps.*", "#R14 viewvehicle.*", 
                                        "#R14 viewalarmstate.*","#R14 viewinstant.*", "#R14 viewrs232.*", 
                                        "#R14 viewnmea -t.*", "#R14 viewpackage -t.*", "#r14 viewaccmetertrack-t.*" };

        public string[] Read_CMD= new string[]{"#R36.*", "#R37.*", "#R40.*", "#R41.*", "#R51.*",
				   "#R44.*", "#R91.*", "#R42.*", "#R66.*", "#R45.*", 
				   "#R59.*", "#R61.*", "#R60.*", "#R65 1.*", "#R48.*", "#R49.*"};

        /// <summary>
        /// Each entry ends with a space and lacks the ".*" ending that Read_CMD entries carry,
        /// which leaves room for a value; LastWrite_CMD holds that ending. Both arrays have 16
        /// entries but don't pair code for code: index 4 is "#R51.*" here and "#W53 " in the other.
        /// </summary>
        public string[] Write_CMD= new string[]{"#W36 ", "#W37 ", "#W40 ", "#W41 ", "#W53 ",
				    "#W51 ", "#W44 ", "#W42 ", "#W66 ", "#W45 ", 
				    "#W59 ", "#W61 ", "#W60 ", "#W65 ", "#W48 ", "#W49 "};

        public string LastWrite_CMD = ".*";

        /// <summary>
        /// Each entry packs a command, which runs up to its ".*", together with padding and a
        /// free-text note into one string.
        /// </summary>
        public string[] COMMON_COMMANDS = new string[]{"#R01.*         lay trang thai",
                                                        "#R01 curdata.* lay du lieu hien tai", 
                                                        "#R01 hisdata.* kiem tra du lieu qua khu",
                                                        "#R01 gprs.*    kiem tra ket noi gprs",
	                                                    "#R08 RS232.*   lay imei cua module sim, khac voi lenh 36",
                                                        "#R08 clock.*   hien thi giao tiep voi RS232_1,  RS232_2",
                                                        "#W03 init.*    hien thi cac task dang chay",
                                                        "#W01 gps.*     init module gsm",
                                                        "#W01 measure.* gui goi tin vi tri ve may chu",
                                                        "#W01 general.* gui goi tin trang thai ve may chu",
                                                        "#W76 b4800.*   thiet lap gps baudrate",
                                                        "#W76 b9600.*   thiet lap gps baudrate",
                                                        "#R14 viewinstant -t.* kiem tra thong so"
                                                        };

        /// <summary>
        /// These entries mix forms: some end in '#' instead of ".*", and some use a lowercase
        /// command letter.
        /// </summary>
        public string[] ORTHER_COMMANDS = new string[]{"RESTORE#", 
                                                        "#R01.*",
                                                        "#W36.*",
                                                        "#w51 x.*",
                                                        "#W04 clearall.*",
                                                        "monitor off#",
                                                        "#R08 gpsraw.*",
                                                        "#R08 gsm.*",
                                                        "#r14 viewnmea -t.*",
                                                        "#r01 com.*",
                                                        "#r14 viewoverview.*",
                                                        "#W05 initsys.*"
                                                        };
        /// <summary>
        /// No file is read, so every array keeps its built-in value.
        /// </summary>
        public Commands()
        {
        }

        /// <summary>
        /// Model is inserted verbatim as a folder name under DATA.
        /// </summary>
        public Commands(String Model,bool check)
        {
            String pathpre = pathFileView + "/DEFAULT/CONFIG/FILE_CONFIG.INI";
            String path = pathFileView + "/"+Model+"/CONFIG/FILE_CONFIG.INI";

            if (check)
            {
                bool flag = LoadValueDefault(path);
                // Sections are applied one by one, so a model file that failed partway may already
                // have replaced some arrays. The DEFAULT file's sections are then measured against
                // those new lengths, and its own result is ignored.
                if (!flag) LoadValueDefault(pathpre);
            }
            else LoadValueDefault(pathpre);
        }

        /// <summary>
        /// Returns true only when the file exists, parses, and has all nine sections. Any
        /// exception, such as bad JSON or a missing key whose null lookup throws, yields false
        /// after whatever sections came before it were applied.
        /// </summary>
        private bool LoadValueDefault(String file)
        {
            bool result = false;

            if (File.Exists(file))
            {
                try
                {
                    var jsonData = File.ReadAllText(file);
                    var ic = JObject.Parse(jsonData);
                    // Each section is a JSON array whose first element is an object; that object's
                    // property values, in file order, become the entries, and the property names
                    // are ignored. Example: a READ object with 18 values replaces the 16 built-in
                    // reads, while one with 15 values leaves Read_CMD unchanged.
                    var READ_COMMANDS = JObject.Parse(ic["READ"][0].ToString()).PropertyValues();
                    if (READ_COMMANDS.Count() >= Read_CMD.Length)
                        Read_CMD = READ_COMMANDS.Select(x => x.ToString()).ToArray();
                    // The write section's key is "WRITER", not "WRITE".
                    var WRITE_COMMANDS = JObject.Parse(ic["WRITER"][0].ToString()).PropertyValues();
                    if (WRITE_COMMANDS.Count() >= Write_CMD.Length)
                        Write_CMD = WRITE_COMMANDS.Select(x => x.ToString()).ToArray();
                    var DISK_OPT= JObject.Parse(ic["DISK_OPTIONS"][0].ToString()).PropertyValues();
                    if (DISK_OPT.Count() >= DISK_OPTIONS.Length)
                        DISK_OPTIONS = DISK_OPT.Select(x => x.ToString()).ToArray();
                    var DEBUG_OPT= JObject.Parse(ic["DEBUG_CMD"][0].ToString()).PropertyValues();
                    if (DEBUG_OPT.Count() >= DEBUG_CMD.Length)
                        DEBUG_CMD = DEBUG_OPT.Select(x => x.ToString()).ToArray();

                    var QUICK_OPT= JObject.Parse(ic["QUICK_CMD"][0].ToString()).PropertyValues();
                    if (QUICK_OPT.Count() >= QUICK_CMD.Length)
                        QUICK_CMD = QUICK_OPT.Select(x => x.ToString()).ToArray();

                    var DESCRIP= JObject.Parse(ic["CMD_DESCRIPTION"][0].ToString()).PropertyValues();
                    if (DESCRIP.Count() >= CMD_DESCRIPTION.Length)
                        CMD_DESCRIPTION= DESCRIP.Select(x => x.ToString()).ToArray();

                    var VIEWS= JObject.Parse(ic["VIEW_CMD"][0].ToString()).PropertyValues();
                    if (VIEWS.Count() >= VIEW_CMD.Length)
                        VIEW_CMD = VIEWS.Select(x => x.ToString()).ToArray();

                    var COMMON_CMD= JObject.Parse(ic["COMMON_COMMANDS"][0].ToString()).PropertyValues();
                    if (COMMON_CMD.Count() >= COMMON_COMMANDS.Length)
                        COMMON_COMMANDS = COMMON_CMD.Select(x => x.ToString()).ToArray();

                    var ORTHER_CMD= JObject.Parse(ic["ORTHER_COMMANDS"][0].ToString()).PropertyValues();
                    if (ORTHER_CMD.Count() >= ORTHER_COMMANDS.Length)
                        ORTHER_COMMANDS = ORTHER_CMD.Select(x => x.ToString()).ToArray();
                    // Reached after all nine sections were read, even if some were skipped for
                    // being too short.
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            return result;
        }
    }
}
