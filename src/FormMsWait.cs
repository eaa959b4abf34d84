using System.Drawing;
using System.Windows.Forms;

namespace WB
{
    /// <summary>
    /// The window shown while the contractor accounts are checked on the white list.
    /// </summary>
    public class FormMsWait : Form
    {
        public FormMsWait()
        {
            Label napis = new Label();
            napis.Text = "Proszę czekać. Trwa sprawdzanie rachunków na białej liście...";
            napis.Dock = DockStyle.Fill;
            napis.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(napis);
            Text = "Biała lista";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 90);
        }
    }
}
