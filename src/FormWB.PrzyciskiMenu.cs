/*
 * Handles the form's button and menu clicks, most of which read or rewrite cells of dataGridViewWB
 * row by row. In those grid handlers, column 0 holds a date and columns 1 and 2 hold numbers that
 * get summed. Column 3 holds text that is copied into descriptions, and column 5 holds the
 * description that most handlers rewrite in place. Many menu items only set
 * comboBoxWBRodzaj.SelectedIndex, while the account handlers keep listBankiRachunki,
 * dataGridViewWBKonta and a "WB-Rachunki.par" file in step. Several actions are gated first by
 * SQLFKOpen, Aktywacja or the text of lbAktywnaFirma, and rows marked red or selected by the VAT
 * checks are what buttonWBWytnijZaznaczone later removes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.Security.AccessControl;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Security.Cryptography;
using System.Drawing;
using ExcelLibrary;

namespace WB
{
    public partial class FormWB : Form
    {
        /// <summary>
        /// Runs the install routine only after two gates: a database login (SQLFKOpen) and a
        /// nonzero Aktywacja, which buttonAkt sets to 1. Each failed gate shows a warning and
        /// returns before anything else happens.
        /// </summary>
        void buttonSQLBelbefenWaluta_Click(object sender, EventArgs e)
        {
            if (SQLFKOpen == false)
            {
                MessageBox.Show("Zaloguj się do bazy w zakładce FK Kontrahenci", "UWAGA");
                return;
            }

            if (Aktywacja == 0)
            {
                MessageBox.Show("Tylko dla wykupionej licencji", "UWAGA");
                return;
            }
            InstalujVideotelWaluta();
        }

        /// <summary>
        /// Shows the live character count of the IBAN box with spaces included, so 26 digits
        /// entered with two spaces read as 28.
        /// </summary>
        private void textBoxIBAN_TextChanged(object sender, EventArgs e)
        {
            lbISBNDl.Text = textBoxIBAN.Text.Length.ToString();
        }

        private void buttonKsiegowanieCzytaj_Click(object sender, EventArgs e)
        {
            CzytajKsiegowania();
        }

        private void buttonKsiegowanieGeneruj_Click(object sender, EventArgs e)
        {
            GenerujKsiegowania();
        }

        private void buttonKodowanieWykryj_Click(object sender, EventArgs e)
        {
        }

        private void buttonCzytajKarta_Click(object sender, EventArgs e)
        {
            CzytajTransakcjeKarta();
        }

        /// <summary>
        /// Saves the card grid through CSV_ZAPISZ under the given file name prefix. An empty grid
        /// stops with an error message before anything is written.
        /// </summary>
        private void buttonWBKartyZapisz_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string PlikCSV = "";

            if (dataGridViewKarty.Rows.Count < 1)
            {
                MessageBox.Show("Błąd. Brak danych do zapisu.", "Błąd");
                return;
            }

            PlikCSV = "Zestawienie kart rozliczeniowych ";
            CSV_ZAPISZ(PlikCSV, dataGridViewKarty, true, 2);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Removes every row that is selected or has a red background, the marks that
        /// buttonCitySprawdz and Zaznacz leave, then recomputes the totals from the rows that
        /// remain.
        /// </summary>
        private void buttonWBWytnijZaznaczone_Click(object sender, EventArgs e)
        {
            // Rows are gathered first and removed in a second loop because removing from
            // dataGridViewWB.Rows while enumerating it would break the enumeration.
            var rowsToRemove = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in dataGridViewWB.Rows)
            {
                if (dataGridViewWB.SelectedRows.Contains(row) || row.DefaultCellStyle.BackColor == Color.Red)
                {
                    rowsToRemove.Add(row);
                }
            }

            foreach (DataGridViewRow row2remove in rowsToRemove)
            {
                dataGridViewWB.Rows.Remove(row2remove);
            }

            double suma_wp = 0;
            double suma_wy = 0;
            // Totals are rebuilt from scratch over the remaining rows, so they match the grid
            // after the removal rather than being adjusted by the removed amounts.
            foreach (DataGridViewRow row2calc in dataGridViewWB.Rows)
            {
                suma_wp += GetDouble(row2calc.Cells[1].Value.ToString(), 0);
                suma_wy += GetDouble(row2calc.Cells[2].Value.ToString(), 0);
            }

            // The Icelandic culture formats with a dot as the thousands separator and a comma as
            // the decimal mark, so 1234.5 shows as "1.234,50". The balance adds the two sums as
            // they are, e.g. 500 and -200 give 300.
            textBoxWBSumaWy.Text = suma_wy.ToString("N", new CultureInfo("is-IS"));
            textBoxWBSumaWp.Text = suma_wp.ToString("N", new CultureInfo("is-IS"));
            textBoxWBSaldo.Text = (suma_wp + suma_wy).ToString("N", new CultureInfo("is-IS"));
            lbListowaneRekordy.Text = "Ilość listowana:" + dataGridViewWB.Rows.Count.ToString();
        }

        /// <summary>
        /// Forwards to buttonRozrachunki_Click so both event wirings share one implementation.
        /// </summary>
        private void buttonRozrachunki_Click_1(object sender, EventArgs e)
        {
            buttonRozrachunki_Click(sender, e);
        }

        /// <summary>
        /// Forwards to buttonWBRozExcel_Click so both event wirings share one implementation.
        /// </summary>
        private void buttonWBRozExcel_Click_1(object sender, EventArgs e)
        {
            buttonWBRozExcel_Click(sender, e);
        }

        private void buttonOperacjeWalutaCzytaj_Click(object sender, EventArgs e)
        {
            // Loads currency operations using the query held in queryWalutaOperacje.
            loadDataOperacjeWaluta(queryWalutaOperacje);

        }

        private void buttonWBFormatCSVDodaj_Click(object sender, EventArgs e)
        {
            // WierszAktualizacji is set to -1 before the dialog opens, the same value
            // buttonRachunkiPopraw keeps when no row could be read. ShowDialog is modal, so this
            // handler waits until the dialog closes.
            FormCSVDefinicja fcsv = new FormCSVDefinicja();
            Globals.WierszAktualizacji = -1;
            fcsv.ShowDialog();
        }

        /// <summary>
        /// Prefixes each card-payment description in column 5 with the first two words of column 3.
        /// </summary>
        private void buttonPlatnoscKarta_Click(object sender, EventArgs e)
        {
            string opis = "";
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                try
                {
                    opis = dataGridViewWB[5, i].Value.ToString().ToUpper();
                    // Matching is done on the upper-cased description, so lower-case text in the
                    // cell matches too. A row whose cells throw is skipped by the empty catch and
                    // the loop goes on.
                    if (opis.IndexOf("PŁATNOŚĆ") > -1 && opis.IndexOf("KART") > -1)
                    {
                        string reszta = dataGridViewWB[3, i].Value.ToString();
                        string slowa = reszta;
                        // Finds the end of the second word: after the first word and the spaces
                        // following it are dropped, the next space in the remainder is shifted
                        // back by the removed length. Example "ABC DEF GH I": the first space is
                        // at 3 and the remainder "DEF GH I" is 8 of 12 characters. Its space is at
                        // 3, and 3+4=7 gives "ABC DEF".
                        int spacja = reszta.IndexOf(" ");
                        if (spacja > -1)
                        {
                            reszta = reszta.Remove(0, spacja + 1).TrimStart();
                            spacja = reszta.IndexOf(" ");
                            if (spacja > -1)
                                spacja += slowa.Length - reszta.Length;
                        }
                        // With a single word, or two words and no third, spacja stays -1 and the
                        // whole column 3 text is used.
                        if (spacja > -1)
                            slowa = slowa.Substring(0, spacja);
                        dataGridViewWB[5, i].Value = slowa + " " + dataGridViewWB[5, i].Value.ToString();
                    }
                }
                catch { }
            }
            dataGridViewWB.Refresh();
        }

        /// <summary>
        /// Collapses runs of spaces in descriptions with three replacement passes of widths 4, 3
        /// and 2. For example, 7 spaces become 4 after the first pass, 2 after the second and 1
        /// after the third.
        /// </summary>
        private void button2Spacje_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                try
                {
                    dataGridViewWB[5, i].Value = dataGridViewWB[5, i].Value.ToString().Replace("    ", " ");
                    dataGridViewWB[5, i].Value = dataGridViewWB[5, i].Value.ToString().Replace("   ", " ");
                    dataGridViewWB[5, i].Value = dataGridViewWB[5, i].Value.ToString().Replace("  ", " ");
                }
                catch { }
            }
            dataGridViewWB.Refresh();
        }

        /// <summary>
        /// Prefixes column 3 to descriptions containing any of the upper-case keywords tested
        /// below. Each keyword has its own try, so a failure in one test does not skip the
        /// remaining tests for that row.
        /// </summary>
        private void buttonWynagrodzenieOpis_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                try
                {
                    // Each test reads the value already changed by the tests before it, so a
                    // description containing both "WYNAGROD" and "PŁAC" gets column 3 prefixed
                    // twice.
                    if (dataGridViewWB[5, i].Value.ToString().ToUpper().IndexOf("WYNAGROD") > -1)
                        dataGridViewWB[5, i].Value = dataGridViewWB[3, i].Value.ToString() + " " + dataGridViewWB[5, i].Value.ToString();
                    if (dataGridViewWB[5, i].Value.ToString().ToUpper().IndexOf("PŁAC") > -1)
                        dataGridViewWB[5, i].Value = dataGridViewWB[3, i].Value.ToString() + " " + dataGridViewWB[5, i].Value.ToString();
                }
                catch { }

                try
                {
                    // Rows matching "POBORY" also get the literal "Wynagrodz. " placed before the
                    // column 3 text.
                    if (dataGridViewWB[5, i].Value.ToString().ToUpper().IndexOf("POBORY") > -1)
                        dataGridViewWB[5, i].Value = "Wynagrodz. " + dataGridViewWB[3, i].Value.ToString() + " " + dataGridViewWB[5, i].Value.ToString(); 
                }
                catch { }

                try
                {
                    if (dataGridViewWB[5, i].Value.ToString().ToUpper().IndexOf("DELEGAC") > -1)
                        dataGridViewWB[5, i].Value = dataGridViewWB[3, i].Value.ToString() + " " + dataGridViewWB[5, i].Value.ToString();
                }
                catch { }

                try
                {
                    if (dataGridViewWB[5, i].Value.ToString().ToUpper().IndexOf("CHOROBOW") > -1)
                        dataGridViewWB[5, i].Value = dataGridViewWB[3, i].Value.ToString() + " " + dataGridViewWB[5, i].Value.ToString();
                }
                catch { }

                try
                {
                    if (dataGridViewWB[5, i].Value.ToString().ToUpper().IndexOf("POŻYCZKA") > -1)
                        dataGridViewWB[5, i].Value = dataGridViewWB[3, i].Value.ToString() + " " + dataGridViewWB[5, i].Value.ToString();
                }
                catch { }
            }
            dataGridViewWB.Refresh();
        }

        /// <summary>
        /// For descriptions mentioning "TRANSAKCJA W OBROCIE" or "KURS", writes a rate into column
        /// Kol_Kurs and copies the row's column 0 value into the next column.
        /// </summary>
        private void buttonOpisKursTrans_Click(object sender, EventArgs e)
        {
            string opis = string.Empty;
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                try
                {

                    opis = dataGridViewWB[5, i].Value.ToString().ToUpper();
                    if (opis.IndexOf("TRANSAKCJA W OBROCIE") > -1 || opis.IndexOf("KURS") > -1)
                    {
                        // When ":O:" is present, the amount after it, with spaces and "PLN"
                        // removed, is divided by the column 2 amount with the sign flipped. For
                        // example, 430 and -100 give a rate of 4.3. A column 2 value of zero is
                        // skipped, which avoids dividing by zero.
                        int dl = opis.IndexOf(":O:");
                        if (dl > -1)
                        {
                            opis = opis.Remove(0, dl + 4).Replace(" ", "").Replace("PLN", "");
                            double kwota_ew = GetDouble(opis, 0);

                            double kurs = 0;
                            // opis is reset to the full upper-cased description here, so on this
                            // path the "EUR/PLN" check below sees the original text.
                            opis = dataGridViewWB[5, i].Value.ToString().ToUpper();
                            double kwota_tr = GetDouble(dataGridViewWB[2, i].Value.ToString(), 0);
                            if (kwota_tr != 0)
                            {
                                kurs = -kwota_ew / kwota_tr;

                                string kurs_tr = kurs.ToString();
                                if (kurs_tr.Length > 6) kurs_tr = kurs_tr.Substring(0, 6);
                                dataGridViewWB[Kol_Kurs, i].Value = kurs.ToString();
                                dataGridViewWB[Kol_Kurs+1, i].Value = dataGridViewWB[0, i].Value.ToString();
                            }
                        }

                        // Without ":O:", the number after "KURS:" is taken directly, with dots
                        // turned into commas before GetDouble. Only values above 3 are written.
                        if (dl == -1)
                        {
                            dl = opis.IndexOf("KURS:");
                            opis = opis.Remove(0, dl + 5).Replace(" ", "").Replace(".", ",");
                            double kurs = GetDouble(opis, 0);

                            if (kurs > 3)
                            {
                                dataGridViewWB[Kol_Kurs, i].Value = kurs.ToString();
                                dataGridViewWB[Kol_Kurs + 1, i].Value = dataGridViewWB[0, i].Value.ToString();
                            }
                        }
                    }

                    // On the "KURS:" path opis has already been cut down, so this search runs on
                    // the trimmed text. It stores what follows "EUR/" with spaces and "PLN"
                    // stripped, so "EUR/PLN 4,31" yields "4,31", overwriting any rate written
                    // above.
                    if (opis.IndexOf("EUR/PLN") > -1)
                    {
                        int dl = opis.IndexOf("EUR/PLN");
                        if (dl > -1)
                        {
                            dataGridViewWB[Kol_Kurs, i].Value = opis.Remove(0, dl + 4).Replace(" ", "").Replace("PLN", "");
                        }
                    }
                }
                catch { }
            }
            dataGridViewWB.Refresh();
        }

        /// <summary>
        /// Copies the editor text into column 5 of the row holding the current cell.
        /// </summary>
        private void buttonWBOpisZapisz_Click(object sender, EventArgs e)
        {
            int raw = dataGridViewWB.CurrentCell.RowIndex;
            dataGridViewWB[5, raw].Value = textBoxWBOpisTekst.Text;
        }

        /// <summary>
        /// Each of these menu items only selects an entry of comboBoxWBRodzaj by position.
        /// Positions 23, 38, 42, 54, 61, 63 and 64 are each set by more than one item. A position
        /// beyond the combo's item count makes the setter throw ArgumentOutOfRangeException.
        /// </summary>
        private void pKOBPVICsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 13;
        }

        private void pKOBPVIICsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 35;
        }

        private void pKOBPVIIICsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 41;
        }

        /// <summary>
        /// Runs ImportKont only while checkBoxKontaExcel is unchecked; when the box is checked, the
        /// click does nothing here.
        /// </summary>
        private void buttonImportKont_Click(object sender, EventArgs e)
        {
            if (checkBoxKontaExcel.Checked == false)
                ImportKont();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            loadKontaZdublowane();
        }

        private void buttonKontaIDKontrahenta_Click(object sender, EventArgs e)
        {
            loadKontaIDKontrahenta();
        }

        private void buttonKontaInsert_Click(object sender, EventArgs e)
        {
            KontaINSERT();
        }

        /// <summary>
        /// Applies the same login and Aktywacja gates as the currency handler above before running
        /// the settlement install routine.
        /// </summary>
        private void buttonBelbefenRozrachunek_Click(object sender, EventArgs e)
        {
            if (SQLFKOpen == false)
            {
                MessageBox.Show("Zaloguj się do bazy w zakładce FK Kontrahenci", "UWAGA");
                return;
            }

            if (Aktywacja == 0)
            {
                MessageBox.Show("Tylko dla wykupionej licencji", "UWAGA");
                return;
            }
            InstalujVideotelRozrachunek();
        }

        private void aliorCsvIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 31;
        }

        private void aliorCsvIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 43;
        }

        private void bZWBKICsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 23;
        }

        private void bZWBKXmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 42;
        }

        private void bZWBKIICsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 29;
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 23;
        }

        private void bZWBKListaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 38;
        }

        private void pekao24TxtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 23;
        }

        private void iNGICsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 15;
        }

        private void iNGXmlWalutaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 22;
        }

        private void iNGIICsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 37;
        }

        private void mT940ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 0;
        }

        private void mT940ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 2;
        }

        private void mT940ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 21;
        }

        private void raifeissenICsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 9;
        }

        private void mBankICsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 6;
        }

        private void mBankIiCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 36;
        }

        private void iDEABankICSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 19;
        }

        private void iDEABankICsvToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 34;
        }

        /// <summary>
        /// Searches forward from the row after the current one, in column 1, or in column 2 when
        /// the NIP option is checked. Both sides are upper-cased, so the match ignores case.
        /// </summary>
        private void buttonFirmaSzukaj_Click(object sender, EventArgs e)
        {
            string str_search = textBoxFirmaNazwa.Text.ToUpper();
            int index = dataGridViewWBFKFirmy.CurrentCell.RowIndex;
            int coll = 1;
            if (radioButtonNIP.Checked == true) coll = 2;

            // The search stops at the first hit and does not wrap, so pressing again continues
            // from the row just found; with no hit the selection stays where it was. An empty
            // search text matches the very next row, since IndexOf("") is 0.
            for (int i = index + 1; i < dataGridViewWBFKFirmy.Rows.Count; i++)
            {
                if (dataGridViewWBFKFirmy[coll, i].Value.ToString().ToUpper().IndexOf(str_search) > -1)
                {
                    dataGridViewWBFKFirmy.Rows[i].Selected = true;
                    dataGridViewWBFKFirmy.CurrentCell = dataGridViewWBFKFirmy.Rows[i].Cells[0];
                    dataGridViewWBFKFirmy.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Packs the current account row into RachunkiFirmowePopraw as '#'-terminated cell texts
        /// and passes its index through Globals.WierszAktualizacji. It then shows the editor
        /// modally and reloads the account list.
        /// </summary>
        private void buttonRachunkiPopraw_Click(object sender, EventArgs e)
        {
            // Stays -1 when there is no current cell, because the exception jumps past the
            // assignment of the row index.
            Globals.WierszAktualizacji = -1;
            try
            {
                RachunkiFirmowePopraw = string.Empty;
                int row = dataGridViewWBKonta.CurrentCell.RowIndex;
                // The last two columns are left out, so three data columns give "A#B#C#". A cell
                // whose value throws is skipped along with its '#', which shifts later fields one
                // position.
                for (int j = 0; j < dataGridViewWBKonta.ColumnCount - 2; j++)
                {
                    try
                    {
                        RachunkiFirmowePopraw = RachunkiFirmowePopraw + dataGridViewWBKonta[j, row].Value.ToString() + "#"; 
                    }
                    catch { }
                }
                Globals.WierszAktualizacji = row;
            }
            catch { }
            FormRachunkiFirmowe rf = new FormRachunkiFirmowe();
            rf.ShowDialog();
            loadRachunki();
        }

        private void gETINSKIERNIEWICEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 27;
        }

        private void skierniewiceXMLIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 30;
        }

        /// <summary>
        /// For descriptions containing "/VAT/" in any case, moves the text before "/INV/", or else
        /// "/IDC/", to the end and drops the five-character marker. For example,
        /// "/VAT/23,00/INV/FV12" becomes "FV12 /VAT/23,00". The marker search is case-sensitive,
        /// unlike the "/VAT/" test.
        /// </summary>
        private void buttonVATZmienOpis_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                try
                {
                    if (dataGridViewWB[5, i].Value.ToString().ToUpper().IndexOf("/VAT/") > -1)
                    {
                        int index = dataGridViewWB[5, i].Value.ToString().IndexOf("/INV/");
                        if (index == -1) index = dataGridViewWB[5, i].Value.ToString().IndexOf("/IDC/");

                        if (index > -1)
                        {
                            string opis_inv = dataGridViewWB[5, i].Value.ToString().Substring(0, index);
                            dataGridViewWB[5, i].Value = dataGridViewWB[5, i].Value.ToString().Remove(0, index+5) + " " + opis_inv;
                        }
                    }
                }
                catch { }
            }
        }

        private void cSVWerIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 48;
        }

        private void cSVWerIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 49;
        }

        private void buttonOtworzPlik_Click(object sender, EventArgs e)
        {
            CzytaJPlikKonwersja();
        }

        private void buttonZapiszKonwerter_Click(object sender, EventArgs e)
        {
            KonwerterZapisz();
        }

        private void bREBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 11;
        }

        private void creditAgricolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 14;
        }

        private void creditAgricolIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 39;
        }

        private void creditAgricolIIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 51;
        }

        private void buttonLanmerioCzytaj_Click(object sender, EventArgs e)
        {
            Auchan();
        }

        private void pKOBPVIVCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 38;
        }

        private void pKOBPVVICsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 52;
        }

        /// <summary>
        /// ila comes from numericUpDownNazwaKontrDl. Column 3 texts shorter than 3 characters are
        /// skipped, and longer ones are cut to ila characters, e.g. with 10, "ABCDEFGHIJKL" becomes
        /// "ABCDEFGHIJ".
        /// </summary>
        private void buttonNazwaKontrahentWstaw_Click(object sender, EventArgs e)
        {
            int ila = (int)GetDouble(numericUpDownNazwaKontrDl.Value.ToString(), 0);
            string nazwa = string.Empty;
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                try
                {
                    nazwa = dataGridViewWB[3, i].Value.ToString();
                    if (nazwa.Length < 3) continue;
                    if (nazwa.Length > ila)
                        nazwa = nazwa.Substring(0, ila);
                    // The start option gives "name. description"; otherwise the result is
                    // "description name".
                    if (radioButtonPoczatek.Checked == true)
                        dataGridViewWB[5, i].Value = nazwa + ". " + dataGridViewWB[5, i].Value.ToString();
                    else
                        dataGridViewWB[5, i].Value = dataGridViewWB[5, i].Value.ToString() + " " + nazwa;
                }
                catch { }
            }
        }

        /// <summary>
        /// Deletes the selected account rows from both listBankiRachunki and the grid, then
        /// rewrites the parameter file and reloads the list.
        /// </summary>
        private void buttonRachunekUsun_Click(object sender, EventArgs e)
        {
            var rowsToRemove = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in dataGridViewWBKonta.Rows)
            {
                if (dataGridViewWBKonta.SelectedRows.Contains(row))
                {
                    rowsToRemove.Add(row);
                }
            }

            foreach (DataGridViewRow row2remove in rowsToRemove)
            {
                // Index is read before the grid row goes, and after each grid removal the later
                // rows renumber just as the list entries shift. List and grid positions therefore
                // stay aligned, as long as they started aligned.
                listBankiRachunki.RemoveAt(row2remove.Index);
                dataGridViewWBKonta.Rows.Remove(row2remove);
            }
            // The path is the user's Personal folder plus Globals.FolderWB. The file gets one list
            // entry per line and its previous content is replaced.
            File.WriteAllLines(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Globals.FolderWB + "WB-Rachunki.par", listBankiRachunki);
            loadRachunki();
        }

        /// <summary>
        /// Fills the account details from the list entry at the combo's index, split on '#'. Field
        /// 1 is the account number, 2 the bank name, 3 and 4 combo texts, 5 the import folder and 6
        /// the file type.
        /// </summary>
        private void comboBoxRachunkiFirmowe_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int index = comboBoxRachunkiFirmowe.SelectedIndex;
                if (index > -1 && listBankiRachunki.Count > 0)
                {
                    // The combo index is used directly as the list index, so the combo must show
                    // entries in the same order as listBankiRachunki.
                    string[] tab = listBankiRachunki[index].Split('#');
                    textBoxRachunekFirmy.Text = tab[1];
                    textBoxNazwaBank.Text = tab[2];
                    // The inner try keeps the account number and bank name set even when the entry
                    // lacks later fields. Assignments after that run in order until the first
                    // missing field.
                    try
                    {
                        comboBoxWBRodzaj.SelectedIndex = PozycjaComboBox(comboBoxWBRodzaj, tab[3]);
                        comboBoxWBKodowanieLiter.SelectedIndex = PozycjaComboBox(comboBoxWBKodowanieLiter, tab[4]);
                        comboBoxWBRodzaj.Refresh();
                        comboBoxWBKodowanieLiter.Refresh();
                        TypPlikuWB = tab[6];
                        FolderImportu = tab[5];

                    }
                    catch { }
                }
            }
            catch { }
        }

        private void excelPKOBPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 54;  
        }

        private void pKOBPExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 54;
        }

        private void santanderXmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 42;
        }

        private void iNGXmlWalutaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 24;
        }

        private void mBankDATToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 55;
        }

        private void mBankCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 56;
        }

        private void vWBankVOLKSWAGENToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 46;
        }

        private void pKOBPVVICsvToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 58;
        }

        /// <summary>
        /// Runs SprawdzWersje only when lbAktywnaFirma does not contain "Nie"; otherwise it asks
        /// the user to log in to a company.
        /// </summary>
        private void buttonFakirCzytaj_Click(object sender, EventArgs e)
        {
            if (lbAktywnaFirma.Text.IndexOf("Nie") == -1)
            {
                SprawdzWersje();
                return;
            }
            MessageBox.Show("Zaloguj się do firmy", "UWAGA");
        }

        private void comboBoxRachunkiFirmowe_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks red and selects each row whose description contains "/VAT/" and the longer of the
        /// column 1 and column 2 texts; buttonWBWytnijZaznaczone later removes these marked rows.
        /// If both texts are empty, every "/VAT/" row matches, as IndexOf("") is 0.
        /// </summary>
        private void buttonCitySprawdz_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
            {
                String odbiorca1 = dataGridViewWB[1, i].Value.ToString();
                String odbiorca2 = dataGridViewWB[2, i].Value.ToString();
                if (odbiorca1.Length > odbiorca2.Length) odbiorca2 = odbiorca1;
                if (dataGridViewWB[5, i].Value.ToString().IndexOf("/VAT/") > -1 && dataGridViewWB[5, i].Value.ToString().IndexOf(odbiorca2) > -1)
                {
                    dataGridViewWB.Rows[i].Selected = true;
                    dataGridViewWB.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                }
            }
        }

        private void excelMBankWalutaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 40;
        }

        private void mT940MBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 59;
        }

        private void milleniumCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 60;
        }

        /// <summary>
        /// Compares the pattern row with each later row whose space-free description equals
        /// OpisWzor and contains "/VAT"; the amounts decide which of the two gets marked.
        /// </summary>
        public void Zaznacz(int row, string OpisWzor, double WplywWzor, double WyplywWzor)
        {
            for (int i = row + 1; i < dataGridViewWB.Rows.Count; i++)
            {
                string myOpis = dataGridViewWB[5, i].Value.ToString().Replace(" ", "");
                if (myOpis.IndexOf("/VAT") > -1 && OpisWzor == myOpis)
                {
                    double myWpl = GetDouble(dataGridViewWB[1, i].Value.ToString(), 0);
                    double myWyp = GetDouble(dataGridViewWB[2, i].Value.ToString(), 0);
                    // With a nonzero column 1 value, the row with the smaller inflow turns red: a
                    // pattern of 100 against a match of 120 marks the pattern row, and a tie marks
                    // the later row. Otherwise rows are selected instead of coloured: the pattern
                    // row when WyplywWzor exceeds the match's column 2 value, else the match.
                    if (myWpl != 0)
                    {
                        if (WplywWzor < myWpl) dataGridViewWB.Rows[row].DefaultCellStyle.BackColor = Color.Red;
                        else dataGridViewWB.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    } else
                    {
                        if (WyplywWzor > myWyp) dataGridViewWB.Rows[row].Selected = true;
                        else dataGridViewWB.Rows[i].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Calls Zaznacz for every row whose space-free description contains "/VAT". Each pair of
        /// equal descriptions is compared once, from its earlier row, and groups of three or more
        /// are compared pair by pair.
        /// </summary>
        private void buttonZaznaczVAT_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
            {
                String spr = dataGridViewWB[5, i].Value.ToString().Replace(" ", "");
                if (spr.IndexOf("/VAT") > -1)
                {
                    double wplw = GetDouble(dataGridViewWB[1, i].Value.ToString(), 0);
                    double wply = GetDouble(dataGridViewWB[2, i].Value.ToString(), 0);
                    Zaznacz(i, spr, wplw, wply);
                }
                
            }
        }

        private void buttonWBStored_Click(object sender, EventArgs e)
        {
            RunStoredProc();
        }

        private void mBankIVLorvevexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 62;
        }

        private void pKOBPXmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 63;
        }

        private void pKOBPXmlToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 63;
        }

        private void excelSantanderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 64;
        }

        private void excelSantanderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 64;
        }

        /// <summary>
        /// Looks for an archive named after today's date as yyyyMMdd.7z under C:\FlatBL\ before
        /// running sprawdzBL.
        /// </summary>
        private void buttonBLSprawdz_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            DateTime d = DateTime.Now;
            string rok_miesiac_dzien = d.ToString("yyyyMMdd");

            string file = "C:\\FlatBL\\" + string.Format("{0}.7z", rok_miesiac_dzien);
            // When the file is missing, Yes continues and No returns. This handler only ever sets
            // PlikPlaski to true, so once a file has been found the flag stays true for later
            // clicks.
            if (File.Exists(file) == false)
            {
                var dialog = MessageBox.Show("Brak pliku z danymi białej listy. Czy pobrać?", "Uwaga!!", MessageBoxButtons.YesNo);
                if (dialog == DialogResult.Yes)
                {
                }
                else if (dialog == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                PlikPlaski = true;
                lbFlat.Text = file;
            }

            // The internet check is skipped when the archive is in use; without the archive and
            // without a connection, the user may still choose to continue.
            if (PlikPlaski == false && CheckForInternetConnection() == false)
            {
                var dialog = MessageBox.Show("Brak dostępu do internetu. Czy pracujesz na ostatnio pobranym pliku?", "Uwaga!!", MessageBoxButtons.YesNo);
                if (dialog == DialogResult.Yes)
                {
                }
                else if (dialog == DialogResult.No)
                {
                    return;
                }
            }
            sprawdzBL();
            this.Cursor = Cursors.Default;
        }

        private void vWbankXmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 61;
        }

        private void vWBankXmlToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 61;
        }

        private void ideaBankIICSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 65;
        }

        /// <summary>
        /// Sets Aktywacja to 1 when the entered text is longer than five characters and its first
        /// and sixth characters equal H1 and H2. The length test keeps Substring(5, 1) in range,
        /// and nothing here resets Aktywacja.
        /// </summary>
        private void buttonAkt_Click(object sender, EventArgs e)
        {
            if (textBoxAktyw.Text.Length > 5 && textBoxAktyw.Text.Substring(0, 1) == H1 && textBoxAktyw.Text.Substring(5, 1) == H2)
            {
                Aktywacja = 1;
            }
        }

        /// <summary>
        /// Clears DataDni, OperacjaDni and DataOperacji before the modal FormDaty runs, so values
        /// left from an earlier use cannot trigger a change. What these fields hold after the
        /// dialog closes picks the action.
        /// </summary>
        private void buttonWBDaty_Click(object sender, EventArgs e)
        {
            DataDni = 0;
            OperacjaDni = 0;
            DataOperacji = "";
            FormDaty frmd = new FormDaty();
            frmd.ShowDialog();
            // OperacjaDni 1 writes DataOperacji into every column 0 cell. OperacjaDni 2 shifts
            // each parsed date by DataDni days and rewrites it as yyyy-MM-dd, so -3 moves every
            // row three days earlier. Any other value changes nothing.
            if (OperacjaDni == 1)
            {
                for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
                {
                    dataGridViewWB[0, i].Value = DataOperacji;
                }
            }
            if (OperacjaDni == 2)
            {
                for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
                {
                    DateTime data = DateTime.Parse(dataGridViewWB[0, i].Value.ToString());
                    data = data.AddDays(DataDni);
                    dataGridViewWB[0, i].Value = data.ToString("yyyy-MM-dd");
                }
            }
            dataGridViewWB.Refresh();
        }

        /// <summary>
        /// AktywacjaPrestiz becomes 1 only when checkBoxFL is checked and Aktywacja is nonzero, and
        /// this handler never clears it.
        /// </summary>
        private void buttonBLKontrola_Click(object sender, EventArgs e)
        {
            if (checkBoxFL.Checked && Aktywacja != 0) AktywacjaPrestiz = 1;
            if (CheckForInternetConnection() == false)
            {
                var dialog = MessageBox.Show("Brak dostępu do internetu. Czy pracujesz na ostatnio pobranym pliku?", "Uwaga!!", MessageBoxButtons.YesNo);
                if (dialog == DialogResult.Yes)
                {
                }
                else if (dialog == DialogResult.No)
                {
                    return;
                }
            }

            // The wait form is shown and Application.DoEvents lets it paint before the long
            // synchronous sprawdzBLRachunki call. Leaving the using block disposes the form.
            using (FormMsWait WaitScreen = new FormMsWait())
            {
                this.Cursor = Cursors.WaitCursor;
                WaitScreen.Show();
                Application.DoEvents();
                sprawdzBLRachunki();
                this.Cursor = Cursors.Default;
            }
        }

        private void buttonBLZaiszCSV_Click(object sender, EventArgs e)
        {
        }

        private void faktoringINGExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 67;
        }

        private void pKOBPCsvVIIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 69;
        }

        /// <summary>
        /// Needs a database login and a company label without "Nie". SprawdzWersje runs before
        /// GenerujPozycjeWBMag, and either failed check returns without generating anything.
        /// </summary>
        private void buttonMAGPlatnosci_Click(object sender, EventArgs e)
        {
            if (SQLFKOpen == false)
            {
                MessageBox.Show("Proszę zalogować się do firmy", "UWAGA");
                return;
            }

            if (lbAktywnaFirma.Text.IndexOf("Nie") == -1)
            {
                SprawdzWersje();
            }
            else
            {
                MessageBox.Show("Zaloguj się do firmy", "UWAGA");
                return;
            }

            GenerujPozycjeWBMag(sender, e);
        }

        private void bSBrodnicaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 70;

        }

        /// <summary>
        /// The button is disabled after one run, and nothing in this handler enables it again.
        /// </summary>
        private void buttonRozrachGeneruj_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            RozrachunekGeneruj();
            this.Cursor = Cursors.Default;
            buttonRozrachGeneruj.Enabled = false;
        }

    }
}
