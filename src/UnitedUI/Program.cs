using System;
using System.Windows.Forms;

namespace UnitedUI
{
    static class Program
    {
        /// <summary>
        /// The login comes first; the main window opens only when it returns OK, with
        /// Define.LoginId set and the register table built for that login.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Define.FrmLogin = new FormLogin();
            if (Define.FrmLogin.ShowDialog() == DialogResult.OK)
            {
                Define.RegControl.RegistRegisters();
                Application.Run(new FormMain());
            }
        }
    }
}
