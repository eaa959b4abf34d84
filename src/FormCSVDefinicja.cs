using System.Windows.Forms;

namespace WB
{
    public class FormCSVDefinicja : Form
    {
    }
}
