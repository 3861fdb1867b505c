/*
 * Holds one set of input and output readings as strings, with no parsing or logic: values are only
 * stored and returned, and each starts null. The first thirty properties use explicit backing
 * fields and the last twelve are auto-properties; callers see the same get/set behaviour from
 * both.
 */
using System;

namespace GPSTracker_CALLENIX_New.Model
{
    public class IO_TG102SE
    {
        /// <summary>
        /// Each field backs the property of the same name without the underscore; nothing converts
        /// or checks the text, so readings such as voltages or speed stay in whatever format the
        /// setter received.
        /// </summary>
        string _Date;
        string _ACC;
        string _Door;
        string _Input_1;
        string _Input_2;
        string _Time;
        string _ADC_1;
        string _ADC_2;
        string _Pulse_1;
        string _Pulse_2;
        string _GPS;
        string _Speed;
        string _NumberOfSatellites;
        string _Distance;
        string _Latitude;
        string _Longitude;
        string _GSMSignal;
        string _PowerVoltage;
        string _BatteryVoltage;
        string _NumberOfSpeeding;
        string _Direction;
        string _Memory;
        string _DriverMoreThan4H;
        string _DriverContinuously;
        string _DriverTN;
        string _DriverOrder;
        string _DriverTag;
        string _Out_1;
        string _Out_2;
        string _Brake;


        /// <summary>
        /// Sets nothing; a property that is never assigned reads back as null, not as an empty
        /// string.
        /// </summary>
        public IO_TG102SE()
        {

        }
        /// <summary>
        /// Date and Time are separate strings; nothing here combines them into a DateTime.
        /// </summary>
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        public string ACC
        {
            get { return _ACC; }
            set { _ACC = value; }
        }
        public string Door
        {
            get { return _Door; }
            set { _Door = value; }
        }
        public string Input_1
        {
            get { return _Input_1; }
            set { _Input_1 = value; }
        }
        public string Input_2
        {
            get { return _Input_2; }
            set { _Input_2 = value; }
        }
        public string Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        public string ADC_1
        {
            get { return _ADC_1; }
            set { _ADC_1 = value; }
        }
        public string ADC_2
        {
            get { return _ADC_2; }
            set { _ADC_2 = value; }
        }
        public string Pulse_1
        {
            get { return _Pulse_1; }
            set { _Pulse_1 = value; }
        }
        public string Pulse_2
        {
            get { return _Pulse_2; }
            set { _Pulse_2 = value; }
        }
        public string GPS
        {
            get { return _GPS; }
            set { _GPS = value; }
        }
        public string Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }
        public string NumberOfSatellites
        {
            get { return _NumberOfSatellites; }
            set { _NumberOfSatellites = value; }
        }
        public string Distance
        {
            get { return _Distance; }
            set { _Distance = value; }
        }
        /// <summary>
        /// Latitude and Longitude are kept as text, so no rounding or range check happens here.
        /// </summary>
        public string Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }
        public string Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }
        public string GSMSignal
        {
            get { return _GSMSignal; }
            set { _GSMSignal = value; }
        }
        public string PowerVoltage
        {
            get { return _PowerVoltage; }
            set { _PowerVoltage = value; }
        }
        public string BatteryVoltage
        {
            get { return _BatteryVoltage; }
            set { _BatteryVoltage = value; }
        }
        public string NumberOfSpeeding
        {
            get { return _NumberOfSpeeding; }
            set { _NumberOfSpeeding = value; }
        }
        public string Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }
        public string Memory
        {
            get { return _Memory; }
            set { _Memory = value; }
        }
        public string DriverMoreThan4H
        {
            get { return _DriverMoreThan4H; }
            set { _DriverMoreThan4H = value; }
        }
        public string DriverContinuously
        {
            get { return _DriverContinuously; }
            set { _DriverContinuously = value; }
        }
        public string DriverTN
        {
            get { return _DriverTN; }
            set { _DriverTN = value; }
        }
        public string DriverOrder
        {
            get { return _DriverOrder; }
            set { _DriverOrder = value; }
        }
        public string DriverTag
        {
            get { return _DriverTag; }
            set { _DriverTag = value; }
        }
        public string Out_1
        {
            get { return _Out_1; }
            set { _Out_1 = value; }
        }
        public string Out_2
        {
            get { return _Out_2; }
            set { _Out_2 = value; }
        }
        public string Brake
        {
            get { return _Brake; }
            set { _Brake = value; }
        }
        /// <summary>
        /// Auto-properties without a named backing field; like the properties above, they start
        /// null.
        /// </summary>
        public string BEN { get; set; }
        public string AIR { get; set; }
        public string Engine { get; set; }
        public string Power { get; set; }
        public string Buzzer { get; set; }
        public string SOS { get; set; }
        /// <summary>
        /// OUTPUT_1 and OUTPUT_2 are separate from Out_1 and Out_2; setting one pair does not
        /// change the other.
        /// </summary>
        public string OUTPUT_1 { get; set; }
        public string OUTPUT_2 { get; set; }
        public string OverSpeed { get; set; }
        public string OverTime { get; set; }
        public string VehicleState { get; set; }
        public string Driver { get; set; }
    }
}
