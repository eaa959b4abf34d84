using System.Windows.Forms;

namespace WB
{
    public class FormWBWybierzMT940 : Form
    {
    }
}
