using System;
using System.Windows.Forms;

using ADLib;

namespace UnitedUI
{
    /// <summary>
    /// Reads the chip's I2C address from the jig on opening and sets a new one; Packet hands the
    /// reply text to DisplayChipId.
    /// </summary>
    public partial class FormSetI2cAddr : Form
    {
        public FormSetI2cAddr()
        {
            InitializeComponent();
        }

        private void FormSetI2cAddr_Load(object sender, EventArgs e)
        {
            Define.GV.delDisplayChipId = DisplayChipId;
            Define.FrmMain.SendData(PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadJigI2cAddr));
        }

        private void DisplayChipId(string chipId)
        {
            nudValue.Value = Convert.ToByte(chipId, 16);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SendData(PacketBase.GetSendPacketString(PacketBase.Kinds.HwSetJigI2cAddr, ((byte)nudValue.Value).ToString("X2")));
        }
    }
}
