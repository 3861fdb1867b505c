/*
 * Holds shared application state as public static fields: serial port lists plus a port dictionary
 * keyed by string, device lists, open feature forms, firmware file names, the configured user and
 * a tray notify icon. Any code can read or replace these, and nothing here locks them.
 */
using GPSTracker_CALLENIX_New.Model;
using GPSTracker_CALLENIX_New.View.Common;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO.Ports;
using System.Windows.Forms;

namespace GPSTracker_CALLENIX_New
{
    public class Global
    {
        public static List<SerialPort> listPort = new List<SerialPort>();
        public static Dictionary<string, SerialPort> dicComport = new Dictionary<string, SerialPort>();
        public static List<SerialPort> listPortFeature = new List<SerialPort>();
        public static List<Device> ListDevice = new List<Device>();
        public static List<Device> ListDeviceNewConnection = new List<Device>();
        public static List<frmFeature> ListFrmFeature = new List<frmFeature>();
        public static string SafeFileName = "";
        public static string FileFimware = "";
        /// <summary>
        /// Read once when the class is first used; a missing or empty "User" setting both become an
        /// empty string, so User is not null at startup.
        /// </summary>
        public static string User = string.IsNullOrEmpty(ConfigurationManager.AppSettings["User"]) ? "" : ConfigurationManager.AppSettings["User"];
        public static string CheckUser = "102";
        public static NotifyIcon notify;
    }
}
