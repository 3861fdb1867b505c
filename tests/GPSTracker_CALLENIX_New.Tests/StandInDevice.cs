using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GPSTracker_CALLENIX_New.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GPSTracker_CALLENIX_New.Tests
{
    /// <summary>
    /// The tracker stand-in of stubs/device on a port of its own, with what it prints.
    /// </summary>
    public sealed class StandInDevice : IDisposable
    {
        readonly Process process;
        readonly List<string> output = new List<string>();
        public readonly string Port;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public StandInDevice(string port)
        {
            Port = port;
            string script = Path.Combine(RepositoryRoot(), "stubs", "device", "device.py");
            process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + port + " \"" + Folder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Output arrives on a worker thread, hence the lock. A null Data marks the end of the
            // stream.
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            process.BeginOutputReadLine();
            Assert.True(Wait(() => Lines.Any(x => x.StartsWith("device on")), 10000), "the stand-in did not start");
        }

        public List<string> Lines
        {
            // This returns a copy, so callers can enumerate it while output keeps growing.
            get { lock (output) return output.ToList(); }
        }

        /// <summary>The commands the device got, in order.</summary>
        public List<string> Commands
        {
            // Lines starting "<< " are the commands received. Substring(3) strips that prefix.
            get { return Lines.Where(x => x.StartsWith("<< ")).Select(x => x.Substring(3)).ToList(); }
        }

        public Device NewDevice(string model)
        {
            return new Device { Name = Port, Comport = Port, Model = model, FlowControl = "None", Baudrate = 115200, Databit = 8, StopBit = 1 };
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            // The process must have exited before its port path is removed. File.Delete does
            // nothing when the path is gone.
            process.WaitForExit();
            File.Delete(Port);
        }

        /// <summary>Runs the Windows Forms messages (timers included) until done or timeout.</summary>
        public static bool Wait(Func<bool> done, int timeout)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > timeout)
                    return false;
                // DoEvents runs timers and Load on this thread. The 10 ms sleep keeps the loop
                // from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Calls the DataReceived handler that declaring gives owner from worker threads when bytes came, as .NET raises it,
        /// with the timer that reads the port under Mono stopped, until the control that watch hooks shows them;
        /// asserts that it showed them on the calling (window) thread only.
        /// </summary>
        public static void DataReceivedShowsOnWindowThread(Control owner, Type declaring, string timer, Action<Action> watch)
        {
            List<int> threads = new List<int>();
            watch(() => { lock (threads) threads.Add(Thread.CurrentThread.ManagedThreadId); });
            // The timer is stopped so that only the handler called here reads the port.
            System.Windows.Forms.Timer monoTimer = (System.Windows.Forms.Timer)declaring.GetField(timer, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
            monoTimer.Enabled = false;
            SerialPort port = (SerialPort)declaring.GetField("MySerialPort", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
            MethodInfo dataReceived = declaring.GetMethod("MySerialPort_DataReceived", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.True(Wait(() =>
            {
                if (port.BytesToRead > 0)
                    Task.Run(() => dataReceived.Invoke(owner, new object[] { null, null })).Wait();
                lock (threads) return threads.Count > 0;
            }, 5000));
            monoTimer.Enabled = true;
            // Every update the watched control showed must have come on the test's thread.
            lock (threads) Assert.All(threads, id => Assert.Equal(Thread.CurrentThread.ManagedThreadId, id));
        }

        /// <summary>The text of the balloon tip showing, which it closes (Mono shows it in a window of its own).</summary>
        public static string TakeBalloon()
        {
            // The balloon is found by type name. "" means none is open yet, so a Wait keeps
            // polling.
            Form balloon = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "BalloonWindow");
            if (balloon == null)
                return "";
            balloon.Close();
            return balloon.Text;
        }

        public static string RepositoryRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // This walks up from the base directory. If no stubs/device/device.py is found, it
            // throws past the root.
            while (!File.Exists(Path.Combine(dir, "stubs", "device", "device.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        public static T Field<T>(object owner, string name)
        {
            // Private fields declared by base classes are not found here.
            // DataReceivedShowsOnWindowThread looks them up on the declaring type instead.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static T Find<T>(Control owner, string name) where T : Control
        {
            // This searches nested controls. A missing name throws IndexOutOfRangeException.
            return (T)owner.Controls.Find(name, true)[0];
        }
    }

    /// <summary>
    /// The shipped FileConfig folder under Application.StartupPath while a test runs
    /// (dotnet test starts the .NET Framework test host from a folder of its own).
    /// </summary>
    public sealed class FileConfigAtStartupPath : IDisposable
    {
        readonly string folder = Application.StartupPath + "/FileConfig";
        readonly bool copied;

        public FileConfigAtStartupPath()
        {
            // The folder is copied only when absent and deleted only if copied, so an existing
            // folder stays.
            copied = !Directory.Exists(folder);
            if (copied)
            {
                Directory.CreateDirectory(folder);
                File.Copy(ProcessComportTests.SettingFile, folder + "/Default.xml");
            }
        }

        public void Dispose()
        {
            if (copied)
                Directory.Delete(folder, true);
        }
    }
}
