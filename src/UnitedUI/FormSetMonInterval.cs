using System;
using System.Windows.Forms;

using ADLib;

namespace UnitedUI
{
    /// <summary>
    /// Reads the jig's monitoring interval on opening and sets a new one; Packet hands the reply
    /// to DisplayMonInterval.
    /// </summary>
    public partial class FormSetMonInterval : Form
    {
        public FormSetMonInterval()
        {
            InitializeComponent();
        }

        private void FormSetMonInterval_Load(object sender, EventArgs e)
        {
            Define.GV.delDisplayMonInterval = DisplayMonInterval;
            Define.FrmMain.SendData(PacketBase.GetSendPacketString(PacketBase.Kinds.MonReadMonInterval));
        }

        private void DisplayMonInterval(UInt16 interval)
        {
            nudValue.Value = interval;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SendData(PacketBase.GetSendPacketString(PacketBase.Kinds.MonSetMonInterval, ((UInt16)nudValue.Value).ToString("X4")));
        }
    }
}
