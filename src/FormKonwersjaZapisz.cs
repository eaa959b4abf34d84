/*
 * Shows a modal format picker and hands the choice back through Globals.FormatKonwersja. The
 * constructor builds the controls in code and resets that value to -1. buttonZapisz_Click is
 * reached from the Zapisz button, the Enter key or a double-click on the list; it maps the
 * selected list position through formaty and closes with OK. Anuluj and Escape close with Cancel
 * and leave -1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WB
{
    /// <summary>
    /// "Zapisz jako": the format the statement is saved in, returned in Globals.FormatKonwersja
    /// (-1 when cancelled). "Zapisz kursy walut" shows whether the statement carries exchange rates
    /// (Globals.ZapisKurs); the save writes them as the setting Globals.EksportKursWaluty says, and
    /// leaves that setting as it is.
    /// </summary>
    public class FormKonwersjaZapisz : Form
    {
        // Numbers of the formats in the order of the list; 1 and 5 are not offered, as the caller
        // writes nothing for them.
        private readonly int[] formaty = { 0, 2, 3, 4, 6, 7, 9, 8 };
        private ListBox listBoxFormat;
        private CheckBox checkBoxKurs;
        private Button buttonZapisz;
        private Button buttonAnuluj;

        public FormKonwersjaZapisz()
        {
            Text = "Zapisz jako";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 280);

            Label label = new Label();
            label.Text = "Format zapisu";
            label.Location = new Point(12, 10);
            label.AutoSize = true;

            listBoxFormat = new ListBox();
            listBoxFormat.Name = "listBoxFormat";
            listBoxFormat.Location = new Point(12, 30);
            listBoxFormat.Size = new Size(336, 160);
            // The eight entries must stay in the same order as formaty, since the list position
            // indexes that array; for example the third entry, position 2, gives format 3.
            listBoxFormat.Items.AddRange(new object[] {
                "Comarch OPTIMA (CSV)",
                "MT942 (.sta)",
                "WAPRO Fakir - Operacje bankowe (CSV)",
                "Videotel",
                "Videotel z rozrachunkami FAKIR",
                "Videotel - franczyza",
                "Videotel - Erste Bank",
                "PKO BP (CSV)"});
            // Starting with the first entry selected lets Enter alone pick format 0.
            listBoxFormat.SelectedIndex = 0;
            listBoxFormat.DoubleClick += new EventHandler(buttonZapisz_Click);

            checkBoxKurs = new CheckBox();
            checkBoxKurs.Name = "checkBoxKurs";
            checkBoxKurs.Text = "Zapisz kursy walut";
            checkBoxKurs.Location = new Point(12, 200);
            checkBoxKurs.AutoSize = true;
            // When ZapisKurs is false the box is unchecked and disabled, so the user cannot turn
            // it on.
            checkBoxKurs.Checked = Globals.ZapisKurs;
            checkBoxKurs.Enabled = Globals.ZapisKurs;

            buttonZapisz = new Button();
            buttonZapisz.Name = "buttonZapisz";
            buttonZapisz.Text = "Zapisz";
            buttonZapisz.Location = new Point(172, 240);
            buttonZapisz.Size = new Size(85, 28);
            buttonZapisz.Click += new EventHandler(buttonZapisz_Click);

            buttonAnuluj = new Button();
            buttonAnuluj.Name = "buttonAnuluj";
            buttonAnuluj.Text = "Anuluj";
            buttonAnuluj.Location = new Point(263, 240);
            buttonAnuluj.Size = new Size(85, 28);
            buttonAnuluj.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { label, listBoxFormat, checkBoxKurs, buttonZapisz, buttonAnuluj });
            AcceptButton = buttonZapisz;
            CancelButton = buttonAnuluj;

            // This is set after the dialog is built, so a dialog closed without Zapisz reports -1.
            Globals.FormatKonwersja = -1;
        }

        private void buttonZapisz_Click(object sender, EventArgs e)
        {
            // With no selection the dialog stays open and FormatKonwersja keeps -1.
            if (listBoxFormat.SelectedIndex < 0)
                return;
            Globals.FormatKonwersja = formaty[listBoxFormat.SelectedIndex];
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}
