/*
 * Lists the serial ports present at construction; OK saves the chosen name to Define.ComPort and
 * closes.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Picks the serial port of the jig.
    /// </summary>
    public partial class FormPort : Form
    {
        public FormPort()
        {
            InitializeComponent();
            cbbPort.Items.AddRange(SerialPort.GetPortNames());
            // With no ports nothing is selected, so OK stores an empty name.
            if (cbbPort.Items.Count > 0)
            {
                cbbPort.SelectedIndex = 0;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Define.ComPort = cbbPort.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
