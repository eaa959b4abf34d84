using System.Windows.Forms;

namespace WB
{
    /// <summary>
    /// CSV definition; only a handler without a control opens it, and nothing is read back.
    /// </summary>
    public class FormCSVDefinicja : Form
    {
        public FormCSVDefinicja()
        {
            Text = "Definicja CSV";
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
