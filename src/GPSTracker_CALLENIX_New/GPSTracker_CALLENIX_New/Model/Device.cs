/*
 * Serial-port settings for one device; the connect dialog fills one for each newly checked port
 * and sets Name to the port name.
 */
namespace GPSTracker_CALLENIX_New.Model
{
    public class Device
    {
        public string Name { get; set; }
        public string Comport { get; set; }
        public string Model { get; set; }
        public string FlowControl { get; set; }
        public int Baudrate { get; set; }
        public int Databit { get; set; }
        public int StopBit { get; set; }

        public Device()
        {

        }
    }
}
