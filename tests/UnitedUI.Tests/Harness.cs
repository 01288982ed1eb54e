using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UnitedUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnitedUI.Tests
{
    /// <summary>
    /// The jig stand-in, started for one test on a pseudo-terminal linked as a serial port.
    /// </summary>
    sealed class JigProcess : IDisposable
    {
        public const string PORT = "/dev/ttyUSB9";
        private readonly Process m_proc;

        public JigProcess()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "jig.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            m_proc = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "jig.py") + "\" --link " + PORT)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            m_proc.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            if (!m_proc.HasExited)
            {
                Process.Start("kill", m_proc.Id.ToString()).WaitForExit();
                m_proc.WaitForExit();
            }
        }
    }

    static class Ui
    {
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                args.Select(a => a.GetType()).ToArray(), null).Invoke(owner, args);
        }

        public static bool PumpUntil(Func<bool> cond, int timeoutMs = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!cond())
            {
                if (sw.ElapsedMilliseconds > timeoutMs)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(2);
            }
            return true;
        }

        public static void Pump(int ms)
        {
            PumpUntil(() => false, ms);
        }

        /// <summary>
        /// Runs act on the first shown form that fits, from a timer tick of this thread, so that it
        /// runs inside the modal loop of the dialog.
        /// </summary>
        public static void OnForm<T>(Action<T> act, Func<T, bool> fits = null) where T : Form
        {
            System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer { Interval = 20 };
            tmr.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (fits == null || fits(f)));
                if (form != null)
                {
                    tmr.Stop();
                    tmr.Dispose();
                    act(form);
                }
            };
            tmr.Start();
        }
    }

    /// <summary>
    /// FormMain opened after a login, as Program.Main opens it.
    /// </summary>
    sealed class MainSession : IDisposable
    {
        public FormMain Form { get; }
        private readonly System.Windows.Forms.Timer m_watchdog = new System.Windows.Forms.Timer { Interval = 10000 };

        public MainSession(Define.LoginIds login)
        {
            // A new program starts with the relays off and the register table built blank for
            // the login.
            Define.GV.Relay.Clear();
            Define.LoginId = login;
            Define.RegControl.RegistRegisters();
            // A dialog that no test closes ends after a while, so that a broken job fails its test
            // instead of hanging the run.
            m_watchdog.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.OfType<Form>().Where(f => f.Modal).ToArray())
                    f.Close();
            };
            m_watchdog.Start();
            Form = new FormMain();
            Form.Show();
            Ui.PumpUntil(() => Get<bool>("m_formShown"));
        }

        public T Get<T>(string name)
        {
            return Ui.Get<T>(Form, name);
        }

        public void Click(string item)
        {
            object c = Ui.Get<object>(Form, item);
            if (c is ToolStripItem)
                ((ToolStripItem)c).PerformClick();
            else
                ((IButtonControl)c).PerformClick();
        }

        public string Status
        {
            get { return Get<ToolStripStatusLabel>("lblStatus").Text; }
        }

        public void Connect()
        {
            Ui.OnForm<FormPort>(f =>
            {
                ComboBox cbb = Ui.Get<ComboBox>(f, "cbbPort");
                cbb.SelectedItem = JigProcess.PORT;
                Ui.Get<Button>(f, "btnOK").PerformClick();
            });
            Click("tsmiConnect");
        }

        public void PowerOn()
        {
            Click("tsmiVdd");
            Click("tsmiI2c");
            Click("tsmiI2cEn");
            Assert.True(Ui.PumpUntil(() => Get<bool>("m_bRelayOnFlag") && Get<ToolStripMenuItem>("tsmiReadReg").Enabled));
        }

        public DataGridView Registers
        {
            get { return Get<DataGridView>("dgvRegister"); }
        }

        public DataGridViewCell ValueCell(string addr)
        {
            foreach (DataGridViewRow row in Registers.Rows)
            {
                for (int c = 0; c < Registers.ColumnCount; c += 2)
                {
                    if ((string)row.Cells[c].Value == addr)
                        return row.Cells[c + 1];
                }
            }
            return null;
        }

        /// <summary>
        /// Clicks the value cell of a register, through the grid's own mouse handling.
        /// </summary>
        public void Select(string addr)
        {
            Rectangle cell = Registers.GetCellDisplayRectangle(ValueCell(addr).ColumnIndex, ValueCell(addr).RowIndex, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
            Ui.Call(Registers, "OnMouseDown", click);
            Ui.Call(Registers, "OnMouseUp", click);
            Ui.Pump(20);
        }

        /// <summary>
        /// Types text into the value cell of a register, as the user edits the grid.
        /// </summary>
        public void Edit(string addr, string text)
        {
            Select(addr);
            Registers.BeginEdit(true);
            Registers.EditingControl.Text = text;
            Registers.EndEdit();
        }

        /// <summary>
        /// Types the address (and the value, for a write) into the single-register box, sends the
        /// read or write and waits for the reply's status.
        /// </summary>
        public void Single(string addr, string val = null)
        {
            DataGridView dgv = Get<DataGridView>("dgvSingleRegister");
            foreach (string text in val == null ? new[] { addr } : new[] { addr, val })
            {
                dgv.CurrentCell = dgv[text == addr ? 0 : 1, 0];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = text;
                dgv.EndEdit();
            }
            Get<ToolStripStatusLabel>("lblStatus").Text = "";
            Click(val == null ? "btnReadSingleReg" : "btnWriteSingleReg");
            string done = val == null ? "Reading single register done." : "Writing single register done.";
            Assert.True(Ui.PumpUntil(() => Status == done), Status);
        }

        public void Dispose()
        {
            m_watchdog.Dispose();
            Form.Close();
            Ui.Pump(50);
        }
    }
}
