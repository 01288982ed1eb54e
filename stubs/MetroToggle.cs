// Stand-in for MetroFramework's MetroToggle (the MetroFramework library is not served here):
// an on/off switch with the members that FormMain and its designer use, all held by CheckBox.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroToggle : CheckBox
    {
    }
}
