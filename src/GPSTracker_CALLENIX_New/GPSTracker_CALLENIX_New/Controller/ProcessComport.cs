/*
 * Builds command strings from tables in a PcConfiguration.Commands object, which each constructor
 * creates before LoadValue copies selected entries into the public string fields by fixed
 * position. Settings move from a settings file into a Model.DeviceProperty through LoadXmlToList.
 * SettingAll then turns that object into an ordered list of write commands in listWrite_Command by
 * calling RenderWriteComandSettingToList for every index from 0 to 15. The list is shared state:
 * SettingAll clears it first, but direct calls to RenderWriteComandSettingToList only append to
 * what it already holds. Disk options are wrapped in a "#W" frame by Send_DiskCommand before they
 * are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace GPSTracker_CALLENIX_New.Controller
{
    public class ProcessComport
    {
        /// <summary>
        /// Source of every command string this class returns; both constructors assign it before
        /// calling LoadValue, which reads from it, so that order must be kept.
        /// </summary>
        public PcConfiguration.Commands CMD_CODE;
        public string RESTORE;
        public string GET_STATUS;
        public string ASSIGNID;
        public string CHECKID;
        public string GETIMEI;
        public string BUZZ;
        public string CLEARALL;
        public string MONITOROFF;
        public string GPSRAW;
        public string CHECKGSM;
        public string CHKGPS;
        public string CHECKCOM;
        public string CHECK_STATUS;
        public string SETFACTORY;

        public string VIEW_PACKAGE;
        public string VIEW_ACCMETERTRACK;
       
        /// <summary>
        /// Fixed literals, unlike the fields above, which stay null until LoadValue fills them from
        /// CMD_CODE.
        /// </summary>
        public string VIEW_STATUS_ON = "view,sta#";
        public string VIEW_STATUS_OFF = "view,0#";

        /// <summary>
        /// Write commands in the order they were generated; SettingAll empties it before refilling
        /// it, while RenderWriteComandSettingToList only adds to it.
        /// </summary>
        public List<string> listWrite_Command = new List<string>();

        public ProcessComport()
        {
            this.CMD_CODE = new PcConfiguration.Commands();
            this.LoadValue();
        }
        /// <summary>
        /// Same as the parameterless constructor except that Model and check are passed to the
        /// Commands constructor, so the tables LoadValue copies from can differ.
        /// </summary>
        public ProcessComport(string Model,bool check)
        {
            this.CMD_CODE = new PcConfiguration.Commands(Model,check);
            this.LoadValue();
        }
        /// <summary>
        /// Frames a disk option as "#W", then the integer value of TrackerCommand.DISK in decimal,
        /// a space, the data and ".*"; for data "X" the result is "#W" + n + " X.*".
        /// </summary>
        string Send_DiskCommand(string data)
        {
            return ("#W" + (int)PcConfiguration.Commands.TrackerCommand.DISK + " " + data + ".*");
        }
        /// <summary>
        /// Returns the DIR_DISK_LOW_LEVEL option inside the #W frame; SaveAllSetting returns the
        /// same option without the frame.
        /// </summary>
        public string SAVE_CONFIGURATION()
        {
            return Send_DiskCommand(CMD_CODE.DISK_OPTIONS[(int)PcConfiguration.Commands.DiskCommand.DIR_DISK_LOW_LEVEL]);
        }
        public string QUICK_FORMAT()
        {
            return Send_DiskCommand(CMD_CODE.DISK_OPTIONS[(int)PcConfiguration.Commands.DiskCommand.QUICK_FORMAT]);
        }
        /// <summary>
        /// Unlike the disk commands, the restart entry is returned exactly as stored, with no #W
        /// frame.
        /// </summary>
        public string RESTART()
        {
            return CMD_CODE.QUICK_CMD[(int)PcConfiguration.Commands.QuickCommand.RESTART];
        }
        /// <summary>
        /// Copies table entries by fixed position, so the tables need at least 12 ORTHER_COMMANDS,
        /// 18 QUICK_CMD and 9 VIEW_CMD entries, or construction throws an out-of-range exception.
        /// </summary>
        void LoadValue()
        {
            this.CHECKID = CMD_CODE.Read_CMD[0];
            this.GETIMEI = CMD_CODE.QUICK_CMD[17];

            this.RESTORE = CMD_CODE.ORTHER_COMMANDS[0]; 
            this.GET_STATUS = CMD_CODE.ORTHER_COMMANDS[1];
            this.ASSIGNID = CMD_CODE.ORTHER_COMMANDS[2];
            this.BUZZ = CMD_CODE.ORTHER_COMMANDS[3];
            this.CLEARALL = CMD_CODE.ORTHER_COMMANDS[4];
            this.MONITOROFF = CMD_CODE.ORTHER_COMMANDS[5];
            this.GPSRAW = CMD_CODE.ORTHER_COMMANDS[6];
            this.CHECKGSM = CMD_CODE.ORTHER_COMMANDS[7];
            this.CHKGPS = CMD_CODE.ORTHER_COMMANDS[8];
            this.CHECKCOM = CMD_CODE.ORTHER_COMMANDS[9];
            this.CHECK_STATUS = CMD_CODE.ORTHER_COMMANDS[10];
            this.SETFACTORY = CMD_CODE.ORTHER_COMMANDS[11];
            this.VIEW_PACKAGE = CMD_CODE.VIEW_CMD[7];
            this.VIEW_ACCMETERTRACK = CMD_CODE.VIEW_CMD[8];
        }
        /// <summary>
        /// SAVE SETTING
        /// </summary>
        /// <returns></returns>
        public string SaveAllSetting()
        {
            // Returns the raw option, with no #W frame, in contrast to SAVE_CONFIGURATION.
            return CMD_CODE.DISK_OPTIONS[(int)PcConfiguration.Commands.DiskCommand.DIR_DISK_LOW_LEVEL];
        }

        /// <summary>
        /// Builds the command or commands for one settings group and appends them to
        /// listWrite_Command; each command is a Write_CMD prefix, property values mostly joined by
        /// commas, then LastWrite_CMD. Indices with no case (5, 6, 10, 13) add nothing, because
        /// cases 4, 9 and 12 emit those prefixes. A null value concatenates as empty text.
        /// DeviceID, TimeSynchronization, DateReset, TypeCameraRS232_1 and CycelRefreshConnect,
        /// which have Length or Equals called on them, must be non-null, or a
        /// NullReferenceException is thrown.
        /// </summary>
        public void RenderWriteComandSettingToList(Model.DeviceProperty dp,int indexWWriteCMD)
        {
            String str = "";
            switch (indexWWriteCMD) 
            {
                case 0:
                    // An empty DeviceID falls back to the ASSIGNID command instead of writing an
                    // ID; a non-empty one gives Write_CMD[0] + ID + LastWrite_CMD.
                    if (dp.DeviceID.Length > 0) str = CMD_CODE.Write_CMD[0] + dp.DeviceID + CMD_CODE.LastWrite_CMD; else str = this.ASSIGNID;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[0]))listWrite_Command.Add(str);
                    break;
                case 1:
                    // With DateSetup "A" and DateEdit "B", the command is Write_CMD[1] + "A,B" +
                    // LastWrite_CMD.
                    str = CMD_CODE.Write_CMD[1] + dp.DateSetup + "," + dp.DateEdit + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[1])) listWrite_Command.Add(str);
                    break;
                case 2:
                    str = CMD_CODE.Write_CMD[2] + dp.UserIP + "," + dp.UserPort + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[2])) listWrite_Command.Add(str);
                    break;
                case 3:
                    // Three values in a fixed order: min, max, data package; for example "10,60,1"
                    // sits between the prefix and the suffix.
                    str = CMD_CODE.Write_CMD[3] + dp.TranmissionMin + "," + dp.TranmissionMax + "," + dp.UsingDataPackage + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[3])) listWrite_Command.Add(str);
                    break;
                case 4:
                    // Case 4 emits up to three commands: time (Write_CMD[4]) when
                    // TimeSynchronization is non-empty, horn (Write_CMD[5]) always, and date reset
                    // (Write_CMD[6]) only when DateReset is non-empty.
                    str = "";
                    // Only whether TimeSynchronization is non-empty matters; the value sent is the
                    // PC's current local time as twelve digits ddMMyyHHmmss (two digits each for
                    // day, month, year, 24-hour hour, minute and second), read at the moment this
                    // runs.
                    if (dp.TimeSynchronization.Length > 0) { str = CMD_CODE.Write_CMD[4] + System.DateTime.Now.ToString("ddMMyyHHmmss") + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[4])) listWrite_Command.Add(str); }
                    str = CMD_CODE.Write_CMD[5] + dp.Horn + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[5])) listWrite_Command.Add(str);
                    if (!dp.DateReset.Length.Equals(0))
                    {
                        str = CMD_CODE.Write_CMD[6] + dp.DateReset + CMD_CODE.LastWrite_CMD;
                        if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[6])) listWrite_Command.Add(str);
                    }
                    break;
                case 7:
                    str = CMD_CODE.Write_CMD[7] + dp.TypeTestSpeed + "," + dp.SpeedLimit + "," + dp.ParamSpeed + "," + dp.DiameterVehicel + "," + dp.NumberPulseMinute + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[7])) listWrite_Command.Add(str);
                    break;
                case 8:
                    // After TotalMinuteDriver and OnWarnning, the fixed text ",0600,0" is always
                    // appended, so only the first two values come from the DeviceProperty.
                    str = CMD_CODE.Write_CMD[8] + dp.TotalMinuteDriver + "," + dp.OnWarnning + ",0600,0" + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[8])) listWrite_Command.Add(str);
                    break;
                case 9:
                  // One camera command in comma-separated groups whose members are joined with no
                  // separator: a type flag plus four camera values, four time-window values, a
                  // cycle, five capture flags, a distance value and Latencies.
                  str=CMD_CODE.Write_CMD[9];
                    // The flag is "1" only when TypeCameraRS232_1 is exactly "1"; any other value
                    // gives "0". With type "1" and cameras "1","0","1","0", this part becomes
                    // "11010,".
                    if (dp.TypeCameraRS232_1.Equals("1")) { str = str+"1" + dp.Cam1RS232_1 + dp.Cam2RS232_1 + dp.Cam3RS232_1 + dp.Cam4RS232_1 + ","; }else{
                        str = str+"0" + dp.Cam1RS232_1 + dp.Cam2RS232_1 + dp.Cam3RS232_1 + dp.Cam4RS232_1 + ",";
                    }
                   // Time-window values are joined directly, so "08","00","17","30" give
                   // "08001730", and a value without a leading zero shortens that group. The
                   // capture flags follow in the order SOS, stop, close door, open door, distance.
                   str=str+ dp.ValueTimeFromHourTake + dp.ValueTimeFromMinuteTake + dp.ValueTimeToHourTake + dp.ValueTimeToMinuteTake + "," + dp.CycelTakeMinute + "," + dp.TakeSOS + dp.TakeStop + dp.CloseDoor + dp.TakeOpenDoor + dp.TakeDistance + "," + dp.TakeDistanceAbout + "," + dp.Latencies + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[9])) listWrite_Command.Add(str);
                    // Write_CMD[10] is emitted only when CycelRefreshConnect is non-empty, and
                    // unlike the other commands it has a space between the prefix and the value.
                    if (!dp.CycelRefreshConnect.Length.Equals(0))
                    {
                        str = CMD_CODE.Write_CMD[10] + " " + dp.CycelRefreshConnect + CMD_CODE.LastWrite_CMD;
                        if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[10])) listWrite_Command.Add(str);
                    }
                    break;
                case 11:
                    // Plate, VIN, frame and machine numbers, comma-separated in that order.
                    str = CMD_CODE.Write_CMD[11] + dp.NumberPlate + "," + dp.NumberVIN + "," + dp.NumberFrame + "," + dp.NumberMachine + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[11])) listWrite_Command.Add(str);
                    break;
                case 12:
                    // Case 12 emits two commands: the supply unit, then Write_CMD[13], whose first
                    // value is the constant "1" followed by PhoneContact.
                    str = CMD_CODE.Write_CMD[12] + dp.SupplyUnit + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[12])) listWrite_Command.Add(str);
                    str = CMD_CODE.Write_CMD[13] + "1," + dp.PhoneContact + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[13])) listWrite_Command.Add(str);
                    break;
                case 14:
                    // Cases 14 and 15 share one format, type then baud rate; 14 uses the RS232_2
                    // properties and 15 the RS232_1 ones.
                    str = CMD_CODE.Write_CMD[14] + dp.TypeSettingRS232_2 + "," + dp.BaudRateRS232_2 + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[14])) listWrite_Command.Add(str);
                    break;
                case 15:
                    str = CMD_CODE.Write_CMD[15] + dp.TypeSettingRS232_1 + "," + dp.BaudRateRS232_1 + CMD_CODE.LastWrite_CMD;
                    if (!listWrite_Command.Contains(CMD_CODE.Write_CMD[15])) listWrite_Command.Add(str);
                    break;
            }
        }
        //ALL
        public void SettingAll(Model.DeviceProperty dp)
        {
            // Clearing first makes the list hold exactly one run's commands, in case order from 0
            // to 15.
            listWrite_Command.Clear();
            this.RenderWriteComandSettingToList(dp, 0);
            this.RenderWriteComandSettingToList(dp, 1);
            this.RenderWriteComandSettingToList(dp, 2);
            this.RenderWriteComandSettingToList(dp, 3);
            this.RenderWriteComandSettingToList(dp, 4);
            // Indices 5, 6, 10 and 13 match no case; their commands come from the calls for 4, 9
            // and 12.
            this.RenderWriteComandSettingToList(dp, 5);
            this.RenderWriteComandSettingToList(dp, 6);
            this.RenderWriteComandSettingToList(dp, 7);
            this.RenderWriteComandSettingToList(dp, 8);
            this.RenderWriteComandSettingToList(dp, 9);
             this.RenderWriteComandSettingToList(dp, 10);
            this.RenderWriteComandSettingToList(dp, 11);
            this.RenderWriteComandSettingToList(dp, 12);
            this.RenderWriteComandSettingToList(dp, 13);
            this.RenderWriteComandSettingToList(dp, 14);
            this.RenderWriteComandSettingToList(dp, 15);
        }
        /// <summary>
        /// Reads the file line by line with string operations rather than an XML parser, so each
        /// setting must be on its own line as &lt;Tag&gt;value&lt;/Tag&gt;. Tags match
        /// case-sensitively. Unknown tags, the XML declaration and container tags are ignored, and
        /// a repeated tag keeps its last value. A property with no tag stays null, which makes
        /// SettingAll throw if it is one of the five checked for Length or Equals. A missing file
        /// makes StreamReader throw.
        /// </summary>
        public Model.DeviceProperty LoadXmlToList(string pathXML)
        {
            Model.DeviceProperty dp = new Model.DeviceProperty();
            using (StreamReader sr = new StreamReader(pathXML))
            {
                string line = "";
                while ((line = sr.ReadLine()) != null)
                {
                    // The tag is the text before the first '>', with '<', tabs and outer spaces
                    // removed; for "\t<UserPort>8080</UserPort>" that is "UserPort", and for
                    // "</Root>" it is "/Root", which matches no case.
                    string tag_Name = line.Split('>')[0].Replace("<", "").Replace("\t", "").Trim();
                    // Removing the exact opening and closing tags leaves "8080" in that example; a
                    // tag with attributes gets a different name and is skipped, and a value spread
                    // over several lines is not joined.
                    string value = line.Replace("<" + tag_Name + ">", "").Replace("</" + tag_Name + ">", "").Replace("\t", "").Trim();
                    switch (tag_Name) 
                    {
                        case "DeviceID":
                            dp.DeviceID = value;
                            break;
                        case "DateSetup":
                            dp.DateSetup = value;  
                            break;
                        case "DateEdit":
                            dp.DateEdit =value;
                            break;
                        case "UsingDataPackage":
                            dp.UsingDataPackage=value;
                            break;
                        case "UserIP":
                            dp.UserIP=value;
                            break;
                        case "UserPort":
                            dp.UserPort = value;
                            break;
                        case "TranmissionMin":
                            dp.TranmissionMin =value;
                            break;
                        case "TranmissionMax":
                            dp.TranmissionMax = value;
                            break;
                        case "NumberPlate":
                            dp.NumberPlate=value;
                            break;
                        case "NumberVIN":
                           dp.NumberVIN= value;
                            break;
                        case "NumberFrame":
                          dp.NumberFrame=value;
                            break;
                        case "NumberMachine":
                           dp.NumberMachine=value;
                            break;
                        case "TimeSynchronization":
                            dp.TimeSynchronization = value;
                            break;
                        case "Horn":
                          dp.Horn=value;
                            break;
                        case "DateReset":
                          dp.DateReset=value;
                            break;
                        case "VersionFirmware":
                            dp.VersionFirmware=value;
                            break;
                        case "TypeTestSpeed":
                            dp.TypeTestSpeed=value;
                            break;
                        case "TypeVehicle":
                           dp.TypeVehicle=value;
                            break;
                        case "SpeedLimit":
                            dp.SpeedLimit =value;
                            break;
                        case "ParamSpeed":
                            dp.ParamSpeed =value;
                            break;
                        case "DiameterVehicel":
                            dp.DiameterVehicel = value;
                            break;
                        case "NumberPulseMinute":
                            dp.NumberPulseMinute =value;
                            break;
                        case "OnWarnning":
                            dp.OnWarnning =value;
                            break;
                        case "TotalMinuteDriver":
                           dp.TotalMinuteDriver=value;
                            break;
                        case "PhoneContact":
                           dp.PhoneContact=value;
                            break;
                        case "SupplyUnit":
                            dp.SupplyUnit=value;
                            break;
                        case "TypeSettingRS232_1":
                            dp.TypeSettingRS232_1=value;
                            break;
                        case "BaudRateRS232_1":
                          dp.BaudRateRS232_1=value;
                            break;
                        case "TypeSettingRS232_2":
                            dp.TypeSettingRS232_2 = value;
                            break;
                        case "BaudRateRS232_2":
                            dp.BaudRateRS232_2 =value;
                            break;
                        case "TypeCameraRS232_1":
                       dp.TypeCameraRS232_1=value;
                            break;
                        case "Cam1RS232_1":
                           dp.Cam1RS232_1=value;
                            break;
                        case "Cam2RS232_1":
                           dp.Cam2RS232_1=value;
                            break;
                        case "Cam3RS232_1":
                           dp.Cam3RS232_1=value;
                            break;
                        case "Cam4RS232_1":
                         dp.Cam4RS232_1=value;
                            break;
                        case "TimeFromHourTake":
                            dp.TimeFromHourTake=value;
                            break;
                        case "TimeFromMinuteTake":
                          dp.TimeFromMinuteTake=value;
                            break;
                        case "TimeToHourTake":
                            dp.TimeToHourTake=value;
                            break;
                        case "TimeToMinuteTake":
                            dp.TimeToMinuteTake = value;
                            break;
                        case "ValueTimeFromHourTake":
                            dp.ValueTimeFromHourTake =value;
                            break;
                        case "ValueTimeFromMinuteTake":
                            dp.ValueTimeFromMinuteTake =value;
                            break;
                        case "ValueTimeToHourTake":
                          dp.ValueTimeToHourTake=value;
                            break;
                        case "ValueTimeToMinuteTake":
                     dp.ValueTimeToMinuteTake=value;
                            break;
                        case "CycelTakeMinute":
                            dp.CycelTakeMinute=value;
                            break;
                        case "CycelRefreshConnect":
                            dp.CycelRefreshConnect=value;
                            break;
                        case "TakeSOS":
                            dp.TakeSOS=value;
                            break;
                        case "TakeOpenDoor":
                            dp.TakeOpenDoor = value;
                            break;
                        case "TakeDistance":
                            dp.TakeDistance = value;
                            break;
                        case "TakeStop":
                       dp.TakeStop=value;
                            break;
                        case "CloseDoor":
                            dp.CloseDoor=value;
                            break;
                        case "TakeDistanceAbout":
                          dp.TakeDistanceAbout=value;
                            break;
                        case "Latencies":
                          dp.Latencies=value;
                            break;
                    }
                }
            }
            // Returned even when no tag matched, in which case every property is null.
            return dp;
        }
    }
}
