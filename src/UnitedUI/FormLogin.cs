using System;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Picks the account that sets FormMain's layout and the register locks.
    /// </summary>
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();
            cbbAccount.Items.AddRange(new object[] { Define.LoginIds.Engineer, Define.LoginIds.Test, Define.LoginIds.Work, Define.LoginIds.Admin });
            cbbAccount.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Define.LoginId = (Define.LoginIds)cbbAccount.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
