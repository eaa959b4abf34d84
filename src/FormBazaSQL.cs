using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WB
{
    /// <summary>
    /// One definition of access to an SQL database: a line of WB-BazySQL.par with the '#' fields
    /// server, database, login ("W" = Windows), user, password and configuration (0 Fakir/Mag,
    /// 1 CDN Optima, 2 Corax). Globals.WierszAktualizacji −1 adds a line, otherwise that line is
    /// corrected.
    /// </summary>
    public class FormBazaSQL : Form
    {
        TextBox textBoxSerwer = new TextBox();
        TextBox textBoxBaza = new TextBox();
        CheckBox checkBoxWindows = new CheckBox();
        TextBox textBoxUzytkownik = new TextBox();
        TextBox textBoxHaslo = new TextBox();
        ComboBox comboBoxRodzaj = new ComboBox();
        Button buttonZapisz = new Button();
        Button buttonAnuluj = new Button();
        string plik = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Globals.FolderWB + "WB-BazySQL.par";
        List<string> linie = new List<string>();

        public FormBazaSQL()
        {
            Text = "Dostęp do bazy SQL";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 250);
            Pole("Serwer SQL", textBoxSerwer, 15);
            Pole("Nazwa bazy", textBoxBaza, 45);
            checkBoxWindows.Text = "Logowanie Windows";
            checkBoxWindows.Location = new Point(140, 75);
            checkBoxWindows.AutoSize = true;
            Controls.Add(checkBoxWindows);
            Pole("Użytkownik", textBoxUzytkownik, 105);
            Pole("Hasło", textBoxHaslo, 135);
            textBoxHaslo.PasswordChar = '*';
            comboBoxRodzaj.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRodzaj.Items.AddRange(new object[] { "Fakir / Mag", "CDN Optima", "Corax" });
            comboBoxRodzaj.SelectedIndex = 0;
            Pole("System", comboBoxRodzaj, 165);
            buttonZapisz.Text = "Zapisz";
            buttonZapisz.Location = new Point(220, 210);
            buttonZapisz.Click += new EventHandler(buttonZapisz_Click);
            buttonAnuluj.Text = "Anuluj";
            buttonAnuluj.Location = new Point(320, 210);
            buttonAnuluj.DialogResult = DialogResult.Cancel;
            Controls.Add(buttonZapisz);
            Controls.Add(buttonAnuluj);
            AcceptButton = buttonZapisz;
            CancelButton = buttonAnuluj;

            if (File.Exists(plik)) linie.AddRange(File.ReadAllLines(plik));
            if (Globals.WierszAktualizacji >= 0 && Globals.WierszAktualizacji < linie.Count)
            {
                string[] Pole = (linie[Globals.WierszAktualizacji] + "######").Split('#');
                textBoxSerwer.Text = Pole[0];
                textBoxBaza.Text = Pole[1];
                checkBoxWindows.Checked = Pole[2] == "W";
                textBoxUzytkownik.Text = Pole[3];
                textBoxHaslo.Text = Pole[4];
                int rodzaj;
                if (int.TryParse(Pole[5], out rodzaj) && rodzaj >= 0 && rodzaj < comboBoxRodzaj.Items.Count) comboBoxRodzaj.SelectedIndex = rodzaj;
            }
        }

        void Pole(string opis, Control pole, int y)
        {
            Label l = new Label();
            l.Text = opis;
            l.Location = new Point(15, y + 3);
            l.AutoSize = true;
            pole.Location = new Point(140, y);
            pole.Width = 260;
            Controls.Add(l);
            Controls.Add(pole);
        }

        private void buttonZapisz_Click(object sender, EventArgs e)
        {
            string linia = textBoxSerwer.Text.Trim() + "#" + textBoxBaza.Text.Trim() + "#" + (checkBoxWindows.Checked ? "W" : "S") + "#"
                + textBoxUzytkownik.Text.Trim() + "#" + textBoxHaslo.Text + "#" + comboBoxRodzaj.SelectedIndex.ToString();
            if (Globals.WierszAktualizacji >= 0 && Globals.WierszAktualizacji < linie.Count)
                linie[Globals.WierszAktualizacji] = linia;
            else
                linie.Add(linia);
            try
            {
                File.WriteAllLines(plik, linie.ToArray());
            }
            catch
            {
                MessageBox.Show("Błąd zapisu pliku dostępu do baz SQL.", "Błąd");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
