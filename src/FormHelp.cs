using System.Windows.Forms;

namespace WB
{
    public class FormHelp : Form
    {
    }
}
