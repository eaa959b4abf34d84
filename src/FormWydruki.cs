using System.Windows.Forms;

namespace WB
{
    public class FormWydruki : Form
    {
    }
}
