using System.Windows.Forms;

namespace WB
{
    public class FormWBSuma : Form
    {
    }
}
