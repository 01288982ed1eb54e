/*
 * Drives a jig over a serial port. User actions build packet strings with PacketBase and write
 * them through SendData. serialPort_DataReceived queues the raw text into Define.RecvDataQue, and
 * a worker thread started at load runs beside the UI. A 1 ms timer drains Packet objects from
 * Define.RpkQue in PacketProcess and redraws the register grid, bit buttons, lock radios and
 * monitoring grid from them; a 1 s timer polls relay status and clears old status text. Register
 * and monitoring features unlock only when all three relays are on and a base-info read reply sets
 * m_bRelayOnFlag, and BtnDisplay recomputes every control's state from that flag, the port and the
 * toggles. Operations that wait for a reply are bracketed by StartProgress and EndProgress, and
 * the login role in Define.LoginId decides visible controls, grid contents and whether values are
 * force-set.
 */
using PelneMex;
using MetroFramework.Controls;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using ADLib;

namespace UnitedUI
{
    public partial class FormMain : Form
    {
        #region Constants
        /// <summary>
        /// Counted in tmrHwStat ticks. SetStatusLabel reloads this value and each 1000 ms tick
        /// decrements it, so a message clears after 10 ticks, about ten seconds.
        /// </summary>
        private const int STAT_LBL_DISP_TIME = 10;
        /// <summary>
        /// Timeout for a pending progress operation, in tmrPacketProc ticks. The count must exceed
        /// 300, so the 301st tick without a reply calls EndProgress(Result.FAIL).
        /// </summary>
        private const int PROGRESS_DELAY_CNT = 300;
        /// <summary>
        /// Rows per address/value column pair in dgvRegister. With four pairs the grid holds 4 × 18
        /// = 72 registers, filled column-major by InitDgvRegister and walked the same way by
        /// DisplayRegister and SelectRegister.
        /// </summary>
        private const int DGV_REG_ROW_CNT = 18;

        /// <summary>
        /// Operation names indexed by (int)ProgressMode, so the entry order must match the enum:
        /// I2CRead = 0 gives "I2C Read" and ICReset = 8 gives "Chip Reset". Used for the progress
        /// window caption and the status messages.
        /// </summary>
        private readonly static string[] C_PM_NAME = { "I2C Read", "I2C Write", "MTP EEPRom Read",
            "MTP EEPRom Write", "IC EEPRom Write", "IC EEPRom Verify",
            "IC EEPRom Clear", "Chip ID Change", "Chip Reset" };
        /// <summary>
        /// Display text indexed by a channel's Touch value from 0 to 3; level 0 shows an empty
        /// cell.
        /// </summary>
        private readonly string[] OUT_LEVEL_STR = { "", "Low", "Middle", "High" };

        /// <summary>
        /// Outcome passed to EndProgress. Only SUCC and FAIL change the status label; None just
        /// ends the operation.
        /// </summary>
        private enum Result
        {
            None = 0, SUCC = 1, FAIL
        }

        /// <summary>
        /// None = -1 marks that no operation is pending. It must never be used to index C_PM_NAME,
        /// which is why both EndProgress overloads return early on it.
        /// </summary>
        private enum ProgressMode
        {
            None = -1, I2CRead = 0, I2CWrite, MTPEEPRead, MTPEEPWrite,
            ICEEPWrite, ICEEPVerify, ICEEPClear, ChipIDChange, ICReset
        }
        #endregion

        #region Variables
        /// <summary>
        /// Remaining tmrHwStat ticks before lblStatus is blanked; 0 means no countdown is running.
        /// </summary>
        private int m_iStatusLabelDisTime;
        /// <summary>
        /// Set only after a base-info reply and cleared whenever any relay is found or switched
        /// off. It gates the register, monitoring, lock, dimming and sleep-test controls.
        /// </summary>
        private bool m_bRelayOnFlag = false;
        /// <summary>
        /// Ticks elapsed since StartProgress, compared against PROGRESS_DELAY_CNT on every
        /// packet-timer tick.
        /// </summary>
        private int m_iProgessCnt;

        private Thread m_RecvDataThread;
        private ReceiveThread m_RTH;
        private FormProgress m_frmProgress;
        private ProgressMode m_progressMode;
        /// <summary>
        /// Bit buttons in index order, chkBit0 at index 0 through chkBit7 at index 7. Filled by
        /// InitCbbBits and used by every helper that reads or writes bits.
        /// </summary>
        private List<CheckBox> m_lsBitVal = new List<CheckBox>();
        /// <summary>
        /// Holds at most one graph window. It is null when none is open, or after UpdateGraph finds
        /// the window no longer displaying.
        /// </summary>
        private PelneMex.DynamicGraphEx.FormGraphEx m_frmGraph = null;

        private bool m_autoSelectEn = false;
        /// <summary>
        /// Set only in FormMain_Shown. Grid value changes and toggle changes that happen while
        /// loading are ignored until then, so they send no packets and redraw no bits.
        /// </summary>
        private bool m_formShown = false;
        private bool m_mtglMouseDown;
        /// <summary>
        /// Static, so every form instance shares it; it is held around each graph update.
        /// </summary>
        private static Mutex m_TDMutex = new Mutex();

        #endregion
        #region Form
        /// <summary>
        /// Publishes this instance through Define.FrmMain for use by other code, and replaces the
        /// designer title with the application product name.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            Define.FrmMain = this;
            Text = Application.ProductName;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The receive worker starts before anything else. The empty loop spins until the
            // thread reports alive, so loading continues only once the worker is running.
            m_RTH = new ReceiveThread();
            m_RecvDataThread = new Thread(new ThreadStart(m_RTH.DoWork));
            m_RecvDataThread.Start();
            do
            {
            } while (!m_RecvDataThread.IsAlive);

            // Order matters here. The bit buttons are listed before the grids are filled, and
            // BtnDisplay reads the port state, which is closed at this point, so connection-bound
            // controls start disabled. The status label is sized last because SetControlVisible
            // may have narrowed the form.
            m_progressMode = ProgressMode.None;
            InitCbbBits();
            InitDgv();
            BtnDisplay();
            SetStatusLabel_ID();
            SetControlVisible();
            InitStatusLabel();
        }

        /// <summary>
        /// With the designer width of 1015 and labels of 50 and 60 px, lblStatus gets 1015 − 50 −
        /// 60 − 18 = 887 px. Roles that narrow the form leave it less.
        /// </summary>
        private void InitStatusLabel()
        {
            // Gives the status label whatever width the other two labels leave, less an 18-pixel
            // margin.
            lblStatus.Width = statusStrip.Width - lblPort.Width - lblAccount.Width - 18;
        }

        /// <summary>
        /// Lays out the window by login role. Admin sees everything. Engineer loses the Sen/Ref
        /// monitor columns, LED dimming and the system log, with the form and right-hand boxes
        /// pulled 120 px left. All other roles also lose the single-register, lock and graph
        /// controls, and Work additionally loses register file and read/write commands.
        /// </summary>
        private void SetControlVisible()
        {
            if (Define.LoginId == Define.LoginIds.Admin)
            {
                tsmiGraph.Visible = true;
                tsbtnGraph.Visible = true;
                tsmiSysLog.Visible = true;
                tsmiMonLog.Visible = true;
                tsmiHelp.Visible = true;
                gbSingleRegister.Visible = true;
                // Columns 3 and 4 are "Sen" and "Ref" (designer order CH, Level, Percent, Sen,
                // Ref), 60 px each. That is why hiding them elsewhere takes 120 px off the grid,
                // its group and the form.
                dgvMonitor.Columns[3].Visible = true;
                dgvMonitor.Columns[4].Visible = true;
            }
            else if (Define.LoginId == Define.LoginIds.Engineer)
            {
                tsmiGraph.Visible = true;
                tsbtnGraph.Visible = true;
                tsmiSysLog.Visible = false;
                tsmiMonLog.Visible = true;
                tsmiHelp.Visible = true;
                Width -= 120;
                gbSingleRegister.Visible = true;
                // Shifted by the same 120 px so the box stays beside the narrower monitor group.
                gbSingleRegister.Location = new System.Drawing.Point(gbSingleRegister.Location.X - 120, gbSingleRegister.Location.Y);
                dgvMonitor.Columns[3].Visible = false;
                dgvMonitor.Columns[4].Visible = false;
                dgvMonitor.Width -= 120;
                gbMonitor.Width -= 120;
                gbLock.Location = new System.Drawing.Point(gbLock.Location.X - 120, gbLock.Location.Y);
                gbLedDimming.Visible = false;
            }
            else
            {
                if (Define.LoginId == Define.LoginIds.Work)
                {
                    tsmiWriteReg.Visible = false;
                    tsbtnWriteReg.Visible = false;
                    tsmiReadReg.Visible = false;
                    tsbtnReadReg.Visible = false;
                    sepReg1.Visible = false;
                    sepReg2.Visible = false;
                    tsmiOpenFile.Visible = false;
                    tsbtnOpenFile.Visible = false;
                    tsmiSaveFile.Visible = false;
                    tsbtnSaveFile.Visible = false;
                    tssepReg1.Visible = false;
                    tssepReg2.Visible = false;
                }

                tsmiGraph.Visible = false;
                tsbtnGraph.Visible = false;
                tsmiSysLog.Visible = false;
                tsmiMonLog.Visible = true;
                tsmiHelp.Visible = true;
                // Shrinks the form by a fixed 130 px plus the width of the single-register box,
                // which these roles do not get.
                Width = Width - 130 - gbSingleRegister.Width;
                // With the designer sizes this leaves 1015 − 130 − 165 = 720 px of form width.
                gbSingleRegister.Visible = false;
                dgvMonitor.Columns[3].Visible = false;
                dgvMonitor.Columns[4].Visible = false;
                dgvMonitor.Width -= 120;
                gbMonitor.Width -= 120;
                gbLock.Visible = false;
                gbLedDimming.Visible = false;
            }
        }

        /// <summary>
        /// Must run before any CheckedChanged handler or SetBitsChecked touches m_lsBitVal. Each
        /// list index equals the number in the box's name.
        /// </summary>
        private void InitCbbBits()
        {
            m_lsBitVal.Add(chkBit0);
            m_lsBitVal.Add(chkBit1);
            m_lsBitVal.Add(chkBit2);
            m_lsBitVal.Add(chkBit3);
            m_lsBitVal.Add(chkBit4);
            m_lsBitVal.Add(chkBit5);
            m_lsBitVal.Add(chkBit6);
            m_lsBitVal.Add(chkBit7);
        }

        /// <summary>
        /// Disconnects first so the relays are switched off while the port can still carry the
        /// command. It then stops the receive worker and ends the application.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            FM_Disconnect_Click(sender, e);
            m_RecvDataThread.Abort();
            Application.Exit();
        }
        #endregion

        #region File
        /// <summary>
        /// Shows the port picker modally. On OK it empties both receive queues so nothing from an
        /// earlier session is processed, opens Define.ComPort and starts both timers. Open failures
        /// throw, for example for a missing or busy port, and are shown by the catch.
        /// </summary>
        private void FM_Connect_Click(object sender, EventArgs e)
        {
            FormPort frmConnect = new FormPort();
            frmConnect.ShowDialog(this);
            if (frmConnect.DialogResult == DialogResult.OK)
            {
                try
                {
                    Define.RecvDataQue.Clear();
                    Define.RpkQue.Clear();
                    serialPort.PortName = Define.ComPort;
                    serialPort.Open();
                    if (serialPort.IsOpen == false)
                    {
                        MessageBox.Show("Can not open COM Port !!", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SystemLog.ERROUT("COM Port Open Fail !!");
                    }
                    else
                    {
                        tmrHwStat.Enabled = true;
                        tmrPacketProc.Enabled = true;
                        SetStatusLabel_Port();
                    }

                    BtnDisplay();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "Port open", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void FM_Disconnect_Click(object sender, EventArgs e)
        {
            DisconnectProc();
        }

        /// <summary>
        /// The relay flags are cleared and sent before the port closes, since SendData refuses to
        /// write on a closed port. Through ProcRelay, switching the relays off also stops
        /// monitoring and dimming. Clearing Define.ComPort blanks the port label.
        /// </summary>
        private void DisconnectProc()
        {
            Define.GV.Relay.HwVdd = false;
            Define.GV.Relay.HwI2c = false;
            Define.GV.Relay.HwI2cEn = false;
            ProcRelay();

            try
            {
                if (serialPort.IsOpen == true)
                {
                    serialPort.Close();
                }
                tmrHwStat.Enabled = false;
                tmrPacketProc.Enabled = false;
                Define.ComPort = "";
                SetStatusLabel_Port();
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT("[FormMain][FM_Disconnect_Click()]");
                SystemLog.ERROUT(ex.ToString());
            }
            BtnDisplay();
        }

        private void FM_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Relay
        /// <summary>
        /// Each relay has a menu item and a toolbar button. Whichever one is clicked copies its own
        /// check state into the shared relay flag and lets ProcRelay apply it; the other one is
        /// synced later by HWProc from the status reply.
        /// </summary>
        private void tsbtnVdd_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwVdd = tsbtnVdd.Checked;
            ProcRelay();
        }

        private void tsmiVdd_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwVdd = tsmiVdd.Checked;
            ProcRelay();
        }

        private void tsmiI2c_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwI2c = tsmiI2c.Checked;
            ProcRelay();
        }

        private void TBar_I2C_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwI2c = tsbtnI2c.Checked;
            ProcRelay();
        }

        /// <summary>
        /// Switches every relay off, which stops monitoring, then sends the now-unchecked touch
        /// state. It drops queued packets so no stale reply is displayed, and blanks every monitor
        /// column except column 0, which keeps the channel labels.
        /// </summary>
        private void RM_Clear_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwVdd = false;
            Define.GV.Relay.HwI2c = false;
            Define.GV.Relay.HwI2cEn = false;
            ProcRelay();
            MonitorTouch();

            Define.RpkQue.Clear();

            for (int r = 0; r < dgvMonitor.Rows.Count; r++)
            {
                for (int c = 1; c < dgvMonitor.Columns.Count; c++)
                {
                    dgvMonitor[c, r].Value = "";
                }
            }
        }

        private void RM_FWInfo_Click(object sender, EventArgs e)
        {
            Send_FWInfo();
        }

        /// <summary>
        /// If any relay is off, monitoring and dimming are stopped and m_bRelayOnFlag is cleared
        /// before the new relay state is sent. The base-info read is sent only when all three
        /// relays are on, and its reply is what sets the flag again. So switching relays on one at
        /// a time unlocks nothing until the third one.
        /// </summary>
        private void ProcRelay()
        {
            if (Define.GV.Relay.HwVdd == false || Define.GV.Relay.HwI2c == false || Define.GV.Relay.HwI2cEn == false)
            {
                StopMonitoring();
                if (mtglDimming.Checked)
                    mtglDimming.Checked = false;
                m_bRelayOnFlag = false;
            }

            Send_HWWrite();
            if (Define.GV.Relay.HwVdd == true && Define.GV.Relay.HwI2c == true && Define.GV.Relay.HwI2cEn == true)
            {
                Send_BaseInfo();
            }
        }

        /// <summary>
        /// Setting Checked from code raises no Click event. So each active monitoring kind is
        /// unchecked on both its menu item and its button, and the stop packet is sent explicitly
        /// here. An open graph window is closed as well.
        /// </summary>
        private void StopMonitoring()
        {
            if (tsbtnTouch.Checked)
            {
                tsmiTouch.Checked = false;
                tsbtnTouch.Checked = false;
                MonitorTouch();
            }
            if (tsbtnDetails.Checked)
            {
                tsmiDetails.Checked = false;
                tsbtnDetails.Checked = false;
                MonitorDetails();
            }
            if (m_frmGraph != null)
            {
                m_frmGraph.Close();
            }
            if (mtglDimming.Checked)
            {
                tsmiDetails.Checked = false;
            }
        }
        #endregion
        #region Register
        /// <summary>
        /// The dialogs do the actual work in their FileOk handlers; cancelling does nothing.
        /// </summary>
        private void GM_FileOpen_Click(object sender, EventArgs e)
        {
            ofdRegister.ShowDialog();
        }

        private void GM_FileSave_Click(object sender, EventArgs e)
        {
            sfdRegister.ShowDialog();
        }

        private void GM_RegRead_Click(object sender, EventArgs e)
        {
            ReadRegister();
        }

        /// <summary>
        /// Progress starts before the send so the RegRead reply, handled in PacketProcess, finds an
        /// operation to end. If the write throws, SendData fails the progress itself. If it returns
        /// false because the port is closed, the failure is only logged and the tick limit ends the
        /// progress.
        /// </summary>
        private void ReadRegister()
        {
            m_autoSelectEn = false;
            StartProgress(ProgressMode.I2CRead);
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegRead, Define.RegControl.GetReadStr());
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Register Read Send Fail !!][" + packetStr + "]");
            }
        }

        private void GM_RegWrite_Click(object sender, EventArgs e)
        {
            // Refreshes the channel enables from the values about to be written, so monitoring
            // matches the registers after the write.
            SetBaseInfo();

            StartProgress(ProgressMode.I2CWrite);
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegWrite, Define.RegControl.GetWriteStr(false));
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Register Write Send Fail !!][" + packetStr + "]");
            }
        }
        #endregion
        #region Monitoring
        /// <summary>
        /// The menu item and toolbar button mirror each other; MonitorTouch reads the button.
        /// </summary>
        private void tsmiTouch_Click(object sender, EventArgs e)
        {
            tsbtnTouch.Checked = tsmiTouch.Checked;
            MonitorTouch();
        }

        private void tsbtnTouch_Touch_Click(object sender, EventArgs e)
        {
            tsmiTouch.Checked = tsbtnTouch.Checked;
            MonitorTouch();
        }

        /// <summary>
        /// Turning Details on also turns Touch on in both places; turning it off leaves Touch as it
        /// was. Both current states are then sent, so switching Details on sends Touch start
        /// followed by Details start.
        /// </summary>
        private void tsmiDetails_Click(object sender, EventArgs e)
        {
            if (tsmiDetails.Checked == true)
            {
                tsbtnTouch.Checked = tsmiDetails.Checked;
                tsmiTouch.Checked = tsmiDetails.Checked;
            }
            tsbtnDetails.Checked = tsmiDetails.Checked;
            MonitorTouch();
            MonitorDetails();
        }

        private void tsbtnDetails_Click(object sender, EventArgs e)
        {
            if (tsbtnDetails.Checked == true)
            {
                tsbtnTouch.Checked = tsbtnDetails.Checked;
                tsmiTouch.Checked = tsbtnDetails.Checked;
            }
            tsmiDetails.Checked = tsbtnDetails.Checked;
            MonitorTouch();
            MonitorDetails();
        }

        /// <summary>
        /// Sends start or stop according to the toolbar button, which the click handlers keep equal
        /// to the menu item. Starting unchecks the dimming toggle, whose CheckedChanged then sends
        /// dimming off once the form has been shown.
        /// </summary>
        private void MonitorTouch()
        {
            if (tsbtnTouch.Checked)
                mtglDimming.Checked = false;
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonTouch, tsbtnTouch.Checked);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Monitoring Touch" + (tsbtnTouch.Checked == true ? "START" : "END") + "]");
            }
        }

        /// <summary>
        /// Same pattern as MonitorTouch, for the details stream that DisplayDetails shows.
        /// </summary>
        private void MonitorDetails()
        {
            if (tsbtnDetails.Checked)
                mtglDimming.Checked = false;
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonPercent, tsbtnDetails.Checked);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Monitoring Details" + (tsbtnDetails.Checked == true ? "START" : "END") + "]");
            }
        }

        #endregion
        #region Others
        private void MM_SWReset_Click(object sender, EventArgs e)
        {
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSwReset);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [SWReset");
            }
        }
        #endregion
        #region Display
        /// <summary>
        /// Recomputes the enabled and checked state of every command from the port state,
        /// m_bRelayOnFlag and the toggles. It is called after any of these change, so a new command
        /// belongs in one of these parts.
        /// </summary>
        private void BtnDisplay()
        {
            BtnDisplay_File();
            BtnDisplay_Relay();
            BtnDisplay_Register();
            BtnDisplay_Monitoring();
            BtnDisplay_Form();
        }

        /// <summary>
        /// Connect and Disconnect are always enabled opposite each other; Exit stays available
        /// either way.
        /// </summary>
        private void BtnDisplay_File()
        {
            if (serialPort.IsOpen == true)
            {
                tsmiConnect.Enabled = false;
                tsmiDisconnect.Enabled = true;
                tsmiExit.Enabled = true;
                tsbtnConnect.Enabled = false;
                tsbtnDisconnect.Enabled = true;
            }
            else
            {
                tsmiConnect.Enabled = true;
                tsmiDisconnect.Enabled = false;
                tsmiExit.Enabled = true;
                tsbtnDisconnect.Enabled = false;
                tsbtnConnect.Enabled = true;
            }
        }

        /// <summary>
        /// Relay and jig commands depend only on whether the port is open.
        /// </summary>
        private void BtnDisplay_Relay()
        {
            tsmiI2c.Enabled = serialPort.IsOpen;
            tsmiVdd.Enabled = serialPort.IsOpen;
            tsmiI2cEn.Enabled = serialPort.IsOpen;
            tsmiClear.Enabled = serialPort.IsOpen;
            tsmiJigFwVer.Enabled = serialPort.IsOpen;
            tsbtnVdd.Enabled = serialPort.IsOpen;
            tsbtnI2c.Enabled = serialPort.IsOpen;
            tsbtnI2cEn.Enabled = serialPort.IsOpen;
            tsbtnClear.Enabled = serialPort.IsOpen;

            tsmiSetI2cAddr.Enabled = serialPort.IsOpen;
            tsmiJigFwVer.Enabled = serialPort.IsOpen;
            tsmiJigLibVer.Enabled = serialPort.IsOpen;
            tsmiSetI2cSpeed.Enabled = serialPort.IsOpen;
            tsmiSetMonInterval.Enabled = serialPort.IsOpen;
        }

        /// <summary>
        /// Opening and saving files works without a connection. Register read/write, resets and
        /// single-register access need the relays on and the base-info reply received.
        /// </summary>
        private void BtnDisplay_Register()
        {
            tsmiOpenFile.Enabled = true;
            tsmiSaveFile.Enabled = true;
            tsbtnOpenFile.Enabled = true;
            tsbtnSaveFile.Enabled = true;
            if (m_bRelayOnFlag == true)
            {
                tsmiReadReg.Enabled = true;
                tsmiWriteReg.Enabled = true;
                tsmiSwReset.Enabled = true;
                tsmiHwReset.Enabled = true;
                tsbtnReadReg.Enabled = true;
                tsbtnWriteReg.Enabled = true;
                gbSingleRegister.Enabled = true;
            }
            else
            {
                tsmiReadReg.Enabled = false;
                tsmiWriteReg.Enabled = false;
                tsmiSwReset.Enabled = false;
                tsmiHwReset.Enabled = false;
                tsbtnReadReg.Enabled = false;
                tsbtnWriteReg.Enabled = false;
                gbSingleRegister.Enabled = false;
            }
        }

        /// <summary>
        /// The graph is offered only while both the Touch and Details streams run, since
        /// UpdateGraph is fed only from DisplayDetails. Without relays the monitoring checks are
        /// cleared here, but no stop packets are sent.
        /// </summary>
        private void BtnDisplay_Monitoring()
        {
            if (m_bRelayOnFlag == true)
            {
                tsmiTouch.Enabled = true;
                tsbtnTouch.Enabled = true;
                tsmiDetails.Enabled = true;
                tsbtnDetails.Enabled = true;
                gbSingleRegister.Enabled = true;
                if (tsbtnTouch.Checked == true && tsbtnDetails.Checked == true)
                {
                    tsmiGraph.Enabled = true;
                    tsbtnGraph.Enabled = true;
                }
                else
                {
                    tsmiGraph.Enabled = false;
                    tsbtnGraph.Enabled = false;
                }
            }
            else
            {
                tsmiTouch.Checked = false;
                tsbtnTouch.Checked = false;
                tsmiTouch.Enabled = false;
                tsbtnTouch.Enabled = false;
                gbSingleRegister.Enabled = false;
                tsmiDetails.Checked = false;
                tsbtnDetails.Checked = false;
                tsmiDetails.Enabled = false;
                tsbtnDetails.Enabled = false;
                tsmiGraph.Enabled = false;
                tsbtnGraph.Enabled = false;
            }
        }

        /// <summary>
        /// Used while an operation waits for a reply. A later BtnDisplay, from EndProgress or from
        /// HWProc on a relay status reply, turns the controls back on.
        /// </summary>
        private void BtnDisplay_AllDisable()
        {
            tsmiConnect.Enabled = false;
            tsmiDisconnect.Enabled = false;
            tsmiExit.Enabled = false;
            tsbtnConnect.Enabled = false;
            tsbtnDisconnect.Enabled = false;

            tsmiI2c.Enabled = false;
            tsmiVdd.Enabled = false;
            tsmiI2cEn.Enabled = false;
            tsmiClear.Enabled = false;
            tsbtnVdd.Enabled = false;
            tsbtnI2c.Enabled = false;
            tsbtnI2cEn.Enabled = false;
            tsbtnClear.Enabled = false;
            tsmiSetI2cAddr.Enabled = false;

            tsmiOpenFile.Enabled = false;
            tsmiSaveFile.Enabled = false;
            tsbtnOpenFile.Enabled = false;
            tsbtnSaveFile.Enabled = false;
            tsmiReadReg.Enabled = false;
            tsmiWriteReg.Enabled = false;
            tsmiSwReset.Enabled = false;
            tsmiHwReset.Enabled = false;
            tsbtnReadReg.Enabled = false;
            tsbtnWriteReg.Enabled = false;

            tsmiTouch.Enabled = false;
            tsbtnTouch.Enabled = false;
            tsmiDetails.Enabled = false;
            tsbtnDetails.Enabled = false;

            gbLock.Enabled = false;
            gbLedDimming.Enabled = false;
            gbSleepTest.Enabled = false;
        }

        private void BtnDisplay_Form()
        {
            // Lock choice is frozen while dimming or the sleep test runs, because each depends on
            // the unlock it forced.
            gbLock.Enabled = m_bRelayOnFlag && !mtglDimming.Checked && !mtglSleepTest.Checked;
            gbLedDimming.Enabled = m_bRelayOnFlag;
            gbSleepTest.Enabled = m_bRelayOnFlag;
        }
        #endregion
        #region PacketProcess
        /// <summary>
        /// On .NET this event runs on a secondary thread, so it only decodes the waiting bytes with
        /// Encoding.Default and enqueues the text. One packet may arrive split across several
        /// calls.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (serialPort.BytesToRead > 0)
            {
                int len = serialPort.BytesToRead;
                byte[] rbytes = new byte[len];
                serialPort.Read(rbytes, 0, len);
                string tmp = System.Text.Encoding.Default.GetString(rbytes);
                Define.RecvDataQue.Enqueue(tmp);
            }
        }

        /// <summary>
        /// Public so other forms can send through the same port via Define.FrmMain. It returns
        /// false without touching progress when the port is closed, and on a write exception it
        /// logs the error and fails any pending progress. Packets containing "HR" are sent but not
        /// logged.
        /// </summary>
        public bool SendData(string packetStr)
        {
            if (serialPort.IsOpen == false)
            {
                return false;
            }

            try
            {
                serialPort.Write(packetStr);
                if (packetStr.Contains("HR") == false)
                {
                    SystemLog.LOGOUT("[SEND][" + packetStr + "]");
                }
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT("[FormMain][SendData()][Write Data:" + packetStr + "]");
                SystemLog.ERROUT(ex.ToString());
                if (m_progressMode != ProgressMode.None)
                {
                    EndProgress(Result.FAIL);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// The reply reaches HWProc only while no progress operation is pending.
        /// </summary>
        private void Send_HWRead()
        {
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadRelayStatus);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }
        }

        /// <summary>
        /// Builds a count byte followed by the addresses: "05" plus 02, 03, 04, 3E and 3F gives
        /// "050203043E3F". BaseInforProc turns the first three into channel enables, and
        /// DisplayLock reads 3E/3F.
        /// </summary>
        private void Send_BaseInfo()
        {
            byte readCnt = 0x05;
            string readData = "";
            readData += "02";
            readData += "03";
            readData += "04";
            readData += "3E";
            readData += "3F";
            string readStr = readCnt.ToString("X2") + readData;

            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegReadBaseInfo, readStr);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Chip ID Read packet]");
            }
        }

        /// <summary>
        /// Sends the relay flags, refreshes the controls, then asks for the relay status so HWProc
        /// can sync the check marks with what the jig reports.
        /// </summary>
        private void Send_HWWrite()
        {
            string readStr = Define.GV.Relay.GetHWStr();
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.HwSetRelayStatus, readStr);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
            }
            BtnDisplay();
            Send_HWRead();
        }

        /// <summary>
        /// The reply is shown in the status label as "[target : version : date]".
        /// </summary>
        private void Send_FWInfo()
        {
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadJigFwVer);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Firmware Infomation]");
            }
        }

        /// <summary>
        /// The timer is stopped during the handler and restarted at the end, which also restarts
        /// the 1000 ms interval. Each tick polls the relay status and counts down the status label.
        /// </summary>
        private void timer_HWStat_Tick(object sender, EventArgs e)
        {
            tmrHwStat.Enabled = false;
            Send_HWRead();
            if (m_iStatusLabelDisTime > 0)
            {
                m_iStatusLabelDisTime--;
                if (m_iStatusLabelDisTime == 0)
                {
                    lblStatus.Text = "";
                }
            }
            tmrHwStat.Enabled = true;
        }

        /// <summary>
        /// The timer is disabled while this runs because PacketProcess and EndProgress can show
        /// modal dialogs; with it stopped, no tick re-enters during them. Each pass drains replies,
        /// refreshes any visible monitoring and advances the progress timeout.
        /// </summary>
        private void tmrPacketProc_Tick(object sender, EventArgs e)
        {
            tmrPacketProc.Enabled = false;
            // Mono's SerialPort never raises DataReceived, so there the tick reads the port itself;
            // a lost device is left to the next send to report, as with the event on .NET.
            if (serialPort.IsOpen && Type.GetType("Mono.Runtime") != null)
            {
                try
                {
                    serialPort_DataReceived(serialPort, null);
                }
                catch (IOException)
                {
                }
            }
            PacketProcess();
            if (tsmiTouch.Checked)
            {
                DisplayTouch();
            }
            if (tsmiDetails.Checked)
            {
                DisplayDetails();
            }
            if (m_progressMode != ProgressMode.None)
            {
                m_iProgessCnt++;
                if (m_iProgessCnt > PROGRESS_DELAY_CNT)
                {
                    EndProgress(Result.FAIL);
                }
            }
            tmrPacketProc.Enabled = true;
        }

        /// <summary>
        /// Maps the cached 3E/3F pair to a lock radio: 60/0A selects Sense and RF, C0/0B selects
        /// PWM, and any other pair selects Lock All. A change of radio made here raises
        /// CheckedChanged, which sends that mode's write-and-read sequence.
        /// </summary>
        private void DisplayLock()
        {
            try
            {
                string r3E = Define.RegControl.GetRegisterValue("3E");
                string r3F = Define.RegControl.GetRegisterValue("3F");
                if (r3E == "60" && r3F == "0A")
                {
                    rbtnUnlockSenseRf.Checked = true;
                }
                else if (r3E == "C0" && r3F == "0B")
                {
                    rbtnUnlockPwm.Checked = true;
                }
                else
                {
                    rbtnLockAll.Checked = true;
                }
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }
        }

        /// <summary>
        /// Drains every queued packet on the UI thread. Each packet is handled in its own try
        /// block, so a bad one is logged and the rest are still processed.
        /// </summary>
        private void PacketProcess()
        {
            while (Define.RpkQue.Count > 0)
            {
                string verifyStr;
                Packet pkt = Define.RpkQue.Dequeue();
                if (pkt != null)
                {
                    try
                    {
                        switch (pkt.Kind)
                        {
                            // On a full read reply, the values are shown, the progress is ended,
                            // the bits of the selected cell and the lock radio are redrawn, and
                            // the channel enables are rebuilt from the new values.
                            case PacketBase.Kinds.RegRead:
                                DisplayRegister();
                                EndProgress(Result.SUCC);
                                SetBitsChecked();
                                DisplayLock();
                                m_autoSelectEn = true;
                                SetBaseInfo();
                                break;
                            // "S" means success. Otherwise this message replaces the progress
                            // failure dialog, the base-info registers are re-read and the failing
                            // address is selected. VerifyResult holds the address, the written
                            // value and the read value, in that order.
                            case PacketBase.Kinds.RegWrite:
                                if (pkt.Succ == "S")
                                {
                                    EndProgress(Result.SUCC);
                                }
                                else
                                {
                                    EndProgress(Result.FAIL, true);
                                    Send_BaseInfo();
                                    SelectRegister(pkt.VerifyResult[0]);
                                    verifyStr = string.Format("Verify failed at\n\nAddress : 0x{0}\nWrite Value : 0x{1}\nRead Value : 0x{2} ", pkt.VerifyResult[0], pkt.VerifyResult[1], pkt.VerifyResult[2]);
                                    MessageBox.Show(verifyStr, "Write Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                break;
                            case PacketBase.Kinds.RegSingleRead:
                                DisplayRegister();
                                EndProgress(Result.SUCC);
                                SetStatusLabel("Reading single register done.");
                                SetBitsChecked();
                                SetBaseInfo();
                                DisplayLock();
                                m_autoSelectEn = true;
                                break;
                            case PacketBase.Kinds.RegSingleWrite:
                                EndProgress(Result.SUCC);
                                SetStatusLabel("Writing single register done.");
                                break;
                            case PacketBase.Kinds.RegSetLedDimming:
                                SetStatusLabel(string.Format("LED Dimming turned {0}.", (mtglDimming.Checked) ? "on" : "off"));
                                break;
                            case PacketBase.Kinds.TestSleepTest:
                                SetStatusLabel(string.Format("Sleep test set as {0}.", (mtglSleepTest.Checked) ? "on" : "off"));
                                break;
                            // Only this reply kind sets m_bRelayOnFlag, here and in BaseInforProc.
                            // That enables the register and monitoring controls at the next
                            // BtnDisplay.
                            case PacketBase.Kinds.RegReadBaseInfo:
                                BaseInforProc(pkt);
                                DisplayLock();
                                m_bRelayOnFlag = true;
                                break;
                            // Status replies that arrive during an operation are skipped, so
                            // HWProc's BtnDisplay does not re-enable controls that StartProgress
                            // disabled.
                            case PacketBase.Kinds.HwReadRelayStatus:
                                if (m_progressMode == ProgressMode.None)
                                {
                                    HWProc();
                                }
                                break;
                            case PacketBase.Kinds.HwReadJigFwVer:
                                string fwStr = string.Format("[{0} : {1} : {2}]", pkt.FWTargetIC, pkt.FWVersion, pkt.FWMakeDate);
                                SetStatusLabel(fwStr);
                                break;
                            case PacketBase.Kinds.HwReadJigLibVer:
                                verifyStr = string.Format("JIG Library Version : {0}", pkt.JigLibVer);
                                SetStatusLabel(verifyStr);
                                break;
                            case PacketBase.Kinds.RegMonTouch:
                                break;
                            case PacketBase.Kinds.RegVerifyIcEeprom:
                                break;
                            case PacketBase.Kinds.MonReadMonInterval:
                                break;
                            case PacketBase.Kinds.MonSetMonInterval:
                                break;
                            case PacketBase.Kinds.HwSetRelayStatus:
                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        SystemLog.ExceptionLog(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Walks the address columns column-major, 18 rows and then two columns right, stopping at
        /// the first empty address. It selects the cell whose text equals addr exactly, so "3e"
        /// does not match "3E"; the 20th register is found at column 2, row 1.
        /// </summary>
        private void SelectRegister(string addr)
        {
            int c = 0;
            int r = 0;
            DataGridView dgvR = this.dgvRegister;
            int regCnt = Define.RegControl.GetRegCnt(Define.LoginId == Define.LoginIds.Admin);
            for (int i = 0; i < regCnt; i++)
            {
                if (dgvR[c, r].Value == null || dgvR[c, r].Value.ToString() == "")
                {
                    break;
                }

                if (dgvR[c, r].Value.ToString() == addr)
                {
                    dgvR[c, r].Selected = true;
                    return;
                }

                r++;
                if (r == dgvR.Rows.Count)
                {
                    c += 2;
                    r = 0;
                }
            }
        }

        /// <summary>
        /// Starts two characters into the write string, skipping its leading pair, then takes four
        /// characters per register: two of address and two of value. Values of 02, 03 and 04 are
        /// prepended, so 02=FF, 03=0F, 04=01 gives "010FFF", with the highest address first. A
        /// malformed string throws and is only logged, leaving the channel enables unchanged.
        /// </summary>
        private void SetBaseInfo()
        {
            try
            {
                string chEnStr = "";
                string writeStr = Define.RegControl.GetWriteStr(true);
                int idx = 2;
                int regCnt = Define.RegControl.GetRegCnt(Define.LoginId == Define.LoginIds.Admin);
                for (int i = 0; i < regCnt; i++)
                {
                    string addr = writeStr.Substring(idx, 2);
                    idx += 2;
                    string val = writeStr.Substring(idx, 2);
                    idx += 2;
                    if (addr == "02" || addr == "03" || addr == "04")
                    {
                        chEnStr = val + chEnStr;
                    }
                }
                Define.MonData.SetChEnable(chEnStr);
            }
            catch (Exception ex)
            {
                SystemLog.ExceptionLog(ex);
            }
        }

        /// <summary>
        /// Uses the same four-character address/value layout, without a leading pair. Each value is
        /// stored in RegControl, and registers 02 to 04 build the channel-enable string in reverse
        /// address order, as in SetBaseInfo.
        /// </summary>
        private void BaseInforProc(Packet rpk)
        {
            int cnt = rpk.RCount;
            string val = rpk.RegData;
            string chEnStr = "";
            m_bRelayOnFlag = true;

            for (int i = 0; i < cnt; i++)
            {
                string addr = val.Substring(i * 4, 2);
                string val_1 = val.Substring((i * 4) + 2, 2);
                Define.RegControl.SetVal(addr, val_1);
                if (addr == "02" || addr == "03" || addr == "04")
                {
                    chEnStr = val_1 + chEnStr;
                }
            }
            Define.MonData.SetChEnable(chEnStr);
        }

        /// <summary>
        /// Shares the form lock with DisplayDetails. Enabled channels get their level text and a
        /// row colour running from white (0) through PaleTurquoise and DeepSkyBlue to DodgerBlue
        /// (3). Disabled channels get a white row but keep whatever level text they had.
        /// </summary>
        private void DisplayTouch()
        {
            lock (this)
            {
                for (int i = 0; i < Define.TCH_CH_CNT; i++)
                {
                    if (Define.MonData.ChEnabled[i])
                    {
                        dgvMonitor[1, i].Value = OUT_LEVEL_STR[Define.MonData.Channel[i].Touch];
                        switch (Define.MonData.Channel[i].Touch)
                        {
                            case 0:
                                dgvMonitor.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                                break;
                            case 1:
                                dgvMonitor.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.PaleTurquoise;
                                break;
                            case 2:
                                dgvMonitor.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.DeepSkyBlue;
                                break;
                            case 3:
                                dgvMonitor.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.DodgerBlue;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        dgvMonitor.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Channels below TCH_CH_CNT follow their enable flag; the rest, up to MAX_CH_CNT, are
        /// always shown. Percent uses two decimals, so 3.456 shows as "3.46 %". Counts use "#,###",
        /// so 1234 shows "1,234" and an enabled zero count shows an empty cell, while disabled
        /// channels show a literal "0". Each channel is then pushed to the graph.
        /// </summary>
        private void DisplayDetails()
        {
            lock (this)
            {
                for (int ch = 0; ch < Define.MAX_CH_CNT; ch++)
                {
                    if (ch < Define.TCH_CH_CNT)
                    {
                        if (Define.MonData.ChEnabled[ch])
                        {
                            double per = Define.MonData.Channel[ch].Percent;
                            ushort sen = Define.MonData.Channel[ch].SenCount;
                            ushort reff = Define.MonData.Channel[ch].RefCount;
                            dgvMonitor[2, ch].Value = per.ToString("F2") + " %";
                            dgvMonitor[3, ch].Value = string.Format("{0:#,###}", sen);
                            dgvMonitor[4, ch].Value = string.Format("{0:#,###}", reff);
                        }
                        else
                        {
                            dgvMonitor[2, ch].Value = "0.00 %";
                            dgvMonitor[3, ch].Value = "0";
                            dgvMonitor[4, ch].Value = "0";
                        }
                    }
                    else
                    {
                        double d_per = Define.MonData.Channel[ch].Percent;
                        ushort d_sen = Define.MonData.Channel[ch].SenCount;
                        ushort d_reff = Define.MonData.Channel[ch].RefCount;
                        dgvMonitor[2, ch].Value = d_per.ToString("F2") + " %";
                        dgvMonitor[3, ch].Value = string.Format("{0:#,###}", d_sen);
                        dgvMonitor[4, ch].Value = string.Format("{0:#,###}", d_reff);
                    }

                    UpdateGraph(ch);
                }

            }
        }

        /// <summary>
        /// A graph window that is no longer displaying is dropped here, which lets ViewGraph create
        /// a fresh one. The channel's four values are read and passed to the graph inside
        /// m_TDMutex.
        /// </summary>
        private void UpdateGraph(int ch)
        {
            if (m_frmGraph != null)
            {
                if (m_frmGraph.DisplayOn)
                {
                    m_TDMutex.WaitOne();
                    byte touch = Define.MonData.Channel[ch].Touch;
                    double percent = Define.MonData.Channel[ch].Percent;
                    ushort sensor = Define.MonData.Channel[ch].SenCount;
                    ushort reff = Define.MonData.Channel[ch].RefCount;
                    m_frmGraph.UpdateGraph(ch, touch, sensor, reff, percent);
                    m_TDMutex.ReleaseMutex();
                }
                else
                {
                    m_frmGraph = null;
                }
            }
        }

        /// <summary>
        /// Mirrors the jig's relay status into both the menu and toolbar checks, and shows the
        /// items meant only for a new jig. It clears m_bRelayOnFlag when a relay reads off but
        /// never sets it; that waits for the base-info reply.
        /// </summary>
        private void HWProc()
        {
            tsmiSetI2cSpeed.Visible = Define.GV.Relay.HwIsNewJig;
            tsmiJigLibVer.Visible = Define.GV.Relay.HwIsNewJig;
            tsmiVdd.Checked = Define.GV.Relay.HwVdd;
            tsmiI2c.Checked = Define.GV.Relay.HwI2c;
            tsmiI2cEn.Checked = Define.GV.Relay.HwI2cEn;
            tsbtnVdd.Checked = Define.GV.Relay.HwVdd;
            tsbtnI2c.Checked = Define.GV.Relay.HwI2c;
            tsbtnI2cEn.Checked = Define.GV.Relay.HwI2cEn;

            if (Define.GV.Relay.HwVdd == false || Define.GV.Relay.HwI2c == false || Define.GV.Relay.HwI2cEn == false)
                m_bRelayOnFlag = false;

            BtnDisplay();
        }

        /// <summary>
        /// Each message restarts the ten-tick countdown. Errors are drawn in dark red, other
        /// messages in the normal text colour.
        /// </summary>
        public void SetStatusLabel(string statStr, bool errFlag = false)
        {
            m_iStatusLabelDisTime = STAT_LBL_DISP_TIME;
            if (errFlag == true)
            {
                lblStatus.ForeColor = Color.DarkRed;
            }
            else
            {
                lblStatus.ForeColor = SystemColors.ControlText;
            }
            lblStatus.Text = statStr;
        }

        public void SetStatusLabel_ID()
        {
            lblAccount.Text = Define.LoginId.ToString();
        }

        private void SetStatusLabel_Port()
        {
            lblPort.Text = Define.ComPort;
        }

        /// <summary>
        /// The register grid is filled before its rows are resized. The single-register grid gets
        /// its starting row before DisplayRegister reads it.
        /// </summary>
        private void InitDgv()
        {
            InitDgvRegister();
            InitDgvRegister_Custom();
            InitDgvMonitor();
            InitDgvOneReg();
        }

        /// <summary>
        /// One row holding address "00" and value "00", so the cells are never null when first
        /// read.
        /// </summary>
        private void InitDgvOneReg()
        {
            dgvSingleRegister.RowCount = 1;
            dgvSingleRegister[0, 0].Selected = false;
            dgvSingleRegister[0, 0].Value = "00";
            dgvSingleRegister[1, 0].Value = "00";
        }

        /// <summary>
        /// One row per channel up to MAX_CH_CNT, labelled from 1 (row 0 shows "1"), except row
        /// DM_CH_IDX, which is labelled "D M".
        /// </summary>
        private void InitDgvMonitor()
        {
            dgvMonitor.RowCount = Define.MAX_CH_CNT;
            dgvMonitor[0, 0].Selected = false;
            for (int r = 0; r < dgvMonitor.Rows.Count; r++)
            {
                if (r == Define.DM_CH_IDX)
                {
                    dgvMonitor[0, r].Value = "D M";
                }
                else
                {
                    dgvMonitor[0, r].Value = (r + 1).ToString();
                }
                dgvMonitor.Rows[r].Height = 27;
            }
        }

        /// <summary>
        /// Fills the address columns column-major with the registers the role may see: all of them
        /// for Admin, otherwise only those not AdminOnly. The value columns stay empty until a
        /// read. The 19th visible register, index 18, lands at column 2, row 0.
        /// </summary>
        private void InitDgvRegister()
        {
            dgvRegister.RowCount = DGV_REG_ROW_CNT;
            int c = 0;
            int r = 0;
            foreach (KeyValuePair<string, SingleRegister> R in Define.RegControl.Registers)
            {
                if (Define.LoginId == Define.LoginIds.Admin || !R.Value.AdminOnly)
                {
                    dgvRegister.Rows[r].Cells[c].Value = R.Value.Addr;
                    dgvRegister.Rows[r].Cells[c + 1].Value = "";
                    r++;
                    if (r == DGV_REG_ROW_CNT)
                    {
                        c += 2;
                        r = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Gives every row a fixed height of 22 px.
        /// </summary>
        private void InitDgvRegister_Custom()
        {
            for (int r = 0; r < dgvRegister.Rows.Count; r++)
            {
                dgvRegister.Rows[r].Height = 22;
            }
        }

        /// <summary>
        /// Copies the cached values into the value cell beside each address, walking the same
        /// layout as InitDgvRegister and stopping at the first empty address. It then refreshes the
        /// single-register value when RegControl knows its address.
        /// </summary>
        private void DisplayRegister()
        {
            int c = 0;
            int r = 0;
            DataGridView dgvR = this.dgvRegister;
            int regCnt = Define.RegControl.GetRegCnt(Define.LoginId == Define.LoginIds.Admin);
            for (int i = 0; i < regCnt; i++)
            {
                if (dgvR.Rows[r].Cells[c].Value == null || dgvR.Rows[r].Cells[c].Value.ToString() == "")
                {
                    break;
                }

                dgvR.Rows[r].Cells[c + 1].Value = Define.RegControl.Registers[(string)dgvR.Rows[r].Cells[c].Value].Value;
                r++;
                if (r == dgvR.Rows.Count)
                {
                    c += 2;
                    r = 0;
                }
            }

            if (dgvSingleRegister[0, 0].Value.ToString() != null && dgvSingleRegister[0, 0].Value.ToString() != "" && Define.RegControl.HasRegister(dgvSingleRegister[0, 0].Value.ToString()))
            {
                dgvSingleRegister[1, 0].Value = Define.RegControl.Registers[dgvSingleRegister[0, 0].Value.ToString()].Value;
            }

            RegisterToSelection();
        }

        private void dgvRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            RegisterCellEndEdit(dgvRegister);
        }

        /// <summary>
        /// Handles only value cells, which are the odd columns; a value beside an empty address is
        /// cleared. Input is normalized to two upper-case hex digits: "" and non-hex text become
        /// "00", and "a" becomes "0A". Admin uses ForceSetVal and other roles SetVal, and the cell
        /// is then rewritten from RegControl so it shows the stored value.
        /// </summary>
        private void RegisterCellEndEdit(DataGridView dgv)
        {
            try
            {
                m_autoSelectEn = false;
                int Row = dgv.CurrentCell.RowIndex;
                int Col = dgv.CurrentCell.ColumnIndex;
                if (Col % 2 == 0) //addr
                {
                    return;
                }
                if (dgv[Col - 1, Row].Value == null || dgv[Col - 1, Row].Value.ToString() == "")
                {
                    dgv[Col, Row].Value = "";
                    return;
                }
                string reg = dgv[Col - 1, Row].Value.ToString();
                string value = dgv[Col, Row].Value.ToString();
                if (value == "")
                {
                    value = "00";
                }

                try
                {
                    int intVal = Convert.ToInt16(value, 16);
                    value = string.Format("{0:X2}", intVal);
                }
                catch (FormatException)
                {
                    value = "00";
                }

                if (Define.LoginId == Define.LoginIds.Admin)
                {
                    Define.RegControl.ForceSetVal(reg, value);
                }
                else
                {
                    Define.RegControl.SetVal(reg, value);
                }
                dgv[Col, Row].Value = Define.RegControl.Registers[reg].Value;
                RegisterToSelection();
                m_autoSelectEn = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void RegisterToSelection()
        {
        }

        /// <summary>
        /// Works on dgvRegister's current cell, moving from an address cell to its value cell. The
        /// eight box states are packed with Function.BinArrToInt, written to the cell as two hex
        /// digits and stored with the same Admin/other split used for cell edits.
        /// </summary>
        private void ChkBoxToRegister(DataGridView dgv)
        {
            int nRow = dgv.CurrentCell.RowIndex;
            int nColumn = dgv.CurrentCell.ColumnIndex;
            if (nColumn % 2 == 0)
            {
                nColumn++;
            }
            if (dgv[nColumn - 1, nRow].Value == null || dgv[nColumn - 1, nRow].Value.ToString() == "")
            {
                return;
            }

            bool[] bitArr = new bool[8];
            for (int i = 0; i < 8; i++)
            {
                bitArr[i] = m_lsBitVal[i].Checked;
            }

            int intVal = Function.BinArrToInt(bitArr);
            string strVal = string.Format("{0:X2}", intVal);
            dgv[nColumn, nRow].Value = strVal;
            string reg = dgv[nColumn - 1, nRow].Value.ToString();
            if (Define.LoginId == Define.LoginIds.Admin)
            {
                Define.RegControl.ForceSetVal(reg, strVal);
            }
            else
            {
                Define.RegControl.SetVal(reg, strVal);
            }
        }

        /// <summary>
        /// Recolours the box to show its state, then writes all eight boxes back into the current
        /// register. It also runs when SetBitsChecked sets boxes from code, so redrawing the bits
        /// rewrites the current cell with the packed value.
        /// </summary>
        private void SetBitProcess(int idx)
        {
            if (m_lsBitVal[idx].Checked)
            {
                m_lsBitVal[idx].BackColor = System.Drawing.SystemColors.Highlight;
                m_lsBitVal[idx].ForeColor = System.Drawing.Color.White;
            }
            else
            {
                m_lsBitVal[idx].BackColor = System.Drawing.Color.Transparent;
                m_lsBitVal[idx].ForeColor = System.Drawing.Color.Black;

            }
            ChkBoxToRegister(dgvRegister);
            RegisterToSelection();
        }

        private void ChkBox_Val7_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(7);
        }

        private void ChkBox_Val6_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(6);
        }

        private void ChkBox_Val5_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(5);
        }

        private void ChkBox_Val4_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(4);
        }

        private void ChkBox_Val3_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(3);
        }

        private void ChkBox_Val2_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(2);
        }

        private void ChkBox_Val1_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(1);
        }

        private void ChkBox_Val0_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(0);
        }

        /// <summary>
        /// Sends the hardware reset packet; no progress is tracked, and a send failure is only
        /// logged.
        /// </summary>
        private void GM_HWReset_Click(object sender, EventArgs e)
        {
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegHwReset);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [SWReset");
            }
        }

        /// <summary>
        /// Sends the typed address as it stands, which DgvSingleRegisterCellEndEdit has already
        /// made two hex digits. The RegSingleRead reply redraws the grid, the bits and the lock
        /// radio.
        /// </summary>
        private void btnReadSingleReg_Click(object sender, EventArgs e)
        {
            if (dgvSingleRegister[0, 0].Value != null && (string)dgvSingleRegister[0, 0].Value != "")
            {
                m_autoSelectEn = false;
                string regStr = string.Format("{0}", dgvSingleRegister[0, 0].Value);
                string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleRead, regStr);
                if (SendData(packetStr) == false)
                {
                    SystemLog.ERROUT("[Register read one byte send failed !!][" + packetStr + "]");
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS.", "Enter Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The packet data is the address followed by the value, so "3E" and "6D" give "3E6D".
        /// Channel enables are refreshed first, as for a full write.
        /// </summary>
        private void btnWriteSingleReg_Click(object sender, EventArgs e)
        {
            if (dgvSingleRegister[0, 0].Value != null && dgvSingleRegister[0, 0].Value.ToString() != "" && dgvSingleRegister[1, 0].Value != null && dgvSingleRegister[1, 0].Value.ToString() != "")
            {
                SetBaseInfo();
                string regStr = string.Format("{0}{1}", dgvSingleRegister[0, 0].Value, dgvSingleRegister[1, 0].Value);
                string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleWrite, regStr);
                if (SendData(packetStr) == false)
                {
                    SystemLog.ERROUT("[Register write one byte send failed !!][" + packetStr + "]");
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS and VALUE.", "Enter Address and Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dgvSingleRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DgvSingleRegisterCellEndEdit();
        }

        /// <summary>
        /// Normalizes the edited cell to two hex digits; null or non-hex text becomes "00", and the
        /// empty exception only routes null to that fallback. Editing the value force-stores it for
        /// every role and redraws the grid, while editing the address selects that address in
        /// dgvRegister.
        /// </summary>
        private void DgvSingleRegisterCellEndEdit()
        {
            int index = dgvSingleRegister.CurrentCellAddress.X;
            string val = (string)dgvSingleRegister[index, 0].Value;
            try
            {
                if (val == null)
                {
                    throw new Exception("");
                }

                int intVal = Convert.ToInt16(val, 16);
                val = string.Format("{0:X2}", intVal);
            }
            catch (Exception)
            {
                val = "00";
            }
            finally
            {
                dgvSingleRegister[index, 0].Value = val;
                if (index == 1)
                {
                    if (dgvSingleRegister[0, 0].Value != null && dgvSingleRegister[0, 0].Value.ToString() != "" && dgvSingleRegister[1, 0].Value != null && dgvSingleRegister[1, 0].Value.ToString() != "")
                    {
                        string reg = dgvSingleRegister[0, 0].Value.ToString();
                        val = val.ToUpper();
                        Define.RegControl.ForceSetVal(reg, val);
                        DisplayRegister();
                    }
                }
                else
                {
                    SelectRegister(val);
                }
            }
        }

        /// <summary>
        /// The dialog can be reached through Define.FrmSetI2cAddr only while it is open.
        /// </summary>
        private void tsmiSetI2cAddr_Click(object sender, EventArgs e)
        {
            Define.FrmSetI2cAddr = new FormSetI2cAddr();
            Define.FrmSetI2cAddr.ShowDialog();
            Define.FrmSetI2cAddr = null;
        }

        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            FormAbout about = new FormAbout();
            about.ShowDialog();
        }

        private void tsmiGraph_Click(object sender, EventArgs e)
        {
            ViewGraph();
        }

        private void tsbtnGraph_Click(object sender, EventArgs e)
        {
            ViewGraph();
        }

        /// <summary>
        /// Creates the graph only when none exists, so repeated clicks leave the open window alone.
        /// Each channel gets the series SEN, REF and PER.
        /// </summary>
        private void ViewGraph()
        {
            if (m_frmGraph == null)
            {
                m_frmGraph = new PelneMex.DynamicGraphEx.FormGraphEx(Define.MAX_CH_CNT, "DETAILS", 20, true, true, 2, "details_graph.dat", true, 2);
                for (int ch = 0; ch < Define.MAX_CH_CNT; ch++)
                {
                    m_frmGraph.SetSeriesNames(ch, "SEN", "REF", "PER");
                    m_frmGraph.SetViewOptionY1(ch, 2000, 4000, 400);
                    m_frmGraph.SetViewOptionY2(ch, 0, 15, 3);
                }
                m_frmGraph.Show();
            }
        }

        /// <summary>
        /// These check states switch the global logging flags directly.
        /// </summary>
        private void tsmiMonLog_Click(object sender, EventArgs e)
        {
            Define.GV.gMonLogEnabled = tsmiMonLog.Checked;
        }

        private void tsmiSysLog_Click(object sender, EventArgs e)
        {
            SystemLog.SysLogEnabled = tsmiSysLog.Checked;
        }

        private void tsmiChangeI2cSpeed_Click(object sender, EventArgs e)
        {
            Define.FrmSetI2cSpeed = new FormSetI2cSpeed();
            Define.FrmSetI2cSpeed.ShowDialog();
            Define.FrmSetI2cSpeed = null;
        }

        private void tsmiJigLibVer_Click(object sender, EventArgs e)
        {
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadJigLibVer);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }
        }

        private void tsmiSetMonInterval_Click(object sender, EventArgs e)
        {
            Define.FrmSetMonInterval = new FormSetMonInterval();
            Define.FrmSetMonInterval.ShowDialog();
        }

        /// <summary>
        /// Ignored until the form is shown, since loading fills the grid. After that, an edit in
        /// any column except the first redraws the name and bit panel for the selected cell.
        /// </summary>
        private void dgvRegister_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_formShown == false) return;
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex > 0)
                {
                    DisplayBits();
                }
            }
        }

        /// <summary>
        /// The name comes first, because it also syncs the single-register box; then the bit
        /// states, then the bit labels and enables.
        /// </summary>
        private void DisplayBits()
        {
            DisplayRegName();
            SetBitsChecked();
            SetBitsNameAndEnabled();
        }

        /// <summary>
        /// Needs exactly one selected cell. The selection is moved to its address column, and the
        /// address and the value beside it are copied into the single-register grid. The label
        /// shows RegControl's name for the address, with an empty string passed when the address
        /// cell is empty.
        /// </summary>
        private void DisplayRegName()
        {
            if (dgvRegister.SelectedCells.Count != 1)
            {
                return;
            }
            int nRow = dgvRegister.SelectedCells[0].RowIndex;
            int nColumn = dgvRegister.SelectedCells[0].ColumnIndex;
            if (nColumn % 2 == 1)
            {
                nColumn--;
            }
            object val = dgvRegister.Rows[nRow].Cells[nColumn].Value;
            string valStr = "";
            if (val != null && val.ToString() != "")
            {
                valStr = val.ToString();
                dgvSingleRegister[0, 0].Value = valStr;
                dgvSingleRegister[1, 0].Value = dgvRegister[nColumn + 1, nRow].Value;
            }
            lblRegName.Text = Define.RegControl.GetRegisterName(valStr);
        }

        /// <summary>
        /// An empty address clears all eight boxes. Otherwise the hex value is parsed, with
        /// unparsable text giving 0, and spread over the boxes by Function.IntToBinArr. Each box
        /// that changes raises CheckedChanged, and so runs SetBitProcess.
        /// </summary>
        private void SetBitsChecked()
        {
            DataGridView DgvReg = this.dgvRegister;
            if (DgvReg.SelectedCells.Count != 1)
            {
                return;
            }
            int nRow = DgvReg.SelectedCells[0].RowIndex;
            int nColumn = DgvReg.SelectedCells[0].ColumnIndex;
            if (nColumn % 2 == 0)
            {
                nColumn++;
            }
            object val = DgvReg.Rows[nRow].Cells[nColumn - 1].Value;
            if (val == null || val.ToString() == "")
            {
                for (int i = 0; i < 8; i++)
                {
                    m_lsBitVal[i].Checked = false;
                }
                return;
            }

            int intVal;
            try
            {
                intVal = Convert.ToInt16(DgvReg.Rows[nRow].Cells[nColumn].Value.ToString(), 16);
            }
            catch (Exception)
            {
                intVal = 0;
            }
            bool[] bitsVal = new bool[8];
            Function.IntToBinArr(intVal, bitsVal);
            for (int i = 0; i < 8; i++)
            {
                m_lsBitVal[i].Checked = bitsVal[i];
            }
        }

        /// <summary>
        /// Box i is labelled and enabled from RegControl's bit 7 − i, so chkBit0 takes bit 7's
        /// entry. Admin sees names with every box enabled; Engineer sees names with per-bit
        /// enables; other roles see "Bit i" on enabled boxes and blank text on disabled ones.
        /// Without an address, all boxes are blank and disabled.
        /// </summary>
        private void SetBitsNameAndEnabled()
        {
            DataGridView DgvReg = this.dgvRegister;
            if (DgvReg.SelectedCells.Count != 1)
            {
                return;
            }
            int nRow = DgvReg.SelectedCells[0].RowIndex;
            int nColumn = DgvReg.SelectedCells[0].ColumnIndex;
            if (nColumn % 2 == 1)
            {
                nColumn--;
            }
            if (DgvReg.Rows[nRow].Cells[nColumn].Value != null && DgvReg.Rows[nRow].Cells[nColumn].Value.ToString() != "")
            {
                string reg = DgvReg.Rows[nRow].Cells[nColumn].Value.ToString();
                for (int i = 0; i < 8; i++)
                {
                    if (Define.LoginId == Define.LoginIds.Admin)
                    {
                        toolTip.SetToolTip(m_lsBitVal[i], Define.RegControl.GetBitName(reg, 7 - i));
                        m_lsBitVal[i].Text = Define.RegControl.GetBitName(reg, 7 - i);
                        m_lsBitVal[i].Enabled = true;
                    }
                    else if (Define.LoginId == Define.LoginIds.Engineer)
                    {
                        toolTip.SetToolTip(m_lsBitVal[i], Define.RegControl.GetBitName(reg, 7 - i));
                        m_lsBitVal[i].Text = Define.RegControl.GetBitName(reg, 7 - i);
                        m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(reg, 7 - i);
                    }
                    else
                    {
                        m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(reg, 7 - i);
                        if (m_lsBitVal[i].Enabled)
                        {
                            toolTip.SetToolTip(m_lsBitVal[i], "Bit " + i.ToString());
                            m_lsBitVal[i].Text = "Bit " + i.ToString();
                        }
                        else
                        {
                            toolTip.SetToolTip(m_lsBitVal[i], "");
                            m_lsBitVal[i].Text = "";
                        }

                    }
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    toolTip.SetToolTip(m_lsBitVal[i], "");
                    m_lsBitVal[i].Text = "";
                    m_lsBitVal[i].Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens the gates that the grid and toggle handlers check.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            m_autoSelectEn = true;
            m_formShown = true;
        }

        private void dgvRegister_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Mono's DataGridView raises CellEnter before it selects the entered cell, so there the
            // bits are shown once the grid has selected it, as on .NET.
            if (Type.GetType("Mono.Runtime") != null && IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(DisplayBits));
                return;
            }
            DisplayBits();
        }

        /// <summary>
        /// With an "ADDR" header the file is reduced to bare hex, so
        /// "ADDR:VALUE\r\n02:FF\r\n03:0F\r\n" becomes "02FF030F" and gives 8 / 4 = 2 entries.
        /// Without the header the text is passed unchanged, and its length alone sets the count.
        /// </summary>
        private void ofdRegister_FileOk(object sender, CancelEventArgs e)
        {
            String text = "";
            using (StreamReader r = new StreamReader(ofdRegister.FileName))
            {
                text = r.ReadToEnd();
            }

            if (text.Length >= 4 && text.Substring(0, 4) == "ADDR")
            {
                text = text.Replace("ADDR:VALUE", "");
                text = text.Replace("\n", "");
                text = text.Replace("\r", "");
                text = text.Replace(":", "");
            }

            Define.RegControl.SetVals(text.Length / 4, text);
            m_autoSelectEn = false;
            DisplayRegister();
            m_autoSelectEn = true;
        }

        /// <summary>
        /// Deleting the file first makes the append-mode writer start from an empty file, so saving
        /// replaces the old contents.
        /// </summary>
        private void sfdRegister_FileOk(object sender, CancelEventArgs e)
        {
            String text = Define.RegControl.GetFileSaveStr();

            if (File.Exists(sfdRegister.FileName))
            {
                File.Delete(sfdRegister.FileName);
            }

            using (StreamWriter w = new StreamWriter(sfdRegister.FileName, true))
            {
                w.WriteLine(text);
            }
        }

        /// <summary>
        /// Closes any earlier progress window, stops relay polling, disables all commands and
        /// records the mode. It then shows a modeless progress window at the form's position plus
        /// half its size: (100, 50) with a size of 1015 × 737 gives (607, 418). The timeout count
        /// restarts at 0.
        /// </summary>
        private void StartProgress(ProgressMode pm)
        {
            if (m_frmProgress != null)
            {
                m_frmProgress.Close();
            }

            tmrHwStat.Enabled = false;
            BtnDisplay_AllDisable();
            m_progressMode = pm;
            m_frmProgress = new FormProgress(Location.X + (Width / 2), Location.Y + (Height / 2), C_PM_NAME[(int)m_progressMode]);
            m_frmProgress.Show();
            m_iProgessCnt = 0;
        }

        /// <summary>
        /// The None check keeps index -1 out of C_PM_NAME, so a second call returns at once. On
        /// failure the progress window is replaced by a modal failure window, which blocks until
        /// dismissed. Afterwards the mode is cleared, polling restarted and the controls
        /// recomputed.
        /// </summary>
        private void EndProgress(Result rs)
        {
            if (m_progressMode == ProgressMode.None)
            {
                return;
            }
            if (rs == Result.SUCC)
            {
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " succeeded.");
                m_frmProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " failed.", true);
                m_frmProgress.Close();
                m_frmProgress = new FormProgress(Location.X + (Width / 2), Location.Y + (Height / 2), C_PM_NAME[(int)m_progressMode]);
                m_frmProgress.SetFail();
                m_frmProgress.ShowDialog(this);
            }
            m_progressMode = ProgressMode.None;
            m_iProgessCnt = 0;
            tmrHwStat.Enabled = true;
            BtnDisplay();
        }

        /// <summary>
        /// Same as EndProgress(Result), but skipWarning suppresses the modal failure window for
        /// callers that show their own message.
        /// </summary>
        private void EndProgress(Result rs, bool skipWarning)
        {
            if (m_progressMode == ProgressMode.None)
            {
                return;
            }
            if (rs == Result.SUCC)
            {
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " Succeeded.");
                m_frmProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " Failed.", true);
                m_frmProgress.Close();
                if (!skipWarning)
                {
                    m_frmProgress = new FormProgress(Location.X + (Width / 2), Location.Y + (Height / 2), C_PM_NAME[(int)m_progressMode]);
                    m_frmProgress.SetFail();
                    m_frmProgress.ShowDialog(this);
                }
            }
            m_progressMode = ProgressMode.None;
            m_iProgessCnt = 0;
            tmrHwStat.Enabled = true;
            BtnDisplay();
        }
        private void tsbtnI2cEn_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwI2cEn = tsbtnI2cEn.Checked;
            ProcRelay();
        }

        private void tsmiI2cEn_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwI2cEn = tsmiI2cEn.Checked;
            ProcRelay();
        }

        /// <summary>
        /// Writes the lock pair and reads both registers back; the RegSingleRead replies redraw the
        /// lock radio through DisplayLock. No progress is started, so the controls come back at the
        /// next BtnDisplay, such as HWProc's on the next relay status reply.
        /// </summary>
        private void UnlockSenseRf()
        {
            BtnDisplay_AllDisable();
            WriteSingleReg(0x3E, 0x6D);
            WriteSingleReg(0x3F, 0x0A);
            ReadSingleReg(0x3E);
            ReadSingleReg(0x3F);
        }

        /// <summary>
        /// Progress starts just before the last read. The first RegSingleRead reply processed after
        /// that ends the operation, or the tick limit fails it.
        /// </summary>
        private void UnlockPwm()
        {
            BtnDisplay_AllDisable();
            WriteSingleReg(0x3E, 0xCD);
            WriteSingleReg(0x3F, 0x0B);
            ReadSingleReg(0x3E);
            StartProgress(ProgressMode.I2CRead);
            ReadSingleReg(0x3F);
        }

        /// <summary>
        /// Same sequence as UnlockPwm, with the Lock All values.
        /// </summary>
        private void EnableLocks()
        {
            BtnDisplay_AllDisable();
            WriteSingleReg(0x3E, 0x0D);
            WriteSingleReg(0x3F, 0x0A);
            ReadSingleReg(0x3E);
            StartProgress(ProgressMode.I2CRead);
            ReadSingleReg(0x3F);
        }

        /// <summary>
        /// Formats both bytes as hex, so address 0x3E with value 0x6D gives "3E6D". A send failure
        /// is only logged.
        /// </summary>
        private void WriteSingleReg(byte addr, byte value)
        {
            string regStr = string.Format("{0:X2}{1:X2}", addr, value);
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleWrite, regStr);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Register write one byte send failed !!][" + packetStr + "]");
            }
        }

        private void ReadSingleReg(byte addr)
        {
            string regStr = string.Format("{0:X2}", addr);
            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleRead, regStr);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Register read one byte send failed !!][" + packetStr + "]");
            }
        }

        private void rbtnAllLocked_CheckedChanged(object sender, EventArgs e)
        {
            rbtnLocks_CheckedChanged();
        }

        private void rbtnUnlockSenseRf_CheckedChanged(object sender, EventArgs e)
        {
            rbtnLocks_CheckedChanged();
        }

        private void rbtnUnlockPwm_CheckedChanged(object sender, EventArgs e)
        {
            rbtnLocks_CheckedChanged();
        }

        /// <summary>
        /// Acts on whichever radio is checked at the moment, not on the sender, so all three
        /// handlers share one path. The event fires for the button being cleared as well as for the
        /// one being set.
        /// </summary>
        private void rbtnLocks_CheckedChanged()
        {
            if (rbtnLockAll.Checked)
                EnableLocks();
            else if (rbtnUnlockSenseRf.Checked)
                UnlockSenseRf();
            else if (rbtnUnlockPwm.Checked)
                UnlockPwm();
        }

        private void btnStartDimming_Click(object sender, EventArgs e)
        {
            StopMonitoring();
            rbtnUnlockPwm.Checked = true;
            gbLock.Enabled = false;
        }

        /// <summary>
        /// Gated on the form being shown, so a toggle change during loading sends nothing.
        /// </summary>
        private void mtglDimming_CheckedChanged(object sender, EventArgs e)
        {
            if (m_formShown)
                SetLedDimming();
        }

        /// <summary>
        /// Turning dimming on stops monitoring, forces the PWM unlock (its radio handler sends the
        /// lock writes), freezes the lock group and speed box, and takes the speed in ms; turning
        /// it off sends 0. The speed is sent as four hex digits, so 50 becomes "0032" and the
        /// maximum of 10000 becomes "2710".
        /// </summary>
        private void SetLedDimming()
        {
            UInt16 speed = 0x00;
            try
            {
                if (mtglDimming.Checked)
                {
                    StopMonitoring();
                    rbtnUnlockPwm.Checked = true;
                    gbLock.Enabled = false;
                    nudLedDimming.Enabled = false;
                    speed = Convert.ToUInt16(nudLedDimming.Value);
                }
                else
                {
                    gbLock.Enabled = true;
                    nudLedDimming.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSetLedDimming, speed.ToString("X4"));
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [LED dimming " + (speed > 0 ? "on." : "off.") + "]");
            }
        }

        /// <summary>
        /// The mouse and focus paths both call Function.NudSelectAll, so the speed box behaves the
        /// same however it is entered.
        /// </summary>
        private void nudLedDimming_MouseDown(object sender, MouseEventArgs e)
        {
            Function.NudSelectAll(sender);
        }

        private void nudLedDimming_Enter(object sender, EventArgs e)
        {
            Function.NudSelectAll(sender);
        }
        private void mtglSleepTest_CheckedChanged(object sender, EventArgs e)
        {
            if (m_formShown)
                SetSleepTest();
        }

        /// <summary>
        /// Turning the test on stops monitoring, forces the Sense and RF unlock and freezes the
        /// lock group; turning it off frees the group. The packet carries the toggle state.
        /// </summary>
        private void SetSleepTest()
        {
            if (mtglSleepTest.Checked)
            {
                StopMonitoring();
                rbtnUnlockSenseRf.Checked = true;
                gbLock.Enabled = false;
            }
            else
            {
                gbLock.Enabled = true;
            }

            string packetStr = PacketBase.GetSendPacketString(PacketBase.Kinds.TestSleepTest, mtglSleepTest.Checked);
            if (SendData(packetStr) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Sleep test " + (mtglSleepTest.Checked ? "on." : "off.") + "]");
            }
        }
        #endregion

    }
}
