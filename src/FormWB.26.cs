using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB
    {
        string ParametryWaluta;
        int PozycjaGrid;
        public static bool RezygnujForma;

        private void bSNamysłówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 53;
        }

        private void bSPiasecznoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 57;
        }

        private void wISEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 81;
        }

        private void vWBakCsvIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 87;
        }

        private void excelNestBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 79;
        }

        private void mBankERPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 75;
        }

        private void mBankIZOpisamiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 77;
        }

        private void mBankBiałysttokToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 85;
        }

        private void milleniumCsvIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 92;
        }

        private void pKOBPCsvIXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 73;
        }

        private void pKOBPCsvVATXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 74;
        }

        private void pKOBPCsvXIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 82;
        }

        private void santanderVer2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 80;
        }

        private void głubczyceXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 78;
        }

        private void santanderXml3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 83;
        }

        private void eBayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 86;
        }

        private void vWBankCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 46;
        }

        private void vWBankCSVIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 87;
        }

        /// <summary>
        /// Shows the '!'-joined records of listWB in the statement grid, one field per column,
        /// keeping only the rows that pass the filters set on the WB tab, then updates the counters
        /// and totals.
        /// </summary>
        private void czytajWBGrid()
        {
            try
            {
                dataGridViewWB.Rows.Clear();
                if (comboBoxWBKontrahenci.Items.Count == 0)
                    foreach (string rekord in listWB)
                        if (rekord.Split('!').Length > 3 && !comboBoxWBKontrahenci.Items.Contains(rekord.Split('!')[3]))
                            comboBoxWBKontrahenci.Items.Add(rekord.Split('!')[3]);
                if (comboBoxWBRachunekFirmy.Items.Count == 0)
                    foreach (string rekord in listWB)
                        if (rekord.Split('!').Length > 10 && !comboBoxWBRachunekFirmy.Items.Contains(rekord.Split('!')[10]))
                            comboBoxWBRachunekFirmy.Items.Add(rekord.Split('!')[10]);

                int kolumna = 5;
                if (radioButtonWBFiltrAdres.Checked) kolumna = 7;
                if (radioButtonWBFiltrKontrahent.Checked) kolumna = 3;
                if (radioButtonWBFiltrRachunek.Checked) kolumna = 4;
                Regex wzorzec = checkBoxWBFIiltrWzorzec.Checked && textBoxFiltrOpis.Text.Length > 0 ? WzorzecOpisu() : null;
                Regex rachunek = checkBoxWBFiltrRachunek.Checked && textBoxFiltrRachunek.Text.Length > 0
                    ? new Regex(WzorzecZnaki(new string(Array.FindAll<char>(textBoxFiltrRachunek.Text.ToCharArray(), (c => char.IsDigit(c) || c == '?' || c == '*')))))
                    : null;
                double kwotaOd = GetDouble(textBoxKwotaOd.Text, 0);
                double kwotaDo = GetDouble(textBoxKwotaDo.Text, 0);
                string[] formatyDat = { "yyyy-MM-dd", "dd-MM-yyyy", "yyyyMMdd", "yy-MM-dd" };

                foreach (string rekord in listWB)
                {
                    string[] pole = rekord.Split('!');
                    object[] wiersz = new object[dataGridViewWB.ColumnCount];
                    for (int i = 0; i < wiersz.Length; i++)
                        wiersz[i] = i < pole.Length ? pole[i] : "";
                    double kwota = GetDouble(pole.Length > 1 ? pole[1] : "", 0) + GetDouble(pole.Length > 2 ? pole[2] : "", 0);

                    if (comboBoxWBKontrahenci.SelectedIndex > -1 && (string)wiersz[3] != comboBoxWBKontrahenci.Text) continue;
                    if (comboBoxWBRachunekFirmy.SelectedIndex > -1 && (string)wiersz[10] != comboBoxWBRachunekFirmy.Text) continue;
                    if (rachunek != null && !rachunek.IsMatch(TylkoCyfry((string)wiersz[4]))) continue;
                    if (comboBoxWBOperacje.SelectedIndex == 1 && kwota <= 0) continue;
                    if (comboBoxWBOperacje.SelectedIndex == 2 && kwota >= 0) continue;
                    if (checkBoxWBFiltrKwotyOd.Checked && Math.Abs(kwota) < kwotaOd) continue;
                    if (checkBoxWBFiltrKwotyDo.Checked && Math.Abs(kwota) > kwotaDo) continue;
                    DateTime data;
                    if (DateTime.TryParseExact(((string)wiersz[0]).Trim().Replace(".", "-").Replace("/", "-"), formatyDat, CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
                    {
                        if (checkBoxWBFiltrDatOd.Checked && data < dateTimePickerWBDataOd.Value.Date) continue;
                        if (checkBoxWBFiltrDatDo.Checked && data > dateTimePickerWBFiltrDatDo.Value.Date) continue;
                    }
                    if (wzorzec != null && !wzorzec.IsMatch((string)wiersz[kolumna])) continue;
                    dataGridViewWB.Rows.Add(wiersz);
                }
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Błąd. Niepoprawny wzorzec filtra.", "Błąd");
            }

            double wplywy = 0;
            double wyplywy = 0;
            foreach (DataGridViewRow r in dataGridViewWB.Rows)
            {
                wplywy = wplywy + GetDouble(r.Cells[1].Value.ToString(), 0.0);
                wyplywy = wyplywy + GetDouble(r.Cells[2].Value.ToString(), 0.0);
            }
            textBoxWBSumaWp.Text = wplywy.ToString("N", new CultureInfo("is-IS"));
            textBoxWBSumaWy.Text = wyplywy.ToString("N", new CultureInfo("is-IS"));
            textBoxWBSaldo.Text = (wplywy + wyplywy).ToString("N", new CultureInfo("is-IS"));
            lbListowaneRekordy.Text = "Ilość listowana:" + dataGridViewWB.Rows.Count;
        }

        /// <summary>
        /// The pattern of the "Wzorce opisów" tab: plain text, ? and * wildcards, or a regular
        /// expression, matching case only when "Rozróżniaj litery małe i duże" is ticked.
        /// </summary>
        private Regex WzorzecOpisu()
        {
            string wzor = textBoxFiltrOpis.Text;
            if (radioButtonWBMetodaProsta.Checked) wzor = Regex.Escape(wzor);
            if (radioButtonWBMetodaZnaki.Checked) wzor = WzorzecZnaki(wzor);
            return new Regex(wzor, checkBoxWBFiltrLitery.Checked ? RegexOptions.None : RegexOptions.IgnoreCase);
        }

        private static string WzorzecZnaki(string wzor)
        {
            return "^" + Regex.Escape(wzor).Replace("\\?", ".").Replace("\\*", ".*") + "$";
        }

        public static string TylkoCyfry(string str)
        {
            return new string(Array.FindAll<char>(str.ToCharArray(), (c => char.IsDigit(c))));
        }

        private string UsunPrzecinek(string str)
        {
            throw new NotImplementedException();
        }

        private bool IsNumeric(string str)
        {
            throw new NotImplementedException();
        }

        private int ModString(string liczba, int mod)
        {
            throw new NotImplementedException();
        }

        private string KontoIBAN(string tekst)
        {
            throw new NotImplementedException();
        }

        private string PoleTag(string tekst, string tag, string[] tagi)
        {
            throw new NotImplementedException();
        }

        private string PoleTagSeparator(string tekst, string tag, string separator)
        {
            throw new NotImplementedException();
        }

        private string Mazovia(string str)
        {
            throw new NotImplementedException();
        }

        private int GridIdzDo(string tekst, int kolumna, int start, bool zaznacz)
        {
            throw new NotImplementedException();
        }

        private void WartoscSortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void ColorRow(DataGridView dgv)
        {
            throw new NotImplementedException();
        }

        private void FreezeBand(DataGridViewBand band)
        {
            band.Frozen = true;
        }

        private void comboBoxWBRodzaj_KeyUp(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

    }
}
