/*
 * Runs the program's jobs end to end from xUnit. Each test opens FormMain through MainSession, or
 * runs Program.Main itself, and then clicks menu items and buttons that it finds by field name
 * through reflection. It talks over the linked serial port to the jig process that JigProcess
 * starts. A Ui.OnForm handler is armed before any click that opens a modal dialog, because that
 * click returns only after the dialog closes. Replies arrive through the message loop, so
 * Ui.PumpUntil waits for them. The tests share static state in Define, part of which MainSession
 * resets, and they run one at a time as the harness assembly attribute sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PelneMex.DynamicGraphEx;
using Xunit;
using ZedGraphControl = ZedGraph.ZedGraphControl;

namespace UnitedUI.Tests
{
    /// <summary>
    /// The jobs of the program, each through FormMain's menus and the jig stand-in.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Each row gives an account and its expected layout: the graph menu, the system log menu,
        /// the fourth monitor column, and both the register read and file-open menus. Admin gets
        /// all four and Work gets none.
        /// </summary>
        [Theory]
        [InlineData("Admin", true, true, true, true)]
        [InlineData("Engineer", true, false, false, true)]
        [InlineData("Test", false, false, false, true)]
        [InlineData("Work", false, false, false, false)]
        public void LoginSetsTheLayout(string account, bool graph, bool sysLog, bool senRef, bool registerRw)
        {
            // Enum.Parse is case-sensitive here, so the account text must match a Define.LoginIds
            // member name exactly; the same text is later compared with lblAccount.
            Define.LoginIds login = (Define.LoginIds)Enum.Parse(typeof(Define.LoginIds), account);
            bool[] layout = null;
            string shown = null;
            bool locked = false;
            // Both handlers are armed before RunProgram, because Main blocks first in the login's
            // ShowDialog and then in Application.Run. The FormMain handler reads the layout once
            // the window is visible and then closes it, which lets Application.Run return.
            Ui.OnForm<FormLogin>(f =>
            {
                Ui.Get<ComboBox>(f, "cbbAccount").SelectedItem = login;
                Ui.Get<Button>(f, "btnOK").PerformClick();
            });
            Ui.OnForm<FormMain>(f =>
            {
                layout = new bool[] {
                    Ui.Get<ToolStripMenuItem>(f, "tsmiGraph").Available,
                    Ui.Get<ToolStripMenuItem>(f, "tsmiSysLog").Available,
                    Ui.Get<DataGridView>(f, "dgvMonitor").Columns[3].Visible,
                    Ui.Get<ToolStripMenuItem>(f, "tsmiReadReg").Available && Ui.Get<ToolStripMenuItem>(f, "tsmiOpenFile").Available,
                };
                shown = Ui.Get<ToolStripStatusLabel>(f, "lblAccount").Text;
                // Any register with a false entry in BitEnabled counts as locked, so only Admin is
                // expected to leave every bit of every register editable.
                locked = Define.RegControl.Registers.Values.Any(r => r.BitEnabled.Contains(false));
                f.Close();
            });
            RunProgram();

            // LoginId is read after Main returns, so this checks the value left by the login
            // dialog rather than one set by MainSession.
            Assert.Equal(login, Define.LoginId);
            Assert.Equal(new bool[] { graph, sysLog, senRef, registerRw }, layout);
            Assert.Equal(account, shown);
            Assert.Equal(login != Define.LoginIds.Admin, locked);
        }

        /// <summary>
        /// Program.Main, as the program starts; the pumps before and after drain what an earlier
        /// Application.Exit left in this thread's queue.
        /// </summary>
        private static void RunProgram()
        {
            Ui.Pump(50);
            // Main is private and static, so it is found by name. It returns once the login is
            // cancelled or the main window has closed.
            typeof(FormMain).Assembly.GetType("UnitedUI.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Ui.Pump(50);
        }

        [Fact]
        public void CancelledLoginOpensNoMainWindow()
        {
            // The cancel case is checked by Define.FrmMain still holding the same object after the
            // run as it did before.
            FormMain before = Define.FrmMain;
            Ui.OnForm<FormLogin>(f => Ui.Get<Button>(f, "btnCancel").PerformClick());
            RunProgram();

            Assert.Same(before, Define.FrmMain);
        }

        [Fact]
        public void ConnectOpensThePortAndDisconnectTurnsTheRelaysOff()
        {
            // The using blocks end in reverse order, so FormMain closes before the jig process is
            // killed.
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                // After Connect, the port is expected to be open and named in lblPort, and the
                // Connect item to be disabled so that it cannot open the port twice.
                s.Connect();
                Assert.True(s.Get<SerialPort>("serialPort").IsOpen);
                Assert.Equal(JigProcess.PORT, s.Get<ToolStripStatusLabel>("lblPort").Text);
                Assert.False(s.Get<ToolStripMenuItem>("tsmiConnect").Enabled);
                s.PowerOn();

                // Disconnect is expected to close the port, clear lblPort and disable the relay
                // items.
                s.Click("tsmiDisconnect");
                Assert.False(s.Get<SerialPort>("serialPort").IsOpen);
                Assert.Equal("", s.Get<ToolStripStatusLabel>("lblPort").Text);
                Assert.False(s.Get<ToolStripMenuItem>("tsmiVdd").Enabled);

                // The jig itself was switched off: the status poll after a new connect says so.
                s.Connect();
                Ui.Pump(1500);
                Assert.False(s.Get<ToolStripMenuItem>("tsmiVdd").Checked);
                Assert.False(Define.GV.Relay.HwI2cEn);
            }
        }

        /// <summary>
        /// Vdd and I2C are switched one from the toolbar and one from the menu, and each is
        /// expected to check its counterpart. Chip commands stay off until I2C enable is on as
        /// well.
        /// </summary>
        [Fact]
        public void RelaysFollowTheJigAndEnableTheChipCommands()
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Connect();
                s.Click("tsbtnVdd");
                Assert.True(Ui.PumpUntil(() => s.Get<ToolStripMenuItem>("tsmiVdd").Checked));
                s.Click("tsmiI2c");
                Assert.True(Ui.PumpUntil(() => s.Get<ToolStripButton>("tsbtnI2c").Checked));
                // The 300 ms pump gives any late reply time to arrive before the check that Vdd
                // and I2C alone leave register read disabled.
                Ui.Pump(300);
                Assert.False(s.Get<ToolStripMenuItem>("tsmiReadReg").Enabled);

                s.Click("tsbtnI2cEn");
                Assert.True(Ui.PumpUntil(() => s.Get<ToolStripMenuItem>("tsmiReadReg").Enabled && s.Get<ToolStripMenuItem>("tsmiTouch").Enabled));
                Assert.True(s.Get<ToolStripMenuItem>("tsmiI2cEn").Checked);

                DataGridView mon = s.Get<DataGridView>("dgvMonitor");
                s.Click("tsbtnTouch");
                // A row whose second column reads High shows that touch data arrived, and Clear is
                // then expected to blank that column in every row.
                Assert.True(Ui.PumpUntil(() => mon.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[1].Value == "High")));
                s.Click("tsmiClear");
                Assert.All(mon.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("", r.Cells[1].Value ?? ""));
                // The test makes no further click after Clear, yet after 1500 ms it expects Vdd
                // unchecked and touch disabled. That state has to come from Clear or from what the
                // jig reports in that time.
                Ui.Pump(1500);
                Assert.False(s.Get<ToolStripButton>("tsbtnVdd").Checked);
                Assert.False(s.Get<ToolStripMenuItem>("tsmiTouch").Enabled);
            }
        }

        [Fact]
        public void JigVersionsShowInTheStatusBar()
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Engineer))
            {
                s.Connect();
                // The firmware version and the library version both show in the status bar. The
                // library item may not be available at once, so the test waits for it before
                // clicking.
                s.Click("tsmiJigFwVer");
                Assert.True(Ui.PumpUntil(() => s.Status == "[TSM20 : V1.00 : 20261201]"), s.Status);
                Assert.True(Ui.PumpUntil(() => s.Get<ToolStripMenuItem>("tsmiJigLibVer").Available));
                s.Click("tsmiJigLibVer");
                Assert.True(Ui.PumpUntil(() => s.Status == "JIG Library Version : 1.03"), s.Status);
            }
        }

        /// <summary>
        /// Each row names a settings item, the value the jig reports at first and a new value to
        /// set. A second opening of the dialog has to read the new value back from the jig.
        /// </summary>
        [Theory]
        [InlineData("tsmiSetMonInterval", 100, 250)]
        [InlineData("tsmiSetI2cSpeed", 400, 100)]
        [InlineData("tsmiSetI2cAddr", 0x5A, 0x3C)]
        public void SettingDialogShowsAndSetsTheJigValue(string item, int jigValue, int newValue)
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Connect();
                Assert.True(Ui.PumpUntil(() => s.Get<ToolStripMenuItem>("tsmiSetI2cSpeed").Available));
                // Both values start at -1, outside every value used here, so a handler that never
                // ran fails the equality checks.
                decimal shown = -1, reopened = -1;
                // The three settings dialogs are told apart from other forms by a name starting
                // with FormSet, so one filter fits all three items.
                Func<Form, bool> isSetting = f => f.Name.StartsWith("FormSet");
                // The handler runs inside the modal dialog's loop. It waits for the reply to the
                // read sent on load, sets the new value and presses Set, then pumps 300 ms so the
                // set command goes out before the dialog closes.
                Ui.OnForm<Form>(f =>
                {
                    NumericUpDown nud = Ui.Get<NumericUpDown>(f, "nudValue");
                    // The result of this wait is not asserted. On timeout the old value stays in
                    // the box and fails the check of shown further down.
                    Ui.PumpUntil(() => nud.Value == jigValue);
                    shown = nud.Value;
                    nud.Value = newValue;
                    Ui.Get<Button>(f, "btnSet").PerformClick();
                    Ui.Pump(300);
                    f.Close();
                }, isSetting);
                s.Click(item);
                // The second handler is armed only after the first dialog has closed, because
                // OnForm acts on the first visible form that fits.
                Ui.OnForm<Form>(f =>
                {
                    NumericUpDown nud = Ui.Get<NumericUpDown>(f, "nudValue");
                    Ui.PumpUntil(() => nud.Value == newValue);
                    reopened = nud.Value;
                    f.Close();
                }, isSetting);
                s.Click(item);

                Assert.Equal(jigValue, shown);
                Assert.Equal(newValue, reopened);
                // Only the address item is also expected to update Define.I2cAddr. MainSession
                // does not reset that static, so the value set here stays after the session ends.
                if (item == "tsmiSetI2cAddr")
                    Assert.Equal(newValue, Define.I2cAddr);
            }
        }

        [Fact]
        public void RegisterReadFillsTheGridAndTheLocks()
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Connect();
                s.PowerOn();
                // 6D is written to register 3E before the full read. The read afterwards is
                // expected to show 60 there and to check rbtnUnlockSenseRf, the same choice that
                // the lock test pairs with 60 in 3E.
                s.Single("3E", "6D");
                s.Click("tsmiReadReg");
                // These checks run right after the click, with no pump between. The progress form
                // and the disabled I2C enable button must already be in place when the click
                // returns, so the progress form is not shown modally.
                Assert.Contains(Application.OpenForms.OfType<FormProgress>(), f => f.Visible);
                Assert.False(s.Get<ToolStripButton>("tsbtnI2cEn").Enabled);
                Assert.True(Ui.PumpUntil(() => s.Status == "I2C Read succeeded."), s.Status);
                Assert.Equal("FF", s.ValueCell("02").Value);
                Assert.Equal("5A", s.ValueCell("01").Value);
                Assert.Equal("60", s.ValueCell("3E").Value);
                Assert.True(s.Get<RadioButton>("rbtnUnlockSenseRf").Checked);
            }
        }

        [Fact]
        public void RegisterReadFailsWhenTheJigIsGone()
        {
            // The jig is disposed by hand after power on, so that the register read gets no
            // answer.
            JigProcess jig = new JigProcess();
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Connect();
                s.PowerOn();
                jig.Dispose();
                string notice = null;
                // The filter waits until the progress form's OK button is visible. Until then the
                // form is skipped, and the timer keeps looking on each tick.
                Ui.OnForm<FormProgress>(f =>
                {
                    notice = Ui.Get<Label>(f, "lblMessage").Text;
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                }, f => Ui.Get<Button>(f, "btnOK").Visible);
                s.Click("tsmiReadReg");
                // The longer 10000 ms wait leaves room for the read to give up on the silent port
                // before the notice appears.
                Assert.True(Ui.PumpUntil(() => notice != null, 10000), s.Status);
                Assert.Equal("I2C Read failed.", notice);
                Assert.Equal("I2C Read failed.", s.Status);
                // After the failure, register read is expected to be enabled again so that it can
                // be retried.
                Assert.True(s.Get<ToolStripMenuItem>("tsmiReadReg").Enabled);
            }
        }

        [Fact]
        public void RegisterWriteSucceedsOrShowsTheVerifyFailure()
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Connect();
                s.PowerOn();
                // A first write of the register table as it stands after power on is expected to
                // verify without error.
                s.Click("tsmiWriteReg");
                Assert.True(Ui.PumpUntil(() => s.Status == "I2C Write succeeded."), s.Status);

                // Register 04 keeps only its low four bits.
                s.Edit("04", "FF");
                string box = null;
                // The verify failure is expected as a form titled Write Failed. Its text is
                // gathered from all of the form's private string fields, joined with a bar, so the
                // check only needs the message to sit in one of them.
                Ui.OnForm<Form>(f =>
                {
                    box = f.Text + ":" + string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(fi => fi.FieldType == typeof(string)).Select(fi => fi.GetValue(f)));
                    f.Close();
                }, f => f.Text == "Write Failed");
                s.Click("tsmiWriteReg");
                Assert.True(Ui.PumpUntil(() => box != null), s.Status);
                Assert.Contains("Address : 0x04\nWrite Value : 0xFF\nRead Value : 0x0F", box);
                Assert.Equal("I2C Write Failed.", s.Status);
                // ValueCell returns the value cell of an address and value pair of columns. After
                // the failure, the grid is expected to select the address cell of register 04, one
                // column to its left.
                Assert.True(s.ValueCell("04").OwningRow.Cells[s.ValueCell("04").ColumnIndex - 1].Selected);
            }
        }

        [Fact]
        public void RegisterEditingKeepsLockedBitsForNonAdmin()
        {
            using (MainSession s = new MainSession(Define.LoginIds.Engineer))
            {
                // No jig runs here, so editing is checked only in the grid and in RegControl. For
                // Engineer, FF in register 04 keeps 0F.
                s.Edit("04", "FF");
                Assert.Equal("0F", s.ValueCell("04").Value);
                Assert.Equal("0F", Define.RegControl.GetRegisterValue("04"));
                // Non-hex text is expected to leave 00 in the blank table, and lower-case a5 is
                // expected to be shown upper-case.
                s.Edit("05", "zz");
                Assert.Equal("00", s.ValueCell("05").Value);
                s.Edit("05", "a5");
                Assert.Equal("A5", s.ValueCell("05").Value);

                // Selecting 04 copies its address into the single-register box and fills the bit
                // check boxes. For this login, bit 3 is named CH20, enabled and set, while bit 7
                // is unnamed and disabled.
                s.Select("04");
                Assert.Equal("04", s.Get<DataGridView>("dgvSingleRegister")[0, 0].Value);
                CheckBox bit3 = s.Get<CheckBox>("chkBit3"), bit7 = s.Get<CheckBox>("chkBit7");
                Assert.Equal("CH20", bit3.Text);
                Assert.True(bit3.Enabled && bit3.Checked);
                Assert.Equal("", bit7.Text);
                Assert.False(bit7.Enabled);

                // Clearing bit 0 from its check box updates the grid and RegControl at once: 0F
                // becomes 0E.
                s.Get<CheckBox>("chkBit0").Checked = false;
                Assert.Equal("0E", s.ValueCell("04").Value);
                Assert.Equal("0E", Define.RegControl.GetRegisterValue("04"));
            }
        }

        [Fact]
        public void RegisterFileSavesAndOpens()
        {
            string file = Path.GetTempFileName();
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Edit("02", "A5");
                s.Edit("56", "03");
                SaveFileDialog sfd = s.Get<SaveFileDialog>("sfdRegister");
                sfd.FileName = file;
                // The FileOk handlers are called by reflection with the dialog and a new
                // CancelEventArgs, so no file dialog is shown.
                Ui.Call(s.Form, "sfdRegister_FileOk", sfd, new CancelEventArgs());
                string[] lines = File.ReadAllLines(file);
                Assert.Equal("ADDR:VALUE", lines[0]);
                Assert.Contains("02:A5", lines);
                // The file holds the ADDR:VALUE header and then one line per register, so the line
                // count is Count + 1.
                Assert.Equal(Define.RegControl.Registers.Count + 1, lines.Length);

                // Both registers are zeroed before opening the file, so the values seen afterwards
                // can only come from the file.
                s.Edit("02", "00");
                s.Edit("56", "00");
                OpenFileDialog ofd = s.Get<OpenFileDialog>("ofdRegister");
                ofd.FileName = file;
                Ui.Call(s.Form, "ofdRegister_FileOk", ofd, new CancelEventArgs());
                Assert.Equal("A5", s.ValueCell("02").Value);
                Assert.Equal("03", s.ValueCell("56").Value);
            }
            File.Delete(file);
        }

        [Fact]
        public void SingleRegisterWritesAndReads()
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Connect();
                s.PowerOn();
                s.Single("3F", "0B");
                // RegControl's copy of 3F is forced to 00 after 0B was written, so the single read
                // must fetch 0B from the jig into both the single box and the main grid.
                Define.RegControl.ForceSetVal("3F", "00");
                s.Single("3F");
                Assert.Equal("0B", s.Get<DataGridView>("dgvSingleRegister")[1, 0].Value);
                Assert.Equal("0B", s.ValueCell("3F").Value);
            }
        }

        [Theory]
        [InlineData("tsmiSwReset")]
        [InlineData("tsmiHwReset")]
        public void ResetReturnsTheChipToPowerOn(string item)
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Connect();
                s.PowerOn();
                // Both reset items are expected to bring register 05 back to 00 after AA was
                // written. The single read afterwards is what refreshes RegControl.
                s.Single("05", "AA");
                s.Click(item);
                s.Single("05");
                Assert.Equal("00", Define.RegControl.GetRegisterValue("05"));
            }
        }

        [Fact]
        public void TouchMonitoringShowsLevelsAndColours()
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Work))
            {
                s.Connect();
                s.PowerOn();
                DataGridView mon = s.Get<DataGridView>("dgvMonitor");
                s.Click("tsbtnTouch");
                Assert.True(s.Get<ToolStripMenuItem>("tsmiTouch").Checked);
                DataGridViewRow high = null;
                // high is assigned inside the condition, so the row that was found is kept for the
                // checks that follow.
                Assert.True(Ui.PumpUntil(() => (high = mon.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[1].Value == "High")) != null));
                Assert.Equal(Color.DodgerBlue, high.DefaultCellStyle.BackColor);
                // The row index is used as the channel index: a High row is expected to have Touch
                // level 3 and a DodgerBlue background, and a Middle row a DeepSkyBlue background.
                Assert.Equal(3, Define.MonData.Channel[high.Index].Touch);
                DataGridViewRow middle = mon.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "Middle");
                Assert.Equal(Color.DeepSkyBlue, middle.DefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void DetailsMonitoringShowsCountsAndPercent()
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Connect();
                s.PowerOn();
                DataGridView mon = s.Get<DataGridView>("dgvMonitor");
                s.Click("tsmiDetails");
                // Starting details from the menu is expected to check the touch button too.
                Assert.True(s.Get<ToolStripButton>("tsbtnTouch").Checked);
                // Column 4 holds the counts as text with group separators. Row 0 is the first
                // channel, and row 20 is the row after the twenty channel rows.
                Assert.True(Ui.PumpUntil(() => (string)mon[4, 20].Value == "3,200" && (string)mon[4, 0].Value == "3,000"));
                // MonData holds the same count as a plain number.
                Assert.Equal(3000, Define.MonData.Channel[0].RefCount);
                // A touched channel drops its sensor count by some percent.
                Assert.True(Ui.PumpUntil(() => Enumerable.Range(0, 20).Any(ch => ((string)mon[2, ch].Value).EndsWith(" %")
                    && double.Parse(((string)mon[2, ch].Value).Split(' ')[0]) > 5)));
            }
        }

        [Fact]
        public void MonitorAndSystemLogsWriteWhileOn()
        {
            // The log folder under the startup path is deleted first, so only files from this run
            // are read.
            string dir = Path.Combine(Application.StartupPath, "log");
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                // Logging is switched on before connecting, so the system log also captures the
                // commands sent during connect and power on.
                s.Click("tsmiMonLog");
                s.Click("tsmiSysLog");
                s.Connect();
                s.PowerOn();
                s.Click("tsbtnDetails");
                // read joins the lines of every file with the given prefix, so a log split over
                // several files is counted whole.
                Func<string, string[]> read = prefix => Directory.GetFiles(dir, prefix + "_*.txt").SelectMany(File.ReadAllLines).ToArray();
                Assert.True(Ui.PumpUntil(() => Directory.Exists(dir) && read("touch").Length > 2 && read("details").Length > 2));
                // Both items toggle, so these clicks switch logging off. The touch row count taken
                // after 100 ms must not grow over the next 500 ms.
                s.Click("tsmiMonLog");
                s.Click("tsmiSysLog");
                Ui.Pump(100);
                int touchRows = read("touch").Length;
                Ui.Pump(500);

                Assert.Equal(touchRows, read("touch").Length);
                Assert.StartsWith("TIME CH1 CH2", read("touch")[0]);
                Assert.EndsWith("DM_TCH_PER(%)", read("details")[0]);
                // A details data line is expected to have 64 space-separated fields: one leading
                // field plus three for each of 21 rows.
                Assert.Equal(1 + 21 * 3, read("details")[1].Split(' ').Length);
                Assert.Contains(read("system"), l => l.Contains("[SEND][$TD1#]"));
            }
        }

        [Fact]
        public void GraphWindowReceivesTheDetails()
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Connect();
                s.PowerOn();
                // The graph item is expected to stay disabled until details monitoring runs.
                Assert.False(s.Get<ToolStripMenuItem>("tsmiGraph").Enabled);
                s.Click("tsmiDetails");
                Assert.True(Ui.PumpUntil(() => s.Get<ToolStripMenuItem>("tsmiGraph").Enabled));
                s.Click("tsmiGraph");
                FormGraphEx graph = Application.OpenForms.OfType<FormGraphEx>().Single();
                ZedGraphControl zed = graph.Controls.OfType<ZedGraphControl>().Single();
                // In FormGraphEx, curve names come from SetSeriesNames and the Y1 maximum from
                // SetViewOptionY1, so SEN and 4000 show what FormMain passed to the first series.
                Assert.True(Ui.PumpUntil(() => zed.GraphPane.CurveList.Count == 3 && zed.GraphPane.CurveList[0].Points.Count > 3));
                Assert.Equal("SEN", zed.GraphPane.CurveList[0].Label.Text);
                Assert.True(zed.GraphPane.CurveList[2].IsY2Axis);
                Assert.Equal(4000, zed.GraphPane.YAxis.Scale.Max);

                graph.Close();
                // Closing the window is expected to clear m_frmGraph, so the next click builds a
                // new window instead of reusing the closed one.
                Assert.True(Ui.PumpUntil(() => s.Get<FormGraphEx>("m_frmGraph") == null));
                s.Click("tsmiGraph");
                Assert.NotSame(graph, Application.OpenForms.OfType<FormGraphEx>().Single());
            }
        }

        [Fact]
        public void LockControlWritesAndReadsBackTheLockRegisters()
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Connect();
                s.PowerOn();
                // locks waits until RegControl holds both lock registers as given, which happens
                // only after the writes are read back.
                Func<string, string, bool> locks = (r3E, r3F) => Ui.PumpUntil(() =>
                    Define.RegControl.GetRegisterValue("3E") == r3E && Define.RegControl.GetRegisterValue("3F") == r3F);

                // Each lock choice is expected to set 3E and 3F: Pwm gives C0 and 0B, SenseRf
                // gives 60 and 0A, and LockAll gives 00 and 0A.
                s.Get<RadioButton>("rbtnUnlockPwm").Checked = true;
                Assert.True(locks("C0", "0B"));
                s.Get<RadioButton>("rbtnUnlockSenseRf").Checked = true;
                Assert.True(locks("60", "0A"));
                // The 300 ms pump checks that the read-back after the write does not move the
                // radio choice away from SenseRf.
                Ui.Pump(300);
                Assert.True(s.Get<RadioButton>("rbtnUnlockSenseRf").Checked);
                s.Get<RadioButton>("rbtnLockAll").Checked = true;
                Assert.True(locks("00", "0A"));
            }
        }

        [Fact]
        public void LedDimmingStopsMonitoringAndUnlocksPwm()
        {
            using (new JigProcess())
            using (MainSession s = new MainSession(Define.LoginIds.Admin))
            {
                s.Connect();
                s.PowerOn();
                s.Click("tsbtnTouch");
                // mtglDimming is read as a CheckBox, the base class of MetroToggle in this build.
                CheckBox toggle = s.Get<CheckBox>("mtglDimming");
                // Turning dimming on is expected to stop touch monitoring, select the Pwm unlock,
                // put C0 in 3E and disable the dimming value box until dimming is off again.
                toggle.Checked = true;
                Assert.True(Ui.PumpUntil(() => s.Status == "LED Dimming turned on."), s.Status);
                Assert.Equal("On", toggle.Text);
                Assert.False(s.Get<ToolStripButton>("tsbtnTouch").Checked);
                Assert.True(s.Get<RadioButton>("rbtnUnlockPwm").Checked);
                Assert.False(s.Get<NumericUpDown>("nudLedDimming").Enabled);
                Assert.True(Ui.PumpUntil(() => Define.RegControl.GetRegisterValue("3E") == "C0"));

                toggle.Checked = false;
                Assert.True(Ui.PumpUntil(() => s.Status == "LED Dimming turned off."), s.Status);
                Assert.Equal("Off", toggle.Text);
                Assert.True(s.Get<NumericUpDown>("nudLedDimming").Enabled);
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            using (MainSession s = new MainSession(Define.LoginIds.Test))
            {
                string text = null;
                Ui.OnForm<FormAbout>(f =>
                {
                    // The name and version labels are joined with one space before the comparison.
                    text = Ui.Get<Label>(f, "lblName").Text + " " + Ui.Get<Label>(f, "lblVersion").Text;
                    f.Close();
                });
                s.Click("tsmiAbout");
                Assert.Equal("TSM20 UI V1.13", text);
            }
        }
    }
}
