// Stand-in for MetroFramework's MetroToggle (the MetroFramework library is not served here):
// an on/off switch with the members that FormMain and its designer use, all held by CheckBox,
// that reads On or Off beside the switch as its state is.
using System;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroToggle : CheckBox
    {
        protected override void OnCheckedChanged(EventArgs e)
        {
            Text = Checked ? "On" : "Off";
            base.OnCheckedChanged(e);
        }
    }
}
