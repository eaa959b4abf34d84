using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB
    {
        public static int DataDni;
        public static int OperacjaDni;

        private bool isIBAN(string iban)
        {
            // A number without a country code is taken as Polish, as the "PL" before the number box
            // and the ticked "Bank Polski" say.
            if (iban.Length > 1 && Char.IsDigit(iban[0]) && Char.IsDigit(iban[1])) iban = "PL" + iban;
            iban = iban.ToUpper();
            // The length must be that of the country's numbers (ISO 13616 registry), e.g. 28 for PL.
            if (iban.Length < 5 || !Char.IsLetter(iban[0]) || !Char.IsLetter(iban[1]) || !Char.IsDigit(iban[2]) || !Char.IsDigit(iban[3])
                || !DlugosciIBAN.Contains(iban.Substring(0, 2) + iban.Length))
                return false;
            // ISO 13616: the first four characters go to the end, letters count as 10 (A) to 35 (Z),
            // and the whole number must leave 1 when divided by 97.
            string liczba = "";
            foreach (char c in iban.Substring(4) + iban.Substring(0, 4))
            {
                if (c >= '0' && c <= '9') liczba += c;
                else if (c >= 'A' && c <= 'Z') liczba += (c - 'A' + 10);
                else return false;
            }
            return ModString(liczba, 97) == 1;
        }

        const string DlugosciIBAN = "AD24AE23AL28AT20AZ28BA20BE16BG22BH22BI27BR29BY28CH21CR22CY28CZ24DE22DJ27DK18DO28EE20EG29ES24FI18FK18FO18FR27GB22GE22GI23GL18GR27GT28HR21HU28IE22IL23IQ23IS26IT27JO30KW30KZ20LB28LC32LI21LT20LU20LV21LY25MC27MD24ME22MK19MN20MR27MT31MU30NI28NL18NO15OM23PK24PL28PS29QA29RO24RS22RU33SA24SC31SD18SE24SI19SK24SM27SO23ST25SV28TL23TN24TR26UA29VA22VG24XK20YE30";

        private void GenerujIBAN(string numer)
        {
            // Every X stands for an unknown digit; all the numbers that pass the IBAN check go to
            // "Rozwiązania IBAN", written as in the number box.
            numer = numer.Replace(" ", "").Replace("-", "").ToUpper();
            List<int> pozycje = new List<int>();
            for (int i = 0; i < numer.Length; i++)
                if (numer[i] == 'X') pozycje.Add(i);
            char[] cyfry = numer.ToCharArray();
            long ilosc = (long)Math.Pow(10, pozycje.Count);
            Cursor.Current = Cursors.WaitCursor;
            comboBoxIBANRozwiaz.BeginUpdate();
            comboBoxIBANRozwiaz.Items.Clear();
            for (long n = 0; n < ilosc; n++)
            {
                long reszta = n;
                for (int p = pozycje.Count - 1; p >= 0; p--)
                {
                    cyfry[pozycje[p]] = (char)('0' + reszta % 10);
                    reszta = reszta / 10;
                }
                string kandydat = new string(cyfry);
                if (isIBAN(textBoxWBIBANKraj.Text + kandydat)) comboBoxIBANRozwiaz.Items.Add(kandydat);
            }
            comboBoxIBANRozwiaz.EndUpdate();
            comboBoxIBANRozwiaz.Visible = true;
            if (comboBoxIBANRozwiaz.Items.Count > 0) comboBoxIBANRozwiaz.SelectedIndex = 0;
            lbKomunikat.Text = "Liczba rozwiązań: " + comboBoxIBANRozwiaz.Items.Count;
            Cursor.Current = Cursors.Default;
        }

        private string NazwaBanku(string kod)
        {
            foreach (string line in listBanki)
            {
                string[] Pole = line.Trim().Split(';');
                if (Pole.Length > 1 && Pole[0] == kod) return Pole[1];
            }
            return "";
        }

        private void ImportKont()
        {
            // The accounts file is a ';' CSV like the one KontrolaKonta reads: the first line is the
            // header and each field goes to the grid column of the same number.
            String Plik = String.Empty;
            try
            {
                openFileDialog1.Title = "Otwórz plik";
                openFileDialog1.Filter = "Pliki  EX(*.*)|*.csv|wszystko (*.*)|*.*";
                openFileDialog1.FileName = "";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.InitialDirectory = FormWB.FolderRoboczy;

                if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;
                Plik = openFileDialog1.FileName;

                string Encoding_MF = Globals.KodowanieLiter(comboBoxImportKodowanie.SelectedIndex);

                Cursor.Current = Cursors.WaitCursor;
                dataGridViewKonta.Rows.Clear();
                string[] linie = File.ReadAllLines(Plik, Encoding.GetEncoding(Encoding_MF));
                for (int i = 1; i < linie.Length; i++)
                {
                    if (linie[i].Length < 5) continue;
                    dataGridViewKonta.Rows.Add(linie[i].Split(';'));
                }
            }
            catch
            {
                MessageBox.Show("Błąd czytania pliku kont", "Uwaga");
            }
            Cursor.Current = Cursors.Default;
        }

        private void buttonWBUsunWaluta_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
            {
                dataGridViewWB[Kol_Waluta, i].Value = "";
            }
        }

        private void buttonWBZmienFormatDaty_Click(object sender, EventArgs e)
        {
            // Turns each date round: yyyy-MM-dd becomes dd-MM-yyyy and dd-MM-yyyy becomes yyyy-MM-dd.
            for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
            {
                try
                {
                    string data = dataGridViewWB[0, i].Value.ToString();
                    if (data.Length != 10) continue;
                    if (data[4] == '-' && data[7] == '-')
                        dataGridViewWB[0, i].Value = data.Substring(8, 2) + "-" + data.Substring(5, 2) + "-" + data.Substring(0, 4);
                    else if (data[2] == '-' && data[5] == '-')
                        dataGridViewWB[0, i].Value = data.Substring(6, 4) + "-" + data.Substring(3, 2) + "-" + data.Substring(0, 2);
                }
                catch { }
            }
            dataGridViewWB.Refresh();
        }

        private void buttonNIPUsun_Click(object sender, EventArgs e)
        {
            // The NIP is the /IDC/ field of a split-payment description (as NIP_rachunek reads it);
            // the field is removed up to the next '/'.
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                try
                {
                    string opis = dataGridViewWB[5, i].Value.ToString();
                    int poz = opis.IndexOf("/IDC/");
                    if (poz > -1)
                    {
                        int koniec = opis.IndexOf('/', poz + 5);
                        if (koniec == -1) koniec = opis.Length;
                        dataGridViewWB[5, i].Value = opis.Remove(poz, koniec - poz);
                    }
                }
                catch { }
            }
            dataGridViewWB.Refresh();
        }

        private void buttonZmienZnaki_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                try
                {
                    dataGridViewWB[5, i].Value = dataGridViewWB[5, i].Value.ToString().Replace("-", "/");
                }
                catch { }
            }
            dataGridViewWB.Refresh();
        }

        private void buttonOpisOpłata_Click(object sender, EventArgs e)
        {
            // Rows whose amount (inflow or outflow column) equals the cost box get the description box.
            double koszt = GetDouble(textBoxKoszt.Text, 0);
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                try
                {
                    if (textBoxKoszt.Text.Length > 0 && (GetDouble(dataGridViewWB[1, i].Value.ToString(), 0) == koszt || GetDouble(dataGridViewWB[2, i].Value.ToString(), 0) == koszt))
                        dataGridViewWB[5, i].Value = textBoxOPIS.Text;
                }
                catch { }
            }
            dataGridViewWB.Refresh();
        }

        private void buttonwWBPoprawVatTxt_Click(object sender, EventArgs e)
        {
            // A split-payment description (/VAT/) without /TXT/ gets "/TXT/" and the invoice number
            // of its /INV/ field, which then runs to the end of the text.
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                try
                {
                    string opis = dataGridViewWB[5, i].Value.ToString();
                    if (opis.ToUpper().IndexOf("/VAT/") > -1 && opis.ToUpper().IndexOf("/TXT/") == -1)
                    {
                        int poz = opis.IndexOf("/INV/");
                        if (poz > -1)
                            dataGridViewWB[5, i].Value = opis + "/TXT/" + opis.Remove(0, poz + 5);
                    }
                }
                catch { }
            }
            dataGridViewWB.Refresh();
        }

        private void textBoxWBRozlKontrahent_TextChanged(object sender, EventArgs e)
        {
            checkBoxWBRozlNazwa.Checked = textBoxWBRozlKontrahent.Text.Length > 0;
        }

        private void radioButtonWBTabRozrach_CheckedChanged(object sender, EventArgs e)
        {
            // "Rok" and "Syntetyka" are used by the FAKiR query only.
            if (radioButtonWBTabRozrach.Checked)
            {
                checkBoxRozRokDokumentu.Checked = false;
                checkBoxRozAnalityka.Checked = false;
            }
            checkBoxRozRokDokumentu.Enabled = !radioButtonWBTabRozrach.Checked;
            checkBoxRozAnalityka.Enabled = !radioButtonWBTabRozrach.Checked;
        }

        private void buttonWBKontrolaKont_Click(object sender, EventArgs e)
        {
            if (checkBoxKontaExcel.Checked == false)
                KontrolaKonta();
            else
                CzytajExcelKonta();
        }

        private void buttonKontrolaNIP_Click(object sender, EventArgs e)
        {
            KntrolaNIP();
        }

        /// <summary>
        /// The bank list is kept encoded in the resources and is not decoded here, so listBanki
        /// stays as read.
        /// </summary>
        private void NazwaBankuOdszyfruj()
        {
        }

        /// <summary>
        /// Fills the bank grid from listBanki (fields: sort code; name; city; street; postal code;
        /// head office). Mode 0 shows the banks whose city contains the filter (all for ""), 1 the
        /// banks of the chosen city, 2 those of the chosen head office.
        /// </summary>
        private void czytajBanki(string filtr, int tryb)
        {
            dataGridViewWBBanki.Rows.Clear();
            List<string> miasta = new List<string>();
            foreach (string line in listBanki)
            {
                string[] Pole = line.Trim().Split(';');
                if (Pole.Length < 5) continue;
                if (!miasta.Contains(Pole[2])) miasta.Add(Pole[2]);
                if (tryb == 0 && Pole[2].ToUpper().IndexOf(filtr.ToUpper()) == -1) continue;
                if (tryb == 1 && Pole[2] != filtr) continue;
                if (tryb == 2 && (Pole.Length < 6 || Pole[5] != filtr)) continue;
                dataGridViewWBBanki.Rows.Add(Pole[1], Pole[0], Pole[2], Pole[3], Pole[4]);
            }
            if (tryb == 0 && filtr.Length == 0)
            {
                miasta.Sort();
                comboBoxBankMiasto.Items.Clear();
                comboBoxBankMiasto.Items.AddRange(miasta.ToArray());
            }
        }
    }
}
