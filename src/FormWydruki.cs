/*
 * Shows a modal choice between two printouts and hands the answer to the caller in
 * Globals.WydrukWb rather than as a return value. The constructor sets that value to -1, so a
 * caller reading it after the dialog gets -1 for any close other than Drukuj.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WB
{
    /// <summary>
    /// "Raporty": which printout of the statement is made, returned in Globals.WydrukWb
    /// (-1 cancelled, 0 the statement, 1 the statement with the ID and short name from FK).
    /// </summary>
    public class FormWydruki : Form
    {
        private RadioButton radioButtonWydrukWB;
        private RadioButton radioButtonWydrukWBMag;
        private Button buttonDrukuj;
        private Button buttonAnuluj;

        public FormWydruki()
        {
            Text = "Raporty";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(330, 130);

            radioButtonWydrukWB = new RadioButton();
            radioButtonWydrukWB.Name = "radioButtonWydrukWB";
            radioButtonWydrukWB.Text = "Wyciąg bankowy";
            radioButtonWydrukWB.Location = new Point(12, 12);
            radioButtonWydrukWB.AutoSize = true;
            // The plain statement is checked by default, so Drukuj always yields 0 or 1.
            radioButtonWydrukWB.Checked = true;

            radioButtonWydrukWBMag = new RadioButton();
            radioButtonWydrukWBMag.Name = "radioButtonWydrukWBMag";
            radioButtonWydrukWBMag.Text = "Wyciąg bankowy z ID i nazwą z kartoteki FK";
            radioButtonWydrukWBMag.Location = new Point(12, 40);
            radioButtonWydrukWBMag.AutoSize = true;

            buttonDrukuj = new Button();
            buttonDrukuj.Name = "buttonDrukuj";
            buttonDrukuj.Text = "Drukuj";
            buttonDrukuj.Location = new Point(142, 90);
            buttonDrukuj.Size = new Size(85, 28);
            buttonDrukuj.Click += new EventHandler(buttonDrukuj_Click);

            buttonAnuluj = new Button();
            buttonAnuluj.Name = "buttonAnuluj";
            buttonAnuluj.Text = "Anuluj";
            buttonAnuluj.Location = new Point(233, 90);
            buttonAnuluj.Size = new Size(85, 28);
            // Anuluj, Esc and the window's close button all close the dialog without touching
            // WydrukWb.
            buttonAnuluj.DialogResult = DialogResult.Cancel;

            Controls.AddRange(new Control[] { radioButtonWydrukWB, radioButtonWydrukWBMag, buttonDrukuj, buttonAnuluj });
            AcceptButton = buttonDrukuj;
            CancelButton = buttonAnuluj;

            // The value is reset on every construction, so one left by an earlier dialog never
            // carries over.
            Globals.WydrukWb = -1;
        }

        private void buttonDrukuj_Click(object sender, EventArgs e)
        {
            // Both radio buttons sit in the same container, so exactly one is checked: the FK
            // variant gives 1, otherwise the result is 0.
            Globals.WydrukWb = radioButtonWydrukWBMag.Checked ? 1 : 0;
            DialogResult = DialogResult.OK;
        }
    }
}
