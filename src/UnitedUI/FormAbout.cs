using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            lblName.Text = Application.ProductName;
            lblVersion.Text = Define.Version;
        }
    }
}
