/*
 * Drives the bank statement grid of the WB tab. The menu handlers pick a statement format by its
 * index in comboBoxWBRodzaj. czytajWBGrid turns each '!'-separated record of listWB into a grid
 * row, keeps the rows that pass the tab's filters and totals the in and out columns. WzorzecOpisu
 * and WzorzecZnaki build the patterns used both by that filter and by GridIdzDo's search. Smaller
 * helpers cut fields out of tagged bank text, pull a 26-digit account, compute a remainder digit
 * by digit and swap code page 437 characters for Polish letters. The sort handler, the row shading
 * and the format combo's type-ahead work on the grids and on the two type-ahead fields only.
 */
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
        /// <summary>
        /// Static, so one value is shared by every FormWB instance.
        /// </summary>
        public static bool RezygnujForma;

        /// <summary>
        /// Each menu entry picks a format by its position in comboBoxWBRodzaj's items.
        /// ZapiszUstawienia stores that same number as the first settings field, so inserting or
        /// moving an item changes what these entries and the saved settings select.
        /// </summary>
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
                // The grid is rebuilt from listWB on every call, so rows put straight into it, as
                // GenerujPozycjeWBMag does, are replaced here.
                dataGridViewWB.Rows.Clear();
                // The contractor list (field 3) and the company-account list (field 10) are filled
                // only while empty, so they keep the values of the first listWB they saw. Records
                // with too few fields add nothing rather than a blank item.
                if (comboBoxWBKontrahenci.Items.Count == 0)
                    foreach (string rekord in listWB)
                        if (rekord.Split('!').Length > 3 && !comboBoxWBKontrahenci.Items.Contains(rekord.Split('!')[3]))
                            comboBoxWBKontrahenci.Items.Add(rekord.Split('!')[3]);
                if (comboBoxWBRachunekFirmy.Items.Count == 0)
                    foreach (string rekord in listWB)
                        if (rekord.Split('!').Length > 10 && !comboBoxWBRachunekFirmy.Items.Contains(rekord.Split('!')[10]))
                            comboBoxWBRachunekFirmy.Items.Add(rekord.Split('!')[10]);

                // The column the description pattern is tested on is 5 by default, or 7, 3 or 4
                // for the address, contractor or account option. If several are checked the last
                // test wins: account over contractor over address.
                int kolumna = 5;
                if (radioButtonWBFiltrAdres.Checked) kolumna = 7;
                if (radioButtonWBFiltrKontrahent.Checked) kolumna = 3;
                if (radioButtonWBFiltrRachunek.Checked) kolumna = 4;
                // Both patterns are built before the loop, so a bad regular expression throws
                // before any row is added and reaches the ArgumentException handler with an empty
                // grid.
                Regex wzorzec = checkBoxWBFIiltrWzorzec.Checked && textBoxFiltrOpis.Text.Length > 0 ? WzorzecOpisu() : null;
                // Only digits and the two wildcards of the typed account are kept, and the result
                // is matched against the row's account reduced to digits, so spaces and letters on
                // either side don't count. For example, typed "12 34*" becomes ^1234.*$ and
                // matches a cell "12 34 567" through its digits 1234567.
                Regex rachunek = checkBoxWBFiltrRachunek.Checked && textBoxFiltrRachunek.Text.Length > 0
                    ? new Regex(WzorzecZnaki(new string(Array.FindAll<char>(textBoxFiltrRachunek.Text.ToCharArray(), (c => char.IsDigit(c) || c == '?' || c == '*')))))
                    : null;
                double kwotaOd = GetDouble(textBoxKwotaOd.Text, 0);
                double kwotaDo = GetDouble(textBoxKwotaDo.Text, 0);
                string[] formatyDat = { "yyyy-MM-dd", "dd-MM-yyyy", "yyyyMMdd", "yy-MM-dd" };

                foreach (string rekord in listWB)
                {
                    string[] pole = rekord.Split('!');
                    // Every row gets exactly one value per grid column: missing fields become ""
                    // and fields beyond ColumnCount are dropped, so the string casts below never
                    // meet null.
                    object[] wiersz = new object[dataGridViewWB.ColumnCount];
                    for (int i = 0; i < wiersz.Length; i++)
                        wiersz[i] = i < pole.Length ? pole[i] : "";
                    // The net amount adds field 1 (in) and field 2 (out, written negative by
                    // GenerujPozycjeWBMag), so its sign tells a receipt from a payment for the
                    // operation filter.
                    double kwota = GetDouble(pole.Length > 1 ? pole[1] : "", 0) + GetDouble(pole.Length > 2 ? pole[2] : "", 0);

                    // A selected item filters by exact text; SelectedIndex -1 means no filter.
                    if (comboBoxWBKontrahenci.SelectedIndex > -1 && (string)wiersz[3] != comboBoxWBKontrahenci.Text) continue;
                    if (comboBoxWBRachunekFirmy.SelectedIndex > -1 && (string)wiersz[10] != comboBoxWBRachunekFirmy.Text) continue;
                    if (rachunek != null && !rachunek.IsMatch(TylkoCyfry((string)wiersz[4]))) continue;
                    // Index 1 keeps only rows with a positive net and index 2 only rows with a
                    // negative net; a zero-amount row survives only when neither is chosen.
                    if (comboBoxWBOperacje.SelectedIndex == 1 && kwota <= 0) continue;
                    if (comboBoxWBOperacje.SelectedIndex == 2 && kwota >= 0) continue;
                    // The amount range compares absolute values, so a lower bound of 100 keeps
                    // both +150 and -150.
                    if (checkBoxWBFiltrKwotyOd.Checked && Math.Abs(kwota) < kwotaOd) continue;
                    if (checkBoxWBFiltrKwotyDo.Checked && Math.Abs(kwota) > kwotaDo) continue;
                    DateTime data;
                    // Dots and slashes become dashes first, so a dd.MM.yyyy value matches the
                    // second format. A date in none of the four formats skips both date tests, and
                    // the row stays.
                    if (DateTime.TryParseExact(((string)wiersz[0]).Trim().Replace(".", "-").Replace("/", "-"), formatyDat, CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
                    {
                        if (checkBoxWBFiltrDatOd.Checked && data < dateTimePickerWBDataOd.Value.Date) continue;
                        if (checkBoxWBFiltrDatDo.Checked && data > dateTimePickerWBFiltrDatDo.Value.Date) continue;
                    }
                    // The description pattern is tested last, on the chosen column. IsMatch
                    // searches the whole cell, so in plain mode the text matches anywhere in it.
                    if (wzorzec != null && !wzorzec.IsMatch((string)wiersz[kolumna])) continue;
                    dataGridViewWB.Rows.Add(wiersz);
                }
            }
            catch (ArgumentException)
            {
                // The totals below still run and reflect whatever rows the grid holds.
                MessageBox.Show("Błąd. Niepoprawny wzorzec filtra.", "Błąd");
            }

            // The sums come from the rows shown, not from listWB, so they follow the filters. The
            // balance adds the two sums, which gives the net when outflows are negative, as
            // GenerujPozycjeWBMag writes them.
            double wplywy = 0;
            double wyplywy = 0;
            foreach (DataGridViewRow r in dataGridViewWB.Rows)
            {
                wplywy = wplywy + GetDouble(r.Cells[1].Value.ToString(), 0.0);
                wyplywy = wyplywy + GetDouble(r.Cells[2].Value.ToString(), 0.0);
            }
            // A fixed culture keeps the number separators the same on every machine.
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
            // Plain mode escapes every metacharacter and so searches for the literal text.
            // Wildcard mode anchors the pattern to the whole value. With neither mode the text is
            // taken as a regular expression and may throw ArgumentException, which both callers
            // catch.
            string wzor = textBoxFiltrOpis.Text;
            if (radioButtonWBMetodaProsta.Checked) wzor = Regex.Escape(wzor);
            if (radioButtonWBMetodaZnaki.Checked) wzor = WzorzecZnaki(wzor);
            return new Regex(wzor, checkBoxWBFiltrLitery.Checked ? RegexOptions.None : RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Escapes the text first, then turns the escaped ? and * back into . and .*, so every
        /// other character stays literal. For example, "A?B*" becomes ^A.B.*$, which matches "AXB"
        /// and "AXB123" but not "ZAXB".
        /// </summary>
        private static string WzorzecZnaki(string wzor)
        {
            return "^" + Regex.Escape(wzor).Replace("\\?", ".").Replace("\\*", ".*") + "$";
        }

        /// <summary>
        /// Keeps, in order, only the characters char.IsDigit accepts; a string without digits gives
        /// "", and str must not be null.
        /// </summary>
        public static string TylkoCyfry(string str)
        {
            return new string(Array.FindAll<char>(str.ToCharArray(), (c => char.IsDigit(c))));
        }

        /// <summary>
        /// For example, a,"1,5",b becomes a,"15",b. The quote characters themselves are kept, and
        /// an unclosed quote drops every comma after it.
        /// </summary>
        private string UsunPrzecinek(string str)
        {
            // Commas inside double quotes are dropped, the others stay as separators.
            StringBuilder wynik = new StringBuilder();
            bool cudzyslow = false;
            foreach (char c in str)
            {
                if (c == '"')
                    cudzyslow = !cudzyslow;
                if (c == ',' && cudzyslow)
                    continue;
                wynik.Append(c);
            }
            return wynik.ToString();
        }

        /// <summary>
        /// True only for a non-empty string made wholly of digits, so "" and "12a" both give false.
        /// </summary>
        private bool IsNumeric(string str)
        {
            return str.Length > 0 && TylkoCyfry(str).Length == str.Length;
        }

        /// <summary>
        /// Takes the remainder of a decimal number given as text, one digit at a time, so numbers
        /// far beyond int range, such as a 26-digit account, still work. For example, "1234" mod 97
        /// runs 1, 12, 123%97=26, 264%97=70. The text must hold only the digits '0' to '9'.
        /// </summary>
        private int ModString(string liczba, int mod)
        {
            int reszta = 0;
            foreach (char c in liczba)
                reszta = (reszta * 10 + (c - '0')) % mod;
            return reszta;
        }

        /// <summary>
        /// Returns the first run of 26 consecutive digits anywhere in the text, or the first 26
        /// digits of a longer run. An account written with spaces doesn't match, and no match gives
        /// "".
        /// </summary>
        private string KontoIBAN(string tekst)
        {
            Match konto = Regex.Match(tekst, "[0-9]{26}");
            return konto.Success ? konto.Value : "";
        }

        /// <summary>
        /// Returns the value after the first occurrence of tag, cut before the earliest end tag,
        /// because each cut shortens the text the next end tag is searched in. For example,
        /// "~20abc~30def~32g" with tag "~20" and tagi {"~32","~30"} gives "abc". A missing tag
        /// gives "", and no end tag keeps the rest of the text.
        /// </summary>
        private string PoleTag(string tekst, string tag, string[] tagi)
        {
            int poczatek = tekst.IndexOf(tag);
            if (poczatek == -1)
                return "";
            string pole = tekst.Remove(0, poczatek + tag.Length);
            foreach (string t in tagi)
            {
                int koniec = pole.IndexOf(t);
                if (koniec > -1)
                    pole = pole.Substring(0, koniec);
            }
            return pole;
        }

        /// <summary>
        /// The tag counts only right after the separator, and the value runs to the next separator.
        /// For example, "|A1|B2|C3" with separator "|" gives "2" for tag "B" and "3" for tag "C",
        /// the last field having no closing separator. An empty separator searches for the bare tag
        /// and returns everything after it.
        /// </summary>
        private string PoleTagSeparator(string tekst, string tag, string separator)
        {
            int poczatek = tekst.IndexOf(separator + tag);
            if (poczatek == -1)
                return "";
            string pole = tekst.Remove(0, poczatek + separator.Length + tag.Length);
            int koniec = separator.Length > 0 ? pole.IndexOf(separator) : -1;
            return koniec > -1 ? pole.Substring(0, koniec) : pole;
        }

        /// <summary>
        /// The replacement runs over the whole string, one character pair per index, so bajty and
        /// litery must stay the same length and in the same order. Characters not in the table pass
        /// through unchanged.
        /// </summary>
        private string Mazovia(string str)
        {
            // Mazovia's Polish letters, by byte: read as code page 437 they arrive as that page's
            // characters for the same bytes.
            byte[] bajty = { 0x86, 0x8D, 0x8F, 0x90, 0x91, 0x92, 0x95, 0x98, 0x9C, 0x9E, 0xA0, 0xA1, 0xA2, 0xA3, 0xA4, 0xA5, 0xA6, 0xA7 };
            string litery = "ąćĄĘęłĆŚŁśŹŻóÓńŃźż";
            string cp437 = Encoding.GetEncoding(437).GetString(bajty);
            StringBuilder wynik = new StringBuilder(str);
            for (int i = 0; i < bajty.Length; i++)
                wynik.Replace(cp437[i], litery[i]);
            return wynik.ToString();
        }

        /// <summary>
        /// Searches column kolumna from row start for the pattern WzorzecOpisu builds from the
        /// filter text box; tekst itself is only checked for being non-empty. Returns the row
        /// found, or -1 for empty text, a bad pattern or no match.
        /// </summary>
        private int GridIdzDo(string tekst, int kolumna, int start, bool zaznacz)
        {
            if (tekst.Length == 0)
                return -1;
            Regex wzorzec;
            try
            {
                wzorzec = WzorzecOpisu();
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Błąd. Niepoprawny wzorzec filtra.", "Błąd");
                return -1;
            }
            // Empty cells are skipped.
            for (int r = start; r < dataGridViewWB.Rows.Count; r++)
            {
                object wartosc = dataGridViewWB[kolumna, r].Value;
                if (wartosc == null || !wzorzec.IsMatch(wartosc.ToString()))
                    continue;
                // "Idź do" moves to the row alone; "Zaznacz" adds it to the rows already marked.
                if (zaznacz)
                    dataGridViewWB.Rows[r].Selected = true;
                else
                    dataGridViewWB.CurrentCell = dataGridViewWB[kolumna, r];
                // Brings the row found to the top of the visible part of the grid.
                dataGridViewWB.FirstDisplayedScrollingRowIndex = r;
                return r;
            }
            // Nothing below the start: the search goes on from the first row.
            return start > 0 ? GridIdzDo(tekst, kolumna, 0, zaznacz) : -1;
        }

        /// <summary>
        /// Handles the grid's SortCompare. Columns 1 and 2 hold receipts and payments, and column
        /// 19 holds the remaining amount SprawdzPrzelew writes. As text "950,00" would sort after
        /// "1 200,00"; by value it comes first. SortCompare fires only for grids that aren't bound
        /// to a DataSource.
        /// </summary>
        private void WartoscSortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // The amount columns sort by value, the others as text.
            string a = Convert.ToString(e.CellValue1);
            string b = Convert.ToString(e.CellValue2);
            if (e.Column.Index == 1 || e.Column.Index == 2 || e.Column.Index == 19)
                e.SortResult = GetDouble(a, 0).CompareTo(GetDouble(b, 0));
            else
                e.SortResult = string.Compare(a, b, StringComparison.CurrentCulture);
            // Handled must be set, or the grid ignores SortResult and uses its own comparison.
            e.Handled = true;
        }

        /// <summary>
        /// For example, sorted values A, A, B, C, C give plain, plain, shaded, plain, plain rows,
        /// and an unsorted grid groups by column 0. Color.Empty hands a row back to the grid's
        /// default colour.
        /// </summary>
        private void ColorRow(DataGridView dgv)
        {
            // Rows that share the value of the sorted column form a group; every other group is
            // shaded.
            int kolumna = dgv.SortedColumn == null ? 0 : dgv.SortedColumn.Index;
            bool cien = false;
            string poprzednia = null;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                string wartosc = Convert.ToString(r.Cells[kolumna].Value);
                if (r.Index > 0 && wartosc != poprzednia)
                    cien = !cien;
                poprzednia = wartosc;
                r.DefaultCellStyle.BackColor = cien ? Color.WhiteSmoke : Color.Empty;
            }
        }

        /// <summary>
        /// In a DataGridView, freezing a column also freezes every column to its left, and freezing
        /// a row also freezes every row above it.
        /// </summary>
        private void FreezeBand(DataGridViewBand band)
        {
            band.Frozen = true;
        }

        // The text typed into the format combo and the item text it was completed to, up to the
        // end of the typed part.
        string RodzajWpisane = "";
        /// <summary>
        /// Stays null until the first match, so the first keystroke takes the box text exactly as
        /// typed.
        /// </summary>
        string RodzajDopasowanie = null;

        private void comboBoxWBRodzaj_KeyUp(object sender, KeyEventArgs e)
        {
            // Type-ahead: the first format whose text holds what was typed is chosen, and the rest
            // of its text stays selected so that typing goes on.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right
                || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Home || e.KeyCode == Keys.End
                || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Enter)
                return;
            // The typed part is the text before the cursor, because the completed rest of the item
            // is selected.
            string wpisane = comboBoxWBRodzaj.Text.Substring(0, comboBoxWBRodzaj.SelectionStart);
            // After a completion the box starts with the matched item's text, so the user's own
            // text is rebuilt as RodzajWpisane plus what came after. For example, "CS" completed
            // to "XYZ CSV II"; typing "V" leaves "XYZ CSV" before the cursor, which becomes "CS" +
            // "V" = "CSV".
            if (RodzajDopasowanie != null && wpisane.StartsWith(RodzajDopasowanie))
                wpisane = RodzajWpisane + wpisane.Substring(RodzajDopasowanie.Length);
            // With nothing to search for, the box is left alone.
            if (wpisane.Length == 0)
                return;
            object pozycja = FindItemContaining(comboBoxWBRodzaj.Items, wpisane);
            if (pozycja == null)
                return;
            comboBoxWBRodzaj.SelectedItem = pozycja;
            // The selection starts right after the matched text inside the item. For example, "CS"
            // in "XYZ CSV II" ends at 4 + 2 = 6, which leaves "V II" selected.
            int koniec = pozycja.ToString().IndexOf(wpisane) + wpisane.Length;
            comboBoxWBRodzaj.SelectionStart = koniec;
            comboBoxWBRodzaj.SelectionLength = pozycja.ToString().Length - koniec;
            // Both values are kept for the next key, for the rebuild above.
            RodzajWpisane = wpisane;
            RodzajDopasowanie = pozycja.ToString().Substring(0, koniec);
        }

    }
}
