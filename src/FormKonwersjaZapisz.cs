using System.Windows.Forms;

namespace WB
{
    public class FormKonwersjaZapisz : Form
    {
    }
}
