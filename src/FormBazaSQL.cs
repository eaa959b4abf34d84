using System.Windows.Forms;

namespace WB
{
    public class FormBazaSQL : Form
    {
    }
}
