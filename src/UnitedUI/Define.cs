using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Timers;
using System.Collections;

using UnitedUI;
using ADLib;

namespace UnitedUI
{
    class Define
    {
        /// <summary>
        /// The program version string.
        /// </summary>
        public static string Version = "V1.13";            // Define에 Version 명시 (Real Real-final)


        /// <summary>
        /// COM Port
        /// </summary>
        public static string ComPort { get; set; }

        /// <summary>
        /// Login Forms
        /// </summary>
        public static FormLogin FrmLogin { get; set; }
        /// <summary>
        /// Main Forms
        /// </summary>
        public static FormMain FrmMain { get; set; }
        /// <summary>
        /// Monitor Interval Setting
        /// </summary>
        public static FormSetMonInterval FrmSetMonInterval { get; set; }
        /// <summary>
        /// i2c data Speed Setting forms
        /// </summary>
        public static FormSetI2cSpeed FrmSetI2cSpeed { get; set; }
        /// <summary>
        /// i2c Address Setting
        /// </summary>
        public static byte I2cAddr { get; set; }
        /// <summary>
        /// i2c Address Setting Forms
        /// </summary>
        public static FormSetI2cAddr FrmSetI2cAddr { get; set; }

        /// <summary>
        /// Class : GlobalVariables
        /// </summary>
        public static Class.GlobalVariables GV { get; } = new Class.GlobalVariables();

        /// <summary>
        /// IC : Register
        /// </summary>
        public static Register RegControl { get; } = new Register();
        /// <summary>
        /// Recv Data
        /// </summary>
        public static Queue<string> RecvDataQue { get; } = new Queue<string>();
        /// <summary>
        /// Recv Packet Data
        /// </summary>
        public static Queue<Packet> RpkQue { get; } = new Queue<Packet>();
        /// <summary>
        /// Monitoring Data Details
        /// </summary>
        public static MonitorData MonData { get; } = new MonitorData();

        /// <summary>
        /// This count includes the dummy channel on top of the 20 touch channels.
        /// </summary>
        public const int MAX_CH_CNT         = 21;   // CH20까지 총 21ea
        public const int TCH_CH_CNT         = 20;   // CH20까지 총 20ea
        /// <summary>
        /// The dummy channel sits at index 20, right after the touch channels at 0-19.
        /// </summary>
        public const int DM_CH_IDX          = 20;   // Dummy CH (TCH 0~20:CH1~CH21, DM:CH22 == CH20 )
        /// <summary>
        /// Only Admin unlocks every register bit; all other values, None included, get the locks
        /// set in Register.SetBitEnabled.
        /// </summary>
        public enum LoginIds { None = -1, Engineer, Test, Work, Admin }
        public static LoginIds LoginId { get; set; }
    }
}
