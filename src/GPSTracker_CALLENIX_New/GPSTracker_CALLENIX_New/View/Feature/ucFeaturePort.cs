/*
 * Base for feature tabs that each own a serial port. LoadFormWithDevice configures the port from
 * DeviceModel once and opens it through Connect, which records the open port in the shared Global
 * lists. Incoming bytes are collected on the UI thread into a buffer, and each complete
 * newline-ended line is passed to the LineReceived override. Under Mono a timer polls the port
 * instead. SendCommand reopens the port when needed before writing, and SetProperties loads
 * Name=Value lines into an object for subclasses.
 */
using GPSTracker_CALLENIX_New.Controller;
using GPSTracker_CALLENIX_New.Model;
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace GPSTracker_CALLENIX_New.View.Feature
{
    /// <summary>
    /// Port of a feature tab (Setting, Check IO, Chart): set up from DeviceModel, registered as ucTerminal
    /// registers its own, and what the device sends handed on line by line.
    /// </summary>
    public class ucFeaturePort : UserControl
    {
        public Device DeviceModel = new Device();
        /// <summary>
        /// Created by LoadFormWithDevice; subclasses read command strings from it, so it must be
        /// set before SendCommand is called.
        /// </summary>
        protected ProcessComport pc;
        protected SerialPort MySerialPort = new SerialPort();
        /// <summary>
        /// Holds the text received after the last newline until the rest of that line arrives.
        /// </summary>
        StringBuilder RecievedBuffer = new StringBuilder();
        Timer timerReceive = new Timer();

        public ucFeaturePort()
        {
            MySerialPort.DataReceived += MySerialPort_DataReceived;
            timerReceive.Tick += timerReceive_Tick;
            timerReceive.Enabled = true;
        }

        protected void LoadFormWithDevice()
        {
            if (pc != null)
            {
                return;
            }
            // Enum.Parse accepts a member name or its number, so StopBit may be stored either way.
            // An unknown value throws here, before the port is opened.
            pc = new ProcessComport(DeviceModel.Model, true);
            MySerialPort.PortName = DeviceModel.Comport;
            MySerialPort.BaudRate = DeviceModel.Baudrate;
            MySerialPort.DataBits = DeviceModel.Databit;
            MySerialPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), DeviceModel.StopBit.ToString());
            MySerialPort.Parity = (Parity)Enum.Parse(typeof(Parity), DeviceModel.FlowControl);
            Connect();
        }

        public void Connect()
        {
            try
            {
                // The port is registered in the Global lists only when this call actually opens
                // it.
                if (!MySerialPort.IsOpen)
                {
                    MySerialPort.Open();
                    // An existing entry found by this match is replaced rather than a second one
                    // added.
                    int index = Global.listPortFeature.FindIndex(x => x.PortName == DeviceModel.Name);
                    if (index > -1)
                    {
                        Global.listPortFeature[index] = MySerialPort;
                    }
                    else
                    {
                        Global.listPortFeature.Add(MySerialPort);
                    }
                    Global.dicComport[MySerialPort.PortName] = MySerialPort;
                }
            }
            catch (Exception ex)
            {
                // Open failures are not rethrown: the port stays closed and a 5-second balloon is
                // shown, with separate text when access is denied.
                if (ex.Message.Contains("is denied"))
                {
                    Global.notify.ShowBalloonTip(5000, "Cảnh báo", "Cổng " + MySerialPort.PortName + " đã được sử dụng bởi chương trình khác", ToolTipIcon.None);
                }
                else
                {
                    Global.notify.ShowBalloonTip(5000, "Cảnh báo", "Không thể mở cổng " + MySerialPort.PortName + ": " + ex.Message, ToolTipIcon.None);
                }
            }
        }

        /// <summary>
        /// Writes a command, opening the port again when frmFeature closed it.
        /// </summary>
        protected void SendCommand(string _Command)
        {
            Connect();
            // If Connect failed, the command is not sent and no error is raised.
            if (MySerialPort.IsOpen)
                MySerialPort.Write(_Command);
        }

        /// <summary>
        /// Sets the properties of target named in a line of Name=Value pairs joined by ","; other names are ignored.
        /// </summary>
        protected static void SetProperties(object target, string line)
        {
            foreach (string pair in line.Split(','))
            {
                // Splits at the first '=' only, so "A=b=c" sets A to "b=c". Pairs without '=', or
                // that name a missing or non-string property, are skipped.
                string[] nameValue = pair.Split(new char[] { '=' }, 2);
                PropertyInfo property = nameValue.Length == 2 ? target.GetType().GetProperty(nameValue[0].Trim()) : null;
                if (property != null && property.PropertyType == typeof(string))
                {
                    property.SetValue(target, nameValue[1].Trim(), null);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is disposed first so no poll can reach the port after it is disposed.
                timerReceive.Dispose();
                MySerialPort.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void LineReceived(string line)
        {
        }

        private void MySerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived fires on a worker thread, so the handler re-queues itself on the UI
            // thread before touching the buffer or the controls.
            if (InvokeRequired)
            {
                BeginInvoke(new SerialDataReceivedEventHandler(MySerialPort_DataReceived), sender, e);
                return;
            }
            RecievedBuffer.Append(MySerialPort.ReadExisting().Replace('\0', ' '));
            string text = RecievedBuffer.ToString();
            // Only text up to the last newline is passed on: a buffer of "1,2,3\n4,5" gives the
            // line "1,2,3" and keeps "4,5". Trim removes a trailing carriage return, and empty
            // lines are passed on as "".
            int end = text.LastIndexOf('\n');
            if (end < 0)
            {
                return;
            }
            RecievedBuffer.Remove(0, end + 1);
            foreach (string line in text.Substring(0, end).Split('\n'))
            {
                LineReceived(line.Trim());
            }
        }

        private void timerReceive_Tick(object sender, EventArgs e)
        {
            try
            {
                // Runs only under Mono, where it checks for waiting bytes and calls the handler
                // directly with null arguments. An IOException closes the port, and the next
                // SendCommand reopens it.
                if (Type.GetType("Mono.Runtime") != null && MySerialPort.IsOpen && MySerialPort.BytesToRead > 0) MySerialPort_DataReceived(MySerialPort, null);
            }
            catch (IOException)
            {
                MySerialPort.Close();
            }
        }
    }
}
