/*
 * Holds a device's settings as plain strings, with no checks or conversion. LoadXmlToList fills it
 * tag by tag from a settings file, and RenderWriteComandSettingToList reads it to build write
 * commands. Because the constructor sets nothing, every property that no tag sets stays null.
 */
namespace GPSTracker_CALLENIX_New.Model
{
    public class DeviceProperty
    {
        string _DeviceID;
        string _DateSetup;
        string _DateEdit;
        string _UsingDataPackage;
        string _UserIP;
        string _UserPort;
        string _TranmissionMin;
        string _TranmissionMax;
        string _NumberPlate;
        string _NumberVIN;
        string _NumberFrame;
        string _NumberMachine;
        string _TimeSynchronization;
        string _Horn;
        string _DateReset;
        string _VersionFirmware;
        string _TypeTestSpeed;
        string _TypeVehicle;
        string _SpeedLimit;
        string _ParamSpeed;
        string _DiameterVehicel;
        string _NumberPulseMinute;
        string _OnWarnning;
        string _TotalMinuteDriver;
        string _PhoneContact;
        string _SupplyUnit;
        string _TypeSettingRS232_1;
        string _BaudRateRS232_1;
        string _TypeSettingRS232_2;
        string _BaudRateRS232_2;
        string _TypeCameraRS232_1;
        string _Cam1RS232_1;
        string _Cam2RS232_1;
        string _Cam3RS232_1;
        string _Cam4RS232_1;
        string _TimeFromHourTake;
        string _TimeFromMinuteTake;
        string _TimeToHourTake;
        string _TimeToMinuteTake;
        /// <summary>
        /// These four backing fields use a Value_ prefix instead of a leading underscore; the
        /// ValueTime* properties map to them.
        /// </summary>
        string Value_TimeFromHourTake;
        string Value_TimeFromMinuteTake;
        string Value_TimeToHourTake;
        string Value_TimeToMinuteTake;
        string _CycelTakeMinute;
        string _CycelRefreshConnect;
        string _TakeSOS;
        string _TakeOpenDoor;
        string _TakeDistanceAbout;
        string _TakeStop;
        string _CloseDoor;
        string _TakeDistance;
        string _Latencies;
        /// <summary>
        /// Sets nothing; before SettingAll, DeviceID, TimeSynchronization, DateReset,
        /// TypeCameraRS232_1 and CycelRefreshConnect must hold a string (empty is allowed), or
        /// command building throws.
        /// </summary>
        public DeviceProperty()
        {

        }
        /// <summary>
        /// An empty string makes RenderWriteComandSettingToList send the ASSIGNID command instead
        /// of writing this ID.
        /// </summary>
        public string DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }
        public string DateSetup
        {
            get { return _DateSetup; }
            set { _DateSetup = value; }
        }
        public string DateEdit
        {
            get { return _DateEdit; }
            set { _DateEdit = value; }
        }
        /// <summary>
        /// Sent as the third value of the transmission command, after TranmissionMin and
        /// TranmissionMax.
        /// </summary>
        public string UsingDataPackage
        {
            get { return _UsingDataPackage; }
            set { _UsingDataPackage = value; }
        }
        /// <summary>
        /// Sent together with UserPort as "ip,port" in a single command.
        /// </summary>
        public string UserIP
        {
            get { return _UserIP; }
            set { _UserIP = value; }
        }
        public string UserPort
        {
            get { return _UserPort; }
            set { _UserPort = value; }
        }
        public string TranmissionMin
        {
            get { return _TranmissionMin; }
            set { _TranmissionMin = value; }
        }
        public string TranmissionMax
        {
            get { return _TranmissionMax; }
            set { _TranmissionMax = value; }
        }
        public string NumberPlate
        {
            get { return _NumberPlate; }
            set { _NumberPlate = value; }
        }
        public string NumberVIN
        {
            get { return _NumberVIN; }
            set { _NumberVIN = value; }
        }
        public string NumberFrame
        {
            get { return _NumberFrame; }
            set { _NumberFrame = value; }
        }
        public string NumberMachine
        {
            get { return _NumberMachine; }
            set { _NumberMachine = value; }
        }
        /// <summary>
        /// Only its emptiness is checked; a non-empty value makes the command carry the PC's
        /// current time, not this text.
        /// </summary>
        public string TimeSynchronization
        {
            get { return _TimeSynchronization; }
            set { _TimeSynchronization = value; }
        }
        public string Horn
        {
            get { return _Horn; }
            set { _Horn = value; }
        }
        /// <summary>
        /// Empty means no date-reset command is emitted.
        /// </summary>
        public string DateReset
        {
            get { return _DateReset; }
            set { _DateReset = value; }
        }
        public string VersionFirmware
        {
            get { return _VersionFirmware; }
            set { _VersionFirmware = value; }
        }
        public string TypeTestSpeed
        {
            get { return _TypeTestSpeed; }
            set { _TypeTestSpeed = value; }
        }
        public string TypeVehicle
        {
            get { return _TypeVehicle; }
            set { _TypeVehicle = value; }
        }
        public string SpeedLimit
        {
            get { return _SpeedLimit; }
            set { _SpeedLimit = value; }
        }
        public string ParamSpeed
        {
            get { return _ParamSpeed; }
            set { _ParamSpeed = value; }
        }
        public string DiameterVehicel
        {
            get { return _DiameterVehicel; }
            set { _DiameterVehicel = value; }
        }
        public string NumberPulseMinute
        {
            get { return _NumberPulseMinute; }
            set { _NumberPulseMinute = value; }
        }
        /// <summary>
        /// Sent after TotalMinuteDriver and followed by the constant ",0600,0", which no property
        /// controls.
        /// </summary>
        public string OnWarnning
        {
            get { return _OnWarnning; }
            set { _OnWarnning = value; }
        }
        public string TotalMinuteDriver
        {
            get { return _TotalMinuteDriver; }
            set { _TotalMinuteDriver = value; }
        }
        /// <summary>
        /// Written after a constant "1," in the contact command.
        /// </summary>
        public string PhoneContact
        {
            get { return _PhoneContact; }
            set { _PhoneContact = value; }
        }
        public string SupplyUnit
        {
            get { return _SupplyUnit; }
            set { _SupplyUnit = value; }
        }
        public string TypeSettingRS232_1
        {
            get { return _TypeSettingRS232_1; }
            set { _TypeSettingRS232_1 = value; }
        }
        public string BaudRateRS232_1
        {
            get { return _BaudRateRS232_1; }
            set { _BaudRateRS232_1 = value; }
        }
        public string TypeSettingRS232_2
        {
            get { return _TypeSettingRS232_2; }
            set { _TypeSettingRS232_2 = value; }
        }
        public string BaudRateRS232_2
        {
            get { return _BaudRateRS232_2; }
            set { _BaudRateRS232_2 = value; }
        }
        /// <summary>
        /// Exactly "1" gives flag 1 in the camera command; any other value, including empty, gives
        /// 0.
        /// </summary>
        public string TypeCameraRS232_1
        {
            get { return _TypeCameraRS232_1; }
            set { _TypeCameraRS232_1 = value; }
        }
        /// <summary>
        /// The four camera values are joined with no separator directly after the type flag.
        /// </summary>
        public string Cam1RS232_1
        {
            get { return _Cam1RS232_1; }
            set { _Cam1RS232_1 = value; }
        }
        public string Cam2RS232_1
        {
            get { return _Cam2RS232_1; }
            set { _Cam2RS232_1 = value; }
        }
        public string Cam3RS232_1
        {
            get { return _Cam3RS232_1; }
            set { _Cam3RS232_1 = value; }
        }
        public string Cam4RS232_1
        {
            get { return _Cam4RS232_1; }
            set { _Cam4RS232_1 = value; }
        }
        public string TimeFromHourTake
        {
            get { return _TimeFromHourTake; }
            set { _TimeFromHourTake = value; }
        }
        public string TimeFromMinuteTake
        {
            get { return _TimeFromMinuteTake; }
            set { _TimeFromMinuteTake = value; }
        }
        public string TimeToHourTake
        {
            get { return _TimeToHourTake; }
            set { _TimeToHourTake = value; }
        }
        public string TimeToMinuteTake
        {
            get { return _TimeToMinuteTake; }
            set { _TimeToMinuteTake = value; }
        }
        /// <summary>
        /// These four are joined without separators into the camera command's time window, so a
        /// value with no leading zero shortens the digit group and shifts the digits after it.
        /// </summary>
        public string ValueTimeFromHourTake
        {
            get { return Value_TimeFromHourTake; }
            set { Value_TimeFromHourTake = value; }
        }
        public string ValueTimeFromMinuteTake
        {
            get { return Value_TimeFromMinuteTake; }
            set { Value_TimeFromMinuteTake = value; }
        }
        public string ValueTimeToHourTake
        {
            get { return Value_TimeToHourTake; }
            set { Value_TimeToHourTake = value; }
        }
        public string ValueTimeToMinuteTake
        {
            get { return Value_TimeToMinuteTake; }
            set { Value_TimeToMinuteTake = value; }
        }
        public string CycelTakeMinute
        {
            get { return _CycelTakeMinute; }
            set { _CycelTakeMinute = value; }
        }
        /// <summary>
        /// Empty means no refresh command; otherwise the value is sent after a space following
        /// Write_CMD[10].
        /// </summary>
        public string CycelRefreshConnect
        {
            get { return _CycelRefreshConnect; }
            set { _CycelRefreshConnect = value; }
        }
        /// <summary>
        /// TakeSOS, TakeStop, CloseDoor, TakeOpenDoor and TakeDistance are joined without
        /// separators in that order, which differs from the order they are declared in here.
        /// </summary>
        public string TakeSOS
        {
            get { return _TakeSOS; }
            set { _TakeSOS = value; }
        }
        public string TakeOpenDoor
        {
            get { return _TakeOpenDoor; }
            set { _TakeOpenDoor = value; }
        }
        /// <summary>
        /// Sent as its own comma-separated value after the joined capture flags.
        /// </summary>
        public string TakeDistanceAbout
        {
            get { return _TakeDistanceAbout; }
            set { _TakeDistanceAbout = value; }
        }
        public string TakeStop
        {
            get { return _TakeStop; }
            set { _TakeStop = value; }
        }
        public string CloseDoor
        {
            get { return _CloseDoor; }
            set { _CloseDoor = value; }
        }
        public string TakeDistance
        {
            get { return _TakeDistance; }
            set { _TakeDistance = value; }
        }
        /// <summary>
        /// Last value of the camera command, directly before LastWrite_CMD.
        /// </summary>
        public string Latencies
        {
            get { return _Latencies; }
            set { _Latencies = value; }
        }
    }
}
