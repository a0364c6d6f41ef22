// Stand-in for the MetroFramework library: the Metro form is a plain WinForms Form.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
    }
}
