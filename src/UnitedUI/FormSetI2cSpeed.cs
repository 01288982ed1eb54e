using System;
using System.Windows.Forms;

using ADLib;

namespace UnitedUI
{
    /// <summary>
    /// Reads the jig's I2C speed on opening and sets a new one; Packet hands the reply to
    /// DisplaySpeed.
    /// </summary>
    public partial class FormSetI2cSpeed : Form
    {
        public FormSetI2cSpeed()
        {
            InitializeComponent();
        }

        private void FormSetI2cSpeed_Load(object sender, EventArgs e)
        {
            Define.GV.delDisplaySpeed = DisplaySpeed;
            Define.FrmMain.SendData(PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadJigI2cSpeed));
        }

        private void DisplaySpeed(UInt16 speed)
        {
            nudValue.Value = speed;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SendData(PacketBase.GetSendPacketString(PacketBase.Kinds.HwSetJigI2cSpeed, ((UInt16)nudValue.Value).ToString("X4")));
        }
    }
}
