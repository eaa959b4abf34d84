/*
 * Event handlers for the main form cover several areas: the bank and IBAN lookup tab, the bank
 * statement grid dataGridViewWB (search, narrowing, totals, printing, CSV export, currency
 * change), the SQL connection with its firm selection, and editing the MT940 format and SQL
 * database definition lists. Handlers pass data to dialogs through Globals fields:
 * WierszAktualizacji selects the row a definition dialog works on, WydrukWb returns the print
 * choice, and listWBSuma carries summary lines. The SQL path runs from connection settings to
 * comboBoxWBBazySQL and the firm list, then to a click on a firm row, which sets SQLFKFirma or
 * SQLFKBaza and calls buttonWBFKSQL_Click to load contractor data. Any dialog that edits stored
 * definitions is followed by a reload call so the form shows the saved state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB : Form
    {
        /// <summary>
        /// Reloads the bank list with an empty filter and mode 0; the city and central-bank combos
        /// use the same call with modes 1 and 2.
        /// </summary>
        private void buttonKasujFiltrBank_Click(object sender, EventArgs e)
        {
            czytajBanki("", 0);
        }

        private void comboBoxBankMiasto_SelectedIndexChanged(object sender, EventArgs e)
        {
            string filtrMiasto = comboBoxBankMiasto.Text.Trim();

            czytajBanki(filtrMiasto, 1);
        }

        /// <summary>
        /// Lowercase x is turned into X before the test, so both cases are accepted. Every key that
        /// is not a control key (such as Backspace), a digit or X is swallowed.
        /// </summary>
        private void textBoxIBAN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'x') e.KeyChar = 'X';
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != 'X'))
            {
                e.Handled = true;
            }
            if ((e.KeyChar == '.') && ((sender as TextBox).Text.IndexOf('X') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Any key release clears the message and bank labels, so a result for an earlier IBAN text
        /// is not left on screen while the number is edited.
        /// </summary>
        private void textBoxIBAN_KeyUp(object sender, KeyEventArgs e)
        {
            lbKomunikat.Text = "";
            lbBank.Text = "";
        }

        /// <summary>
        /// Entering or clicking the IBAN tab puts the caret straight into the IBAN box.
        /// </summary>
        private void tabPageIBAN_Enter(object sender, EventArgs e)
        {
            textBoxIBAN.Focus();
        }

        private void tabPageIBAN_Click(object sender, EventArgs e)
        {
            textBoxIBAN.Focus();
        }

        private void buttonIBANGeneruj_Click(object sender, EventArgs e)
        {
            GenerujIBAN(textBoxIBAN.Text);
        }

        private void comboBoxBankMiasto_SelectedValueChanged(object sender, EventArgs e)
        {
            string tekst = this.comboBoxBankMiasto.Text;
            bool iguais = (this.comboBoxBankMiasto.SelectedText == this.comboBoxBankMiasto.Text);
        }

        private void comboBoxBankMiasto_Enter(object sender, EventArgs e)
        {
            int i = this.comboBoxBankMiasto.Items.IndexOf(this.comboBoxBankMiasto.Text);
        }

        /// <summary>
        /// Builds one line per grid row from columns 1 to 4 joined by semicolons, for example
        /// "A;B;C;D", and opens FormWBSuma without blocking the main form.
        /// </summary>
        private void buttonWBumuj_Click(object sender, EventArgs e)
        {
            if (dataGridViewWB.Rows.Count < 1)
            {
                MessageBox.Show("Błąd. Brak danych do raportu.", "Błąd");
                return;
            }
            // Globals.listWBSuma is shared across calls, so it is emptied first; otherwise a
            // second click would add its lines after the previous report's lines.
            Globals.listWBSuma.Clear();
            for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
            {
                string val1 = dataGridViewWB[1, i].Value.ToString();
                string val2 = dataGridViewWB[2, i].Value.ToString();
                string val8 = dataGridViewWB[3, i].Value.ToString();
                string val9 = dataGridViewWB[4, i].Value.ToString();

                string linia = val1 + ";" + val2 + ";" + val8 + ";" + val9;
                Globals.listWBSuma.Add(linia);
            }
            FormWBSuma f = new FormWBSuma();
            f.Show();
        }

        private void comboBoxBankiCentrale_SelectedIndexChanged(object sender, EventArgs e)
        {
            string filtrCentrale = this.comboBoxBankiCentrale.Text.Trim();

            czytajBanki(filtrCentrale, 2);
        }

        /// <summary>
        /// Accepts digits, control keys and the wildcard characters ? and *; every other key is
        /// dropped.
        /// </summary>
        private void textBoxFiltrRachunek_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '?') && (e.KeyChar != '*'))
            {
                e.Handled = true;
            }
        }

        private void buttonWBRachIdz_Click(object sender, EventArgs e)
        {
            // Default search mode is 5. Each later radio check overwrites the value, so the
            // checked button picks 7, 3 or 4. The number is passed as the second argument of
            // GridIdzDo.
            int types = 5;
            if (radioButtonWBFiltrAdres.Checked) types = 7;
            if (radioButtonWBFiltrKontrahent.Checked) types = 3;
            if (radioButtonWBFiltrRachunek.Checked) types = 4;

            // The search starts at PozycjaGrid. On a hit the position moves one row past the
            // match, so the next click continues after it. On -1 the position is left unchanged.
            int p = GridIdzDo(textBoxFiltrOpis.Text, types, PozycjaGrid, false);
            if (p != -1)
            {
                PozycjaGrid = (p = p + 1);
            }
        }

        private void buttonWBFiltrZaznaczone_Click(object sender, EventArgs e)
        {
            int types = 5;
            if (radioButtonWBFiltrAdres.Checked) types = 7;
            if (radioButtonWBFiltrKontrahent.Checked) types = 3;
            if (radioButtonWBFiltrRachunek.Checked) types = 4;

            // Same search as buttonWBRachIdz_Click, except that GridIdzDo receives true as its
            // last argument.
            int p = GridIdzDo(textBoxFiltrOpis.Text, types, PozycjaGrid, true);
            if (p != -1)
            {
                PozycjaGrid = (p = p + 1);
            }
        }

        private void buttonWzorzecFiltrCzysc_Click(object sender, EventArgs e)
        {
            textBoxFiltrOpis.Text = "";
        }

        /// <summary>
        /// Clears the account filter text and reruns the grid filter at once.
        /// </summary>
        private void buttonRachunekFiltrCzysc_Click_1(object sender, EventArgs e)
        {
            textBoxFiltrRachunek.Text = "";

            buttonWBFiltr_Click(sender, e);
        }

        private void buttonKontrahentFiltrFiltr_Click_1(object sender, EventArgs e)
        {
            this.comboBoxWBKontrahenci.SelectedIndex = -1;
            buttonWBFiltr_Click(sender, e);
        }

        /// <summary>
        /// Every filter control is reset first and the grid is refiltered once at the end, instead
        /// of once per cleared control.
        /// </summary>
        private void buttonWBFiltryCzysc_Click(object sender, EventArgs e)
        {
            textBoxFiltrRachunek.Text = "";
            textBoxFiltrOpis.Text = "";

            this.comboBoxWBKontrahenci.SelectedIndex = -1;
            this.comboBoxWBOperacje.SelectedIndex = -1;
            // Setting SelectedIndex raises SelectedIndexChanged when the index really changes.
            // comboBoxWBRachunekFirmy_SelectedIndexChanged then calls buttonWBFiltr_Click before
            // the checkboxes below are cleared.
            this.comboBoxWBRachunekFirmy.SelectedIndex = -1;

            checkBoxWBFiltrLitery.Checked = false;
            checkBoxWBFIiltrWzorzec.Checked = false;
            checkBoxWBFiltrKwotyOd.Checked = false;
            checkBoxWBFiltrKwotyDo.Checked = false;
            checkBoxWBFiltrDatOd.Checked = false;
            checkBoxWBFiltrDatDo.Checked = false;

            buttonWBFiltr_Click(sender, e);
        }

        /// <summary>
        /// Keeps only the selected rows of dataGridViewWB and recalculates the totals for what
        /// remains.
        /// </summary>
        private void buttonWBZaznaczone_Click(object sender, EventArgs e)
        {
            // Rows are collected first and removed in a second loop, because removing from
            // dataGridViewWB.Rows while a foreach enumerates it would invalidate the enumeration.
            List<DataGridViewRow> RowsToDelete = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dataGridViewWB.Rows)
            {
                if (!(this.dataGridViewWB.SelectedRows.Contains(row)))
                {
                    RowsToDelete.Add(row);
                }
            }

            foreach (DataGridViewRow r in RowsToDelete)
            {
                dataGridViewWB.Rows.Remove(r);
            }


            double expn = 0;
            double revenue = 0;
            double saldo = 0;

            // Each cell's text is converted by GetDouble with 0.0 as the fallback argument.
            foreach (DataGridViewRow r in dataGridViewWB.Rows)
            {
                expn = expn + GetDouble(r.Cells[1].Value.ToString(), 0.0);
                revenue = revenue + GetDouble(r.Cells[2].Value.ToString(), 0.0);
                saldo = saldo + GetDouble(r.Cells[8].Value.ToString(), 0.0);
            }
            // The Icelandic culture formats "N" with a dot as group separator and a comma as
            // decimal separator, for example 1234.5 is shown as 1.234,50.
            textBoxWBSumaWy.Text = revenue.ToString("N", new System.Globalization.CultureInfo("is-IS"));
            textBoxWBSumaWp.Text = expn.ToString("N", new System.Globalization.CultureInfo("is-IS"));
            // The balance box shows the sum of the two column totals; column totals of -300 and
            // 500 display as 200,00.
            this.textBoxWBSaldo.Text = (expn + revenue).ToString("N", new System.Globalization.CultureInfo("is-IS"));
            this.lbListowaneRekordy.Text = "Ilość listowana:" + this.dataGridViewWB.Rows.Count.ToString();
        }

        private void comboBoxWBKontrahenci_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxWBOperacje_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Settings and configuration are both written on every close, in this order, before the
        /// form goes away.
        /// </summary>
        private void FormWB_FormClosing(object sender, FormClosingEventArgs e)
        {
            ZapiszUstawienia();
            ZapiszKonfiguracja();
        }

        private void buttonResetUstawienia_Click(object sender, EventArgs e)
        {
            // Restores the window to 1200 by 780 pixels and selects WyciagDomyslny as the
            // statement type.
            this.Size = new System.Drawing.Size(1200, 780);
            this.comboBoxWBRodzaj.SelectedItem = WyciagDomyslny;
        }

        private void buttonWBDokument_Click(object sender, EventArgs e)
        {
            if (dataGridViewWB.Rows.Count == 0)
            {
                MessageBox.Show("Błąd. Brak danych do wydruku.", "Błąd");
                return;
            }

            // FormWydruki is modal and reports the choice in Globals.WydrukWb. -1 stops here, 0
            // prints with WydrukWB, 1 with WydrukWBMag, and any other value does nothing.
            FormWydruki fw = new FormWydruki();
            fw.ShowDialog(this);
            if (Globals.WydrukWb == -1) return;
            if (Globals.WydrukWb == 0)
            {
                WydrukWB();
                return;
            }
            if (Globals.WydrukWb == 1)
            {
                WydrukWBMag();
                return;
            }
        }

        private void buttonUstawieniaSQL_Click(object sender, EventArgs e)
        {
            FormBazaSQL f = new FormBazaSQL();
            f.ShowDialog();
            // Runs after the modal dialog closes, so settings saved in it are read back into the
            // form.
            loadKonfiguracjaFKSQL();
        }

        private void FormKonfiguracja_Load(object sender, EventArgs e)
        {

        }

        private void buttonWBHistoriaOtworz_Click(object sender, EventArgs e)
        {
            try
            {
                // With no history entry selected, SelectedItem is null and the ToString call
                // throws. The catch shows the same message as a missing file.
                if (File.Exists(comboBoxWBPliki.SelectedItem.ToString()))
                {
                    buttonWBOtworzPlik_Click(sender, e);
                }
                else
                {
                    MessageBox.Show("Błąd", "Nie można otworzyc pliku");
                    return;
                }
            }
            catch
            {
                MessageBox.Show("Błąd", "Nie można otworzyc pliku");
            }
        }

        private void buttonWBDefinicjaMT940_Click(object sender, EventArgs e)
        {
            FormWBDefinicjaMT940 f = new FormWBDefinicjaMT940();
            f.ShowDialog();
            loadDefinicjaMT940();

        }

        private void buttonWBRachunekFiryCzysc_Click(object sender, EventArgs e)
        {
            this.comboBoxWBRachunekFirmy.SelectedIndex = -1;
            buttonWBFiltr_Click(sender, e);
        }

        private void comboBoxWBRachunekFirmy_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonWBFiltr_Click(sender, e);
        }

        private void buttonWBKontoDodaj_Click(object sender, EventArgs e)
        {
            FormRachunkiFirmowe Window1 = new FormRachunkiFirmowe();
            // -1 in Globals.WierszAktualizacji is what the Dodaj handlers hand to their dialogs;
            // the Popraw handlers pass the current grid row index instead.
            Globals.WierszAktualizacji = -1;
            Window1.ShowDialog();
            loadRachunki();
        }

        private void dataGridViewWBKonta_DoubleClick(object sender, EventArgs e)
        {
            buttonRachunkiPopraw_Click(sender, e);
        }

        /// <summary>
        /// Loads contractors, and unless checkBoxBLNieOgraniczajFirmy is checked, also virtual
        /// accounts and accounts, using local copies of the query templates. Placeholder
        /// replacement therefore never alters the stored query fields.
        /// </summary>
        private void buttonWBFKSQL_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            string tmpqueryFK = queryFKFakir;
            string tmpqueryPracownik = queryPracownik;
            string tmpqueryWirtualne = queryWirtualne;
            string tmpqueryRachunek = queryRachunek;

            // Dropping this condition lets contractors without a bank account number be read as
            // well.
            if (this.checkBoxOdczytajWszyskich.Checked)
                tmpqueryFK = tmpqueryFK.Replace("AND RACHUNEK_KONTRAHENTA.NUMER_RACHUNKU <> ''", "");

            // Configuration types 1 and 2 replace the query outright, discarding the edit above;
            // only type 0 gets the {FIRMA} substitution below.
            if (SQLRodzajKonfiguracji == 1)
                tmpqueryFK = queryCDN;

            if (SQLRodzajKonfiguracji == 2)
                tmpqueryFK = queryFKCorax;

            if (SQLRodzajKonfiguracji == 0)
            {
                // For type 0 the selected firm number goes into all four queries; with SQLFKFirma
                // equal to 12, "{FIRMA}" becomes "12".
                string sfirma = SQLFKFirma.ToString();
                ID_AktywnaFirma = sfirma;
                tmpqueryFK = tmpqueryFK.Replace("{FIRMA}", sfirma);
                tmpqueryPracownik = tmpqueryPracownik.Replace("{FIRMA}", sfirma);
                tmpqueryWirtualne = tmpqueryWirtualne.Replace("{FIRMA}", sfirma);
                tmpqueryRachunek = tmpqueryRachunek.Replace("{FIRMA}", sfirma);
                checkBoxFKKodFakir.Visible = true;
                checkBoxFKWirtualne.Visible = true;
            }

            // If the connection is closed, one open attempt is made and the handler returns either
            // way, so data is loaded only on a later call once SQLFKOpen is true.
            if (!SQLFKOpen)
            {
                if (!OtworzFKSQL()) MessageBox.Show("Nie mozna otworzyć bazy SQL", "Błąd");
                return;
            }

            if (SQLFKOpen)
            {
                loadDataGridKontrahenci(tmpqueryFK, tmpqueryPracownik);
                if (!checkBoxBLNieOgraniczajFirmy.Checked)
                {
                    loadWirtualne(tmpqueryWirtualne);
                    loadDataGridRachunki(tmpqueryRachunek);
                }
                // Column 8 of the statement grid is right aligned after contractor data has been
                // loaded.
                dataGridViewWB.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            this.buttonFKZaznaczRachunki.Enabled = true;
            this.buttonFKUstalNumer.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void buttonWBFKLogowanie_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Firms are loaded even when the open attempt fails; failures inside
                // loadDataFKFirmy end in the catch message.
                if (!SQLFKOpen && !OtworzFKSQL()) MessageBox.Show("Nie mozna otworzyć bazy SQL", "Błąd");
                loadDataFKFirmy();
                if (dataGridViewWBFKFirmy.RowCount < 0) MessageBox.Show("Brak danych.", "UWAGA");
            }
            catch { MessageBox.Show("Błąd podczas odczytu form. Brak firm.", "Błąd"); }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A click on the column header has RowIndex -1 and does nothing beyond clearing
        /// Bank_Zrodla.
        /// </summary>
        private void dataGridViewFKFirmy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Bank_Zrodla = string.Empty;
            if (e.RowIndex >= 0)
            {
                if (SQLRodzajKonfiguracji == 0 && dataGridViewWBFKFirmy.RowCount > 0)
                {
                    // Int32.Parse throws if column 0 does not hold an integer, and this handler
                    // does not catch it.
                    SQLFKFirma = Int32.Parse(dataGridViewWBFKFirmy[0, e.RowIndex].Value.ToString());
                    lbAktywnaFirma.Text = (string)dataGridViewWBFKFirmy[1, e.RowIndex].Value;
                    // The full firm name is copied to the settlement label before the main label
                    // is cut to its first 15 characters.
                    lbAktywnaFirmaRozrachunek.Text = lbAktywnaFirma.Text;
                    if (lbAktywnaFirma.Text.Length > 15) lbAktywnaFirma.Text = lbAktywnaFirma.Text.Substring(0, 15);
                    this.buttonRozrachunki.Enabled = true;
                    this.buttonWBSprawdzZapłaty.Enabled = true;
                    this.buttonOperacjeWalutaCzytaj.Enabled = true;
                }
                if (SQLRodzajKonfiguracji != 0 && dataGridViewWBFKFirmy.RowCount > 0)
                {
                    // The configuration type doubles as the column index, so type 1 reads column 1
                    // and type 2 reads column 2.
                    int Kol = SQLRodzajKonfiguracji;
                    string val = (string)dataGridViewWBFKFirmy[Kol, e.RowIndex].Value;
                    string val2 = val;

                    if (SQLRodzajKonfiguracji == 1) //wersja CDN
                    {
                        // For type 1 the text after the first colon is kept, then the part before
                        // the first comma; "x:BAZA1,y" becomes "BAZA1". Without a colon the whole
                        // value is used.
                        int navigtor = val.IndexOf(":");
                        if (navigtor != -1)
                        {
                            val = val.Remove(0, navigtor + 1);
                            val2 = val.Split(',')[0];
                        }
                    }
                    this.lbAktywnaFirma.Text = val2;
                    SQLFKBaza = val2;
                    // The connection is closed and reopened so the new SQLFKBaza takes effect.
                    database.Close();
                    try
                    {
                        if (!OtworzFKSQL()) MessageBox.Show("Nie mozna otworzyć bazy SQL", "Błąd");
                    }
                    catch
                    {
                        MessageBox.Show("Błąd podczas odczytu form. Brak firm.", "Błąd");
                        return;
                    }
                }

                // Reached also when the reopen returns false; only an exception ends the handler
                // early. The load then runs for the chosen firm.
                this.buttonWBFKSQL.Enabled = true;
                this.buttonWBFKSQL_Click(sender, e);
            }
        }

        private void buttonWBSaldaCzytaj_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            this.textBoxWBRachunekBankowy.Text = "";
            this.textBoxFiltrRachunek.Text = "";

            // The file name is read only after the dialog returns OK; Cancel or an empty name ends
            // the handler.
            Button btn = (Button)sender;

            try
            {
                openFileDialog1.Title = "Otwórz plik";
                openFileDialog1.Filter = "Pliki  EX(*.*)|*.*|wszystko (*.*)|*.*";
                openFileDialog1.FileName = "";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.InitialDirectory = FolderRoboczy;

                if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;

                string fileName = openFileDialog1.FileName;

                if (fileName == "") return;

                czytajPlikSalda(fileName);

                // The saldo grid is unbound from its previous data source before czytajMT940Salda
                // runs.
                dataGridViewWBSalda.DataSource = null;
                czytajMT940Salda();
            }
            catch { MessageBox.Show("Bład czytania sald", "Błąd"); }
            Cursor.Current = Cursors.Default;
        }

        private void buttonFKZaznaczRachunki_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (dataGridViewWBFKKontrahenci.RowCount > 0)
            {
                // Column 2 holds the account and column 8 the name. These locals hide the
                // form-level KolRach used by the CSV exports. Both are checked against the grid's
                // column count so the calls below never index past the last column.
                int KolRach = 2;
                int KolNazwa = 8;

                if (KolRach >= dataGridViewWBFKKontrahenci.ColumnCount)
                {
                    MessageBox.Show("Numer kolumny rachunku przekracza zakres danych. Popraw dane.", "Błąd.");
                    return;
                }
                if (KolNazwa >= dataGridViewWBFKKontrahenci.ColumnCount)
                {
                    MessageBox.Show("Numer kolumny kontrahent przekracza zakres danych. Popraw dane.", "Błąd.");
                    return;
                }

                // Account numbers are read first, then rows are marked using both columns.
                CzytajRachunkiKontrahenta(KolRach);

                ZaznaczRachunki(KolRach, KolNazwa);
            }
            else MessageBox.Show("Brak danych.", "Błąd podczas zaznaczania");
            Cursor.Current = Cursors.Default;
        }

        private void buttonWBFkLogowanie_Click_1(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Unlike buttonWBFKLogowanie_Click, this version returns after an open attempt, so
                // firms are loaded only when the connection was already open.
                if (!SQLFKOpen)
                {
                    if (!OtworzFKSQL()) MessageBox.Show("Nie mozna otworzyć bazy SQL", "Błąd");
                    return;
                }
                loadDataFKFirmy();
                if (dataGridViewWBFKFirmy.RowCount < 0) MessageBox.Show("Brak firm z danym o kontach.", "UWAGA");
            }
            catch { MessageBox.Show("Błąd podczas odczytu firm. Brak danych o firmach.", "Błąd"); }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Leaves only rows that have a contractor account number but no ID, then recalculates the
        /// totals.
        /// </summary>
        private void buttonWBNowi_Click(object sender, EventArgs e)
        {
            if (dataGridViewWB.RowCount == 0)
            {
                MessageBox.Show("Brak danych", "UWAGA!!");
                return;
            }
            // Kol_ID must be an existing column, which is only true after the statement has been
            // matched with contractor data.
            if (dataGridViewWB.ColumnCount < Kol_ID + 1)
            {
                MessageBox.Show("Skojarz WB z danymi z karoteki kontrahentów", "UWAGA!!");
                return;
            }

            List<DataGridViewRow> RowsToDelete = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dataGridViewWB.Rows)
            {
                // A row with an empty account cell is removed.
                if (row.Cells[Kol_RachunekKontrahenta].Value.ToString().Length == 0)
                {
                    RowsToDelete.Add(row);
                }
                else
                {
                    try
                    {
                        // An ID cell that is empty, or null so that ToString throws, keeps the
                        // row. Any other value except a single space removes it. An account with
                        // ID " " stays; an account with ID "15" goes.
                        if (string.IsNullOrEmpty(row.Cells[Kol_ID].Value.ToString())) continue;
                    }
                    catch
                    {
                        continue;
                    }
                    if (row.Cells[Kol_ID].Value.ToString() != " ")
                    {
                        RowsToDelete.Add(row);
                    }
                }
            }

            foreach (DataGridViewRow r in RowsToDelete)
            {
                dataGridViewWB.Rows.Remove(r);
            }

            double expn = 0;
            double revenue = 0;

            for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
            {
                DataGridViewRow dr = dataGridViewWB.Rows[i];
                expn = expn + GetDouble(dr.Cells[1].Value.ToString(), 0.0);
                revenue = revenue + GetDouble(dr.Cells[2].Value.ToString(), 0.0);
            }
            textBoxWBSumaWy.Text = revenue.ToString("N", new System.Globalization.CultureInfo("is-IS"));
            textBoxWBSumaWp.Text = expn.ToString("N", new System.Globalization.CultureInfo("is-IS"));
            this.textBoxWBSaldo.Text = (expn + revenue).ToString("N", new System.Globalization.CultureInfo("is-IS"));
            this.lbListowaneRekordy.Text = "Ilość listowana:" + this.dataGridViewWB.Rows.Count.ToString();
        }

        private void buttonWBKontoPopraw_Click(object sender, EventArgs e)
        {
            dataGridViewWBKonta_DoubleClick(sender, e);
        }

        private void buttonWBFormatDodaj_Click(object sender, EventArgs e)
        {
            FormWBDefinicjaMT940 f = new FormWBDefinicjaMT940();
            Globals.WierszAktualizacji = -1;
            f.ShowDialog();
            loadDefinicjaMT940();
        }

        /// <summary>
        /// If there is no current cell, reading RowIndex throws, the catch keeps -1, and the dialog
        /// opens as it does for adding.
        /// </summary>
        private void buttonWBFormatPopraw_Click(object sender, EventArgs e)
        {
            Globals.WierszAktualizacji = -1;
            try
            {
                Globals.WierszAktualizacji = this.dataGridViewWBFormatyMT940.CurrentCell.RowIndex;
            }
            catch { }

            FormWBDefinicjaMT940 f = new FormWBDefinicjaMT940();
            f.ShowDialog();
            loadDefinicjaMT940();
        }

        private void dataGridViewWBFormatyMT940_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            buttonWBFormatPopraw_Click(sender, e);
        }

        private void buttonWBBazyDodaj_Click(object sender, EventArgs e)
        {
            FormBazaSQL f = new FormBazaSQL();
            Globals.WierszAktualizacji = -1;
            f.ShowDialog();

            loadKonfiguracjaFKSQL();
        }

        /// <summary>
        /// The dialog opens only once the current row index has been read; without a current cell
        /// the catch shows the error and no dialog appears.
        /// </summary>
        private void buttonWBBazyPopraw_Click(object sender, EventArgs e)
        {
            Globals.WierszAktualizacji = -1;
            try
            {
                Globals.WierszAktualizacji = this.dataGridViewWBBazy.CurrentCell.RowIndex;

                FormBazaSQL f = new FormBazaSQL();
                f.ShowDialog();

                // Contractor and settlement grids are emptied, since they were read with the
                // settings that were just edited.
                dataGridViewWBFKKontrahenci.Rows.Clear();
                dataGridViewWBRozrachunek.Rows.Clear();

                loadKonfiguracjaFKSQL();

            }
            catch { MessageBox.Show("Błąd podczas poprawiania", "UWAGA"); }
        }

        private void dataGridViewWBBazy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            buttonWBBazyPopraw_Click(sender, e);
        }

        /// <summary>
        /// -1 in SQLNumerDefinicji makes the handler ignore selection changes. Choosing the entry
        /// already in use also does nothing.
        /// </summary>
        private void comboBoxWBBazySQL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SQLNumerDefinicji == -1) return;

            int index = comboBoxWBBazySQL.SelectedIndex;
            if (index != SQLNumerDefinicji)
            {
                // The open connection is closed and the flag reset, so the login handler below
                // opens a new connection with the parameters set by UstawParametrySQL.
                if (SQLFKOpen)
                {
                    database.Close();
                    SQLFKOpen = false;
                }

                UstawParametrySQL(index);
                buttonWBFKLogowanie_Click(sender, e);
            }
        }

        private void buttonRozrachunki_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            loadDataRozrachunek();
            Cursor.Current = Cursors.Default;
        }

        private void buttonWBRozExcel_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (dataGridViewWBRozrachunek.Rows.Count < 1)
            {
                MessageBox.Show("Błąd. Brak danych do zapisu.", "Błąd");
                return;
            }

            string comment = "Zestawienie rzrachunków dla firmy  " + this.lbAktywnaFirma.Text;
            // The form-level KolRach is passed to the CSV writer along with the grid and a title
            // containing the active firm name.
            CSV_ZAPISZ(comment, this.dataGridViewWBRozrachunek, true, KolRach);

            Cursor.Current = Cursors.Default;
        }

        private void textBoxWBRozlKwotaOd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, control keys and the comma decimal separator pass; all else is dropped.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != ','))
            {
                e.Handled = true;
            }
            // only allow one decimal point
            if ((e.KeyChar == ',') && ((sender as TextBox).Text.IndexOf(',') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both checkboxes end up disabled in either branch; their checked state is cleared only
        /// when radioButtonWBFakir is checked.
        /// </summary>
        private void radioButtonWBFakir_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonWBFakir.Checked)
            {
                checkBoxRozRokDokumentu.Checked = false;
                checkBoxRozRokDokumentu.Enabled = false;
                checkBoxRozAnalityka.Checked = false;
                checkBoxRozAnalityka.Enabled = false;
                return;
            }
            checkBoxRozRokDokumentu.Enabled = false;
            checkBoxRozAnalityka.Enabled = false;
        }

        private void buttonWBCzytajExcel_Click(object sender, EventArgs e)
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (dataGridViewWB.Rows.Count < 1)
            {
                MessageBox.Show("Błąd. Brak danych do zapisu.", "Błąd");
                return;
            }
            string comment = "Zestawienie WB ";
            CSV_ZAPISZ(comment, dataGridViewWB, true, KolRach);
            Cursor.Current = Cursors.Default;
        }

        private void dataGridViewWB_MouseClick(object sender, MouseEventArgs e)
        {
            // A new menu is built on every right click. HitTest gives -1 outside data rows, so the
            // extra entry with the zero-based row number, such as "Linia 0", appears only over a
            // row.
            if (e.Button == MouseButtons.Right)
            {
                var ctxtMenu = new ContextMenu();
                ctxtMenu.MenuItems.Add(new MenuItem("Szukaj kontrahenta"));
                ctxtMenu.MenuItems.Add(new MenuItem("Szukaj rozrachunku"));
                ctxtMenu.MenuItems.Add(new MenuItem("Paste"));
                int row_index = dataGridViewWB.HitTest(e.X, e.Y).RowIndex;
                if (row_index >= 0)
                {
                    ctxtMenu.MenuItems.Add(new MenuItem(string.Format("Linia {0}", row_index.ToString())));
                }
                ctxtMenu.Show(dataGridViewWB, new Point(e.X, e.Y));
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            FormHelp f = new FormHelp();
            f.ShowDialog();
        }

        private void dataGridViewWB_Click(object sender, EventArgs e)
        {
            // Every click anywhere on the statement grid runs buttonWBSchowek_Click.
            buttonWBSchowek_Click(sender, e);
        }

        private void buttonWBSprawdzZapłaty_Click(object sender, EventArgs e)
        {
            // checkBoxFKKodFakir is checked before buttonUstalNumer_Click runs, and SprawdzPrzelew
            // is called only after it returns.
            this.checkBoxFKKodFakir.Checked = true;
            buttonUstalNumer_Click(sender, e);
            SprawdzPrzelew();
        }

        private void button1WBKursPobierz_Click(object sender, EventArgs e)
        {
            // The fill button stays disabled until exchange rates have been fetched successfully.
            if (!PobierzKursyWalut()) return;
            buttonKursWypelnij.Enabled = true;
        }

        private void buttonKursWypelnij_Click(object sender, EventArgs e)
        {
            WypelnikKursyWalut();
        }

        private void buttonWBIBANCopyBR_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws when given an empty string, so an empty account box raises
            // an exception here.
            Clipboard.SetText(textBoxBankRachunek.Text);
        }

        private void buttonEksportDoBanku_Click(object sender, EventArgs e)
        {
            EksportKontDoBanku(this.dataGridViewWBFKKontrahenci);
        }

        private void dataGridViewWB_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row colours are reapplied after a header click, which can re-sort the grid, whenever
            // checkBoxWBKoloruj is checked.
            if (checkBoxWBKoloruj.Checked)
                ColorRow(dataGridViewWB);
        }

        private void buttonWBZmienWalute_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when no currency is chosen, and ToString then throws. Otherwise
            // column 11 of every row gets the same value.
            string nowaWaluta = comboBoxWBWaluta.SelectedItem.ToString();
            for(int i=0; i<dataGridViewWB.Rows.Count; i++)
            {
                dataGridViewWB[11, i].Value = nowaWaluta;
            }
        }

        private void buttonWBFormatUsun_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycje?", "UWAGA!", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            List<DataGridViewRow> RowsToDelete = new List<DataGridViewRow>();
            int index = 0;

            // The row's list position is its grid position less the rows already removed.
            foreach (DataGridViewRow row in this.dataGridViewWBFormatyMT940.Rows)
            {
                if (dataGridViewWBFormatyMT940.SelectedRows.Contains(row))
                {
                    // Grid rows 1 and 3 selected: list entry 1 is removed, then entry 2, which was
                    // entry 3 before the first removal.
                    listMT940.RemoveAt(row.Index - index);
                    index = index + 1;
                    RowsToDelete.Add(row);
                }
            }
            // index counts removed entries, so zero means nothing was selected.
            if (index == 0)
            {
                MessageBox.Show("Brak zaznaczolej pozycji. Kliknij na lewym marginesie", "UWAGA!");
                return;
            }
            foreach (DataGridViewRow r in RowsToDelete)
            {
                dataGridViewWBFormatyMT940.Rows.Remove(r);
            }
            dataGridViewWBFormatyMT940.Refresh();
            try
            {
                // The path is built by plain string joining, so Globals.FolderWB and the file name
                // must carry their own separators.
                string dataDirWB = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Globals.FolderWB;
                string plik = dataDirWB + Globals.PlikDefinicjaMT940;
                string line = string.Empty;

                // File.CreateText overwrites the file, which is rewritten from the whole remaining
                // listMT940 in list order.
                System.IO.StreamWriter file = System.IO.File.CreateText(plik);

                foreach (string row in listMT940)
                {
                    file.WriteLine(row);
                }

                file.Close();
                MessageBox.Show("Zapisano poprawnie definicje MT940.OK.", "OK");
            }
            catch
            {
                MessageBox.Show("Błąd zapisu definicji MT940", "Błąd");
            }
        }

        private void buttonWBBazyUsun_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycje?", "UWAGA!", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            List<DataGridViewRow> RowsToDelete = new List<DataGridViewRow>();
            int index = 0;

            foreach (DataGridViewRow row in this.dataGridViewWBBazy.Rows)
            {
                if (dataGridViewWBBazy.SelectedRows.Contains(row))
                {
                    // Each earlier removal shifts later list entries down by one. With grid rows 0
                    // and 2 selected, entry 0 is removed and then entry 1, formerly 2.
                    listBazy.RemoveAt(row.Index - index);
                    index = index + 1;
                    RowsToDelete.Add(row);
                }
            }
            if (index == 0)
            {
                MessageBox.Show("Brak zaznaczolej pozycji. Kliknij na lewym marginesie", "UWAGA!");
                return;
            }
            foreach (DataGridViewRow r in RowsToDelete)
            {
                dataGridViewWBBazy.Rows.Remove(r);
            }

            // After a deletion the first definition becomes active. Setting SelectedIndex raises
            // comboBoxWBBazySQL_SelectedIndexChanged when the index actually changes.
            UstawParametrySQL(0);
            comboBoxWBBazySQL.SelectedIndex = 0;

            comboBoxWBBazySQL.Refresh();
            dataGridViewWBBazy.Refresh();
            try
            {
                string dataDirWB = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Globals.FolderWB;
                string plik = dataDirWB + "WB-BazySQL.par";
                string line = string.Empty;

                // The definitions file is replaced with the remaining listBazy entries. The
                // configuration is reloaded only after a successful write.
                System.IO.StreamWriter file = System.IO.File.CreateText(plik);

                foreach (string row in listBazy)
                {
                    file.WriteLine(row);
                }

                file.Close();
                MessageBox.Show("Zapisano poprawnie dane do baz SQL.OK.", "OK");
                loadKonfiguracjaFKSQL();
            }
            catch
            {
                MessageBox.Show("Błąd zapisu pliku dostępu do baz SQL.", "Błąd");
            }
        }
    }
}
