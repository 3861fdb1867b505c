/*
 * Lets the user pick an XML settings file from the FileConfig folder under the startup path, edit
 * it in a property grid and send it to the device over the inherited serial port. Choosing a file
 * loads it through pc into dp. Write asks pc to turn dp into commands and takes its list, while
 * Read queues a copy of the read table. timer1 then sends the queued commands one at a time. A
 * received line ends the wait for a reply; with no reply, the countdown moves on after
 * MaxWriteTimeOut ticks.
 */
using GPSTracker_CALLENIX_New.Model;
using GPSTracker_CALLENIX_New.View.Feature;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace GPSTracker_CALLENIX_New.View.Setting
{
    public partial class ucSetting : ucFeaturePort
    {
        /// <summary>
        /// Full paths are stored in ListFileConfig in the same order as the combo items after the
        /// first, so combo index i maps to ListFileConfig[i - 1].
        /// </summary>
        private string PathFolderFileConfig = Application.StartupPath;
        private string NameFolderFileConfig = "FileConfig";
        List<string> ListFileConfig = new List<string>();

        /// <summary>
        /// The property grid shows this same object, so edits made in the grid are what Write
        /// sends.
        /// </summary>
        private DeviceProperty dp = new DeviceProperty();
        /// <summary>
        /// Queue of commands still to send; index 0 goes out next and is removed once written.
        /// </summary>
        public List<string> listWrite_Command = new List<string>();
        /// <summary>
        /// True while a sent command waits for its reply.
        /// </summary>
        private bool WriteData = true;
        /// <summary>
        /// Ticks left before a command with no reply is given up on; 0 lets the next tick send.
        /// </summary>
        int WriteTimeOut = 0;
        int MaxWriteTimeOut = 50;

        public ucSetting()
        {
            InitializeComponent();
        }

        private void ucSetting_Load(object sender, EventArgs e)
        {
            LoadFormWithDevice();
            LoadCbListSetting();
        }

        private void LoadCbListSetting()
        {
            // With no folder the combo stays empty, its SelectedIndex stays -1, and Write only
            // shows the warning.
            if (Directory.Exists(PathFolderFileConfig + "/" + NameFolderFileConfig))
            {
                DirectoryInfo di = new DirectoryInfo(PathFolderFileConfig + "/" + NameFolderFileConfig);
                FileInfo[] files = di.GetFiles("*.xml");
                // Both lists are cleared together so their indexes stay aligned on reload.
                ListFileConfig.Clear();
                cbListFileSetting.Items.Clear();
                cbListFileSetting.Items.Add("Chọn file cầu hình");
                for (int i = 0; i < files.Length; i++)
                {
                    cbListFileSetting.Items.Add(files[i].Name.Replace(".xml", ""));
                    ListFileConfig.Add(files[i].FullName);
                }
                // Selecting the first entry raises SelectedIndexChanged, which ignores index 0, so
                // nothing loads yet.
                cbListFileSetting.SelectedIndex = 0;
            }
        }

        private void cbListFileSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbListFileSetting.SelectedIndex > 0)
            {
                // For example, SelectedIndex 2 loads ListFileConfig[1], the second file found.
                dp = pc.LoadXmlToList(ListFileConfig[cbListFileSetting.SelectedIndex - 1]);
                pgSetting.SelectedObject = dp;
            }
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (cbListFileSetting.SelectedIndex > 0)
            {
                pc.SettingAll(dp);
                // This assigns a reference, so the timer's RemoveAt also drains
                // pc.listWrite_Command.
                listWrite_Command = pc.listWrite_Command;
            }
            else
            {
                cbListFileSetting.Focus();
                MessageBox.Show("Chưa chọn file cấu hình!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // The queue is a copy, so removing sent items leaves Read_CMD itself intact.
            listWrite_Command = new List<string>(pc.CMD_CODE.Read_CMD);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Sent at once, outside the timed queue.
            SendCommand(pc.SAVE_CONFIGURATION());
        }

        protected override void LineReceived(string line)
        {
            rtbResult.AppendText(line + "\n");
            // Only the first line after a send ends the wait; later lines are just shown.
            if (WriteData)
            {
                WriteData = false;
                WriteTimeOut = 0;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The counter only runs down while waiting; for example, 50 ticks without a line pass
            // before the next command goes.
            if (WriteData && WriteTimeOut > 0)
            {
                WriteTimeOut--;
            }
            if (WriteTimeOut == 0)
            {
                WriteData = false;
                WriteDataToDevice();
            }
        }

        private void WriteDataToDevice()
        {
            if (listWrite_Command.Count > 0)
            {
                // With the port closed the command stays at the head, and WriteTimeOut stays 0, so
                // each tick tries again.
                if (MySerialPort.IsOpen)
                {
                    WriteData = true;
                    WriteTimeOut = MaxWriteTimeOut;
                    MySerialPort.Write(listWrite_Command[0]);
                    listWrite_Command.RemoveAt(0);
                }
            }
        }

        private void rtbResult_TextChanged(object sender, EventArgs e)
        {
            // Moving the caret to the end keeps the latest line in view.
            rtbResult.SelectionStart = rtbResult.Text.Length;
            rtbResult.ScrollToCaret();
        }
    }
}
