/*
 * Lets the user pick one MT940 definition from FormWB.listMT940 in a modal dialog, and reports the
 * outcome only through FormWB's shared state. The constructor marks the choice as cancelled in
 * FormWB.RezygnujForma; only a confirmed selection applies the definition and clears that flag, so
 * the caller must read the flag after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace WB
{
    /// <summary>
    /// Asks which user-defined MT940 definition format 4 reads with. "Wybierz" applies the chosen
    /// one (FormWB.UstawFormatMT940); "Rezygnuj" or closing the window sets FormWB.RezygnujForma,
    /// and the open stops.
    /// </summary>
    public class FormWBWybierzMT940 : Form
    {
        ListBox listBoxDefinicje;
        Button buttonWybierz;
        Button buttonRezygnuj;

        public FormWBWybierzMT940()
        {
            Text = "Wybierz definicję MT940";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(360, 240);

            listBoxDefinicje = new ListBox();
            listBoxDefinicje.Name = "listBoxDefinicje";
            listBoxDefinicje.SetBounds(12, 12, 336, 180);
            foreach (string definicja in FormWB.listMT940)
                listBoxDefinicje.Items.Add(definicja.Split('#')[0]);
            // The current definition is preselected when its number is in range, otherwise the
            // first item; for example, number 5 with three items selects item 0.
            if (listBoxDefinicje.Items.Count > 0)
                listBoxDefinicje.SelectedIndex = FormWB.MT940NumerDefinicji > -1 && FormWB.MT940NumerDefinicji < listBoxDefinicje.Items.Count
                    ? FormWB.MT940NumerDefinicji : 0;
            listBoxDefinicje.DoubleClick += buttonWybierz_Click;

            buttonWybierz = new Button();
            buttonWybierz.Name = "buttonWybierz";
            buttonWybierz.Text = "&Wybierz";
            buttonWybierz.SetBounds(172, 202, 84, 28);
            buttonWybierz.Click += buttonWybierz_Click;

            buttonRezygnuj = new Button();
            buttonRezygnuj.Name = "buttonRezygnuj";
            buttonRezygnuj.Text = "&Rezygnuj";
            buttonRezygnuj.SetBounds(264, 202, 84, 28);
            buttonRezygnuj.DialogResult = DialogResult.Cancel;

            Controls.Add(listBoxDefinicje);
            Controls.Add(buttonWybierz);
            Controls.Add(buttonRezygnuj);
            AcceptButton = buttonWybierz;
            CancelButton = buttonRezygnuj;

            FormWB.RezygnujForma = true;
        }

        private void buttonWybierz_Click(object sender, EventArgs e)
        {
            // With an empty list nothing is selected, so the click does nothing and the dialog
            // stays open.
            if (listBoxDefinicje.SelectedIndex == -1)
                return;
            FormWB.UstawFormatMT940(listBoxDefinicje.SelectedIndex);
            FormWB.RezygnujForma = false;
            DialogResult = DialogResult.OK;
        }
    }
}
