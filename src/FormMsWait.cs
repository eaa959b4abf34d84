using System.Windows.Forms;

namespace WB
{
    public class FormMsWait : Form
    {
    }
}
