/*
 * Test support for the BrataNia tests. TestKit gives each test a fresh temporary working directory
 * holding a copy of Config.ini, and restores and deletes it on Dispose. Its reflection helpers
 * read private fields, call private methods and click handlers, and pull the charts and plotted
 * values out of the main form. Modal runs an action while a WinForms timer closes the dialogs it
 * opens. Board links a pseudo-terminal under /dev and answers each 4-byte command on a background
 * thread. Tests run one at a time because the current directory is shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrataNia.Tests
{
    // Each test runs in a working directory of its own that holds the shipped Config.ini.
    public abstract class TestKit : IDisposable
    {
        /// <summary>
        /// NonPublic lets the helpers reach private fields and handlers of the runtime type, but
        /// not private members declared on its base classes.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Captured at construction so Dispose can put the process back where it was.
        /// </summary>
        readonly string before = Directory.GetCurrentDirectory();
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so every instance gets its own
        /// folder.
        /// </summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "tk-" + Guid.NewGuid().ToString("N"));
        protected string Ini => Path.Combine(Dir, "Config.ini");

        protected TestKit()
        {
            Directory.CreateDirectory(Dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.ini"), Ini);
            // Relative paths opened by the code under test now resolve inside Dir.
            Directory.SetCurrentDirectory(Dir);
        }

        public virtual void Dispose()
        {
            // Restored before the recursive delete, so the process is no longer working inside Dir
            // when it is removed.
            Directory.SetCurrentDirectory(before);
            Directory.Delete(Dir, true);
        }

        // The program as its start makes it: FrmMain created, shown and loaded.
        protected static FrmMain Start()
        {
            FrmMain form = new FrmMain();
            form.Show();
            return form;
        }

        /// <summary>
        /// An unknown field name makes GetField return null and throws NullReferenceException; a
        /// wrong T throws InvalidCastException.
        /// </summary>
        protected static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Members).GetValue(o);

        protected static void Call(object o, string method, params object[] args)
        {
            // Rethrowing the inner exception lets a test see the invoked method's own exception
            // rather than the reflection wrapper.
            try { o.GetType().GetMethod(method, Members).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Passes a null sender and EventArgs.Empty, the usual event-handler arguments.
        /// </summary>
        protected static void Click(object o, string handler) => Call(o, handler, null, EventArgs.Empty);

        /// <summary>
        /// Cast throws if the panel holds any control that is not a UserCon_Chart.
        /// </summary>
        protected static List<UserCon_Chart> Charts(FrmMain form) => Get<FlowLayoutPanel>(form, "flowLayoutPanel2").Controls.Cast<UserCon_Chart>().ToList();

        /// <summary>
        /// Takes the first Y value of each point in the series at that index.
        /// </summary>
        protected static double[] Plotted(UserCon_Chart chart, int series) =>
            Get<System.Windows.Forms.DataVisualization.Charting.Chart>(chart, "chart1").Series[series].Points.Select(p => p.YValues[0]).ToArray();

        // Runs action on this thread; each modal dialog it opens is handed to onDialog, which closes it,
        // and each message box is closed. Returns the texts of the message boxes.
        protected static List<string> Modal(Action action, Action<Form> onDialog = null)
        {
            List<string> shown = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // The tick fires while action is blocked, because the modal dialog's own loop
                // pumps messages.
                timer.Tick += (s, e) =>
                {
                    // The list is a snapshot, because closing a form changes
                    // Application.OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", Members);   //Mono's MessageBoxForm
                        if (text != null)
                        {
                            shown.Add((string)text.GetValue(f));
                            f.Close();
                        }
                        else
                        {
                            // onDialog must be given whenever action opens a dialog that is not a
                            // message box.
                            onDialog(f);
                        }
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }

    // Plays the touch-key board on a pseudo-terminal that Mono lists as a serial port: each 4-byte
    // command the program sends is answered with the frame that Answer builds (null: no answer).
    public sealed class Board : IDisposable
    {
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);
        /// <summary>
        /// 0x100 is O_NOCTTY on Linux, so opening the terminal does not make it the controlling
        /// terminal.
        /// </summary>
        const int O_RDWR_NOCTTY = 2 | 0x100;

        /// <summary>
        /// The process id keeps links from separate test processes apart.
        /// </summary>
        public readonly string Port = "/dev/ttyUSBtk" + System.Diagnostics.Process.GetCurrentProcess().Id;
        /// <summary>
        /// Volatile so a test can swap answers while Serve reads the field.
        /// </summary>
        public volatile Func<byte, byte[]> Answer;
        readonly int master, slave;
        readonly Thread serving;
        volatile bool stop;

        public Board(Func<byte, byte[]> answer)
        {
            Answer = answer;
            master = posix_openpt(O_RDWR_NOCTTY);
            grantpt(master);
            unlockpt(master);
            string pts = Marshal.PtrToStringAnsi(ptsname(master));
            // The slave stays open so that Dispose can write to it and wake Serve.
            slave = open(pts, O_RDWR_NOCTTY);
            // symlink fails if the path exists, so a stale link is removed first.
            unlink(Port);
            symlink(pts, Port);
            serving = new Thread(Serve) { IsBackground = true };
            serving.Start();
        }

        void Serve()
        {
            List<byte> command = new List<byte>();
            byte[] one = new byte[1];
            // stop is checked only after a byte arrives; a failed read also ends the loop.
            while ((long)read(master, one, (IntPtr)1) == 1 && !stop)
            {
                command.Add(one[0]);
                if (command.Count < 4)
                    continue;
                // Only the second byte selects the reply: for 00 05 00 00, Answer receives 0x05.
                byte[] reply = Answer(command[1]);
                command.Clear();
                if (reply != null)
                    write(master, reply, (IntPtr)reply.Length);
            }
        }

        // 'i', cmd, len, data, checksum = (cmd + len + data) mod 256
        public static byte[] Frame(byte cmd, params byte[] data)
        {
            byte[] frame = new byte[] { (byte)'i', cmd, (byte)data.Length }.Concat(data).Concat(new byte[1]).ToArray();
            // Frame(0x10, 1, 2) gives 'i' 10 02 01 02 15, since 0x10 + 2 + 1 + 2 = 0x15; the byte
            // cast truncates to mod 256.
            frame[frame.Length - 1] = (byte)(cmd + data.Length + data.Sum(b => b));
            return frame;
        }

        /// <summary>
        /// Big-endian with the high byte first: 300 becomes 01 2C; bits above 16 are dropped.
        /// </summary>
        public static byte[] Words(IEnumerable<int> values) => values.SelectMany(v => new[] { (byte)(v >> 8), (byte)v }).ToArray();

        public void Dispose()
        {
            stop = true;
            write(slave, new byte[1], (IntPtr)1);     //wakes Serve
            // The wait is bounded; Serve is a background thread, so it cannot keep the process
            // alive.
            serving.Join(1000);
            unlink(Port);
            close(slave);
            close(master);
        }
    }
}
