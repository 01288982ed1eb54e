using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Shows, centred on (x, y), that the named operation is running; SetFail turns it into the
    /// failure notice with an OK button.
    /// </summary>
    public partial class FormProgress : Form
    {
        private readonly string m_name;

        public FormProgress(int x, int y, string name)
        {
            InitializeComponent();
            m_name = name;
            lblMessage.Text = name + " ...";
            Location = new Point(x - Width / 2, y - Height / 2);
        }

        public void SetFail()
        {
            lblMessage.Text = m_name + " failed.";
            btnOK.Visible = true;
        }
    }
}
