/*
 * Loads rows from an accounting database through one shared OleDb connection into the form's
 * DataGridViews and lays out their columns. OtworzFKSQL builds a connection string from the form's
 * settings, opens the shared `database` connection and sets SQLFKOpen. The loaders then run a
 * query on that connection, fill a new DataTable through an OleDbDataAdapter, bind it read-only to
 * a grid, and set header texts and widths by column position. Query text comes from stored
 * templates whose placeholders, such as {FIRMA}, {WARUNEK} or {DATA_OD}, are replaced with values
 * from the form's controls; dates are first turned into numbers by NumerDatyMag. When an
 * activation flag is zero, some loaders overwrite loaded cells with demo text, and
 * RozrachunekGeneruj copies the loaded settlement rows into dataGridViewWB.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Data.OleDb;
using System.Globalization;
using ExcelLibrary.SpreadSheet;
using System.Drawing.Printing;
using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Data;
using Newtonsoft.Json.Linq;
using System.Drawing.Imaging;


namespace WB
{
    public partial class FormWB : Form
    {
        /// <summary>
        /// Runs the given SQL on the shared connection, shows the result read-only in the
        /// contractor grid and lets NaglowekKontrahenci set its headers. When Aktywacja is nonzero,
        /// it also strips spaces and dashes from the third column of every row.
        /// </summary>
        public void loadDataGridKontrahenci(string sqlQueryString, string QueryGang)
        {
            try
            {
                OleDbCommand kmdr = new OleDbCommand();
                DataTable dtbl = null;
                // Unbinding and clearing the columns before the new bind drops any columns left by
                // an earlier query of a different shape. Without it, the positional indexes used
                // below could point at old columns.
                dataGridViewWBFKKontrahenci.DataSource = null;
                kmdr.Connection = null;
                dataGridViewWBFKKontrahenci.Columns.Clear();
                kmdr.CommandText = sqlQueryString;
                kmdr.Connection = database;
                dtbl = new DataTable();
                OleDbDataAdapter sda = new OleDbDataAdapter(kmdr);
                // Fill opens the connection itself if it is closed and closes it again afterwards.
                // An already open connection is left open.
                sda.Fill(dtbl);
                dataGridViewWBFKKontrahenci.DataSource = dtbl;
                dataGridViewWBFKKontrahenci.AllowUserToAddRows = false;
                dataGridViewWBFKKontrahenci.ReadOnly = true;

                NaglowekKontrahenci(dataGridViewWBFKKontrahenci);
                // With Aktywacja equal to 0, LicencjaFK is called and the values in column 2 keep
                // their spaces and dashes. Otherwise each row is normalised below.
                if (Aktywacja == 0)
                {
                    LicencjaFK();
                }
                else
                {
                    for (int i = 0; i < dataGridViewWBFKKontrahenci.Rows.Count; i++)
                    {
                        // Spaces are removed first and dashes second, so "12 3456-78" ends up as
                        // "12345678". A null cell value throws here, and the catch below turns
                        // that into the generic message.
                        dataGridViewWBFKKontrahenci[2, i].Value = dataGridViewWBFKKontrahenci[2, i].Value.ToString().Replace(" ", "");
                        dataGridViewWBFKKontrahenci[2, i].Value = dataGridViewWBFKKontrahenci[2, i].Value.ToString().Replace("-", "");
                    }
                }
            }
            catch
            {
                // Any failure lands here with one generic message, including a query error or a
                // result with fewer than three columns. The grid may then be left unbound or only
                // partly formatted.
                MessageBox.Show("Błąd czytania rachunków bankowych.", "Błąd");
            }
        }
        /// <summary>
        /// Same load-and-bind sequence as the contractor grid, but for the company accounts grid
        /// and with no activation check. The result needs at least three columns because headers
        /// are set on indexes 0 to 2; with fewer, the header step throws and the catch reports it.
        /// </summary>
        public void loadDataGridRachunki(string sqlQueryString)
        {
            try
            {
                OleDbCommand kmdr = new OleDbCommand();
                DataTable dtbl = null;
                dataGridViewRachunkiFirmowe.DataSource = null;
                kmdr.Connection = null;
                dataGridViewRachunkiFirmowe.Columns.Clear();
                kmdr.CommandText = sqlQueryString;
                kmdr.Connection = database;
                dtbl = new DataTable();
                OleDbDataAdapter sda = new OleDbDataAdapter(kmdr);
                sda.Fill(dtbl);
                dataGridViewRachunkiFirmowe.DataSource = dtbl;

                dataGridViewRachunkiFirmowe.AllowUserToAddRows = false;
                dataGridViewRachunkiFirmowe.ReadOnly = true;

                dataGridViewRachunkiFirmowe.Columns[0].HeaderText = " ID ";
                dataGridViewRachunkiFirmowe.Columns[1].HeaderText = " NIP/Baza firmy ";

                dataGridViewRachunkiFirmowe.Columns[2].HeaderText = " NIP/Baza firmy ";
                // Only the third column gets blue text, which sets it apart from the ID and the
                // second column.
                dataGridViewRachunkiFirmowe.Columns[2].DefaultCellStyle.ForeColor = Color.Blue;
            }
            catch
            {
                MessageBox.Show("Błąd czytania rachunków bankowych firmy.", "Błąd");
            }
        }
        public void LicencjaFK()
        {
        }



        /// <summary>
        /// Builds an OLE DB connection string from the SQLFK settings, replaces the shared
        /// `database` connection with a new one and opens it. On success it sets SQLFKOpen and
        /// returns true. On failure it shows the exception text and returns false, leaving the
        /// unopened connection in `database` and SQLFKOpen unchanged.
        /// </summary>
        public bool OtworzFKSQL()
        {
            string BAZA = SQLFKBaza;
            string Serwer = SQLFKSerwer;
            string Uzytkownik = SQLFKHaslo;
            string Haslo = SQLFKHaslo;

            string SQLConnection1 = "Driver=SQLOLEDB;Data Source=" + Serwer + ";Initial Catalog=" + BAZA + ";Provider = SQLOLEDB;";
            // Login mode "W" appends "Integrated Security=SSPI", so the server authenticates the
            // current Windows account. Any other value builds a SQL login with the stored user
            // name and password.
            if (SQLFKLogowanie == "W")
            {
                SQLConnection1 = SQLConnection1 + "Integrated Security=SSPI;User id=" + Uzytkownik + ";";
            }
            else
            {
                // This branch rebuilds the whole string from the settings fields instead of
                // appending to the string started above.
                SQLConnection1 = "Driver=SQLOLEDB;Data Source=" + SQLFKSerwer + ";Initial Catalog=" + BAZA + ";Provider = SQLOLEDB;"
                   + "User id=" + SQLFKUzytkownik + ";Password=" + SQLFKHaslo + ";";
            }
            // SQLConnection is assigned before the open attempt, so it holds the new string even
            // when opening fails.
            SQLConnection = SQLConnection1;
            try
            {
                database = new OleDbConnection(SQLConnection1);
                database.Open();
                SQLFKOpen = true;
                SQLConnection = SQLConnection1;
                return true;
            }
            catch (Exception message)
            {
                MessageBox.Show(message.Message);
                return false;
            }
        }
        /// <summary>
        /// Fills the company grid from one of three query templates, chosen by
        /// SQLRodzajKonfiguracji. There is no try/catch here, so a failing query, a missing
        /// database or a short result throws out to the caller. It does not check SQLFKOpen, so
        /// `database` must already be set.
        /// </summary>
        public void loadDataFKFirmy()
        {
            OleDbCommand kmdr = new OleDbCommand();
            dataGridViewWBFKFirmy.DataSource = null;
            kmdr.Connection = null;
            DataTable dtbl = null;
            kmdr.Connection = database;
            string query = queryFKFakirKonfig;
            // The name filter is appended only for search text of three or more characters. Single
            // quotes are doubled so the text stays inside the SQL string literal. The filter
            // survives only with the default template, because kinds 1 and 2 below replace the
            // whole query.
            if (textBoxWBKontrSzukaj.Text.Length > 2)
            {
                query = query + " AND NAZWA LIKE '%" + textBoxWBKontrSzukaj.Text.Replace("'", "''") + "%'";
            }
            // Kind 1 takes the database name as the combo text before its first space, so "ABC
            // Firma" gives "ABC". With no space, IndexOf returns -1 and Substring throws. The name
            // must exist in sys.databases before it replaces "CDN_KNF_Konfiguracja" in
            // queryCDNKonfig.
            if (SQLRodzajKonfiguracji == 1)
            {//CDN
                int FirmaIndex = comboBoxWBBazySQL.SelectedIndex;
                string Firma = comboBoxWBBazySQL.Text;
                int idx = Firma.IndexOf(" ");
                Firma = Firma.Substring(0, idx);
                Firma = Firma.Replace(" ", "");
                if (!IstniejeBaza(Firma))
                {
                    MessageBox.Show("Nie znaleziono bazy firmy.", "Błąd");
                    return;
                }
                // Assigning a new query here discards the default template and any name filter
                // built above.
                query = queryCDNKonfig.Replace("CDN_KNF_Konfiguracja", Firma);
            }
            if (SQLRodzajKonfiguracji == 2)
            {//CORAX Comarch
                query = queryCoraxKonfig;
            }
            kmdr.CommandText = query;
            // The final SQL is copied into textBoxFirma so the executed statement can be seen on
            // the form.
            textBoxFirma.Text = query;
            dtbl = new DataTable();
            OleDbDataAdapter sda = new OleDbDataAdapter(kmdr);
            sda.Fill(dtbl);
            dataGridViewWBFKFirmy.DataSource = dtbl;
            dataGridViewWBFKFirmy.AllowUserToAddRows = false;
            dataGridViewWBFKFirmy.ReadOnly = true;
            // Widths and headers are set by position, so every template must return at least three
            // columns in the order code, name, then NIP or database.
            dataGridViewWBFKFirmy.Columns[0].Width = 30;
            dataGridViewWBFKFirmy.Columns[1].Width = 130;
            dataGridViewWBFKFirmy.Columns[2].Width = 120;
            var StrOpisKon = dataGridViewWBFKFirmy.Columns[2];
            dataGridViewWBFKFirmy.Columns[0].HeaderText = " Kod ";
            dataGridViewWBFKFirmy.Columns[1].HeaderText = " Nazwa  ";
            dataGridViewWBFKFirmy.Columns[2].HeaderText = " NIP/Baza firmy ";

        }
        private bool IstniejeBaza(string nazwa)
        {
            using (OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM sys.databases WHERE name = ?", database))
            {
                cmd.Parameters.AddWithValue("@name", nazwa);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }
        /// <summary>
        /// Sets the layout for the 17-column settlement result used when radioButtonWBFakir is
        /// checked. A result with fewer columns throws at the first missing index; the catch in
        /// loadDataRozrachunek reports that, since this is called inside its try block.
        /// </summary>
        private void NaglowekFakir()
        {
            dataGridViewWBRozrachunek.Columns[0].Width = 40;
            dataGridViewWBRozrachunek.Columns[0].HeaderText = "KOD";

            dataGridViewWBRozrachunek.Columns[1].HeaderText = "Nazwa";
            dataGridViewWBRozrachunek.Columns[1].Width = 85;

            dataGridViewWBRozrachunek.Columns[2].HeaderText = "Data dokumentu";
            dataGridViewWBRozrachunek.Columns[2].Width = 65;
            dataGridViewWBRozrachunek.Columns[3].HeaderText = "Termin";
            dataGridViewWBRozrachunek.Columns[3].Width = 65;

            dataGridViewWBRozrachunek.Columns[4].HeaderText = "Symbol";
            dataGridViewWBRozrachunek.Columns[4].Width = 65;

            dataGridViewWBRozrachunek.Columns[5].HeaderText = "Konto";
            dataGridViewWBRozrachunek.Columns[5].Width = 55;
            dataGridViewWBRozrachunek.Columns[6].HeaderText = "Strona";
            dataGridViewWBRozrachunek.Columns[6].Width = 35;
            dataGridViewWBRozrachunek.Columns[7].HeaderText = "Kwota";
            dataGridViewWBRozrachunek.Columns[7].Width = 70;
            dataGridViewWBRozrachunek.Columns[8].HeaderText = "Pozostało";
            dataGridViewWBRozrachunek.Columns[8].Width = 70;

            dataGridViewWBRozrachunek.Columns[9].HeaderText = "Nr. ewidencyjny";
            dataGridViewWBRozrachunek.Columns[9].Width = 65;
            dataGridViewWBRozrachunek.Columns[10].HeaderText = "Dziennik";
            dataGridViewWBRozrachunek.Columns[10].Width = 40;
            dataGridViewWBRozrachunek.Columns[11].HeaderText = "Rok";
            dataGridViewWBRozrachunek.Columns[11].Width = 35;
            dataGridViewWBRozrachunek.Columns[12].HeaderText = "Nazwa pełna";
            dataGridViewWBRozrachunek.Columns[12].Width = 100;
            dataGridViewWBRozrachunek.Columns[13].HeaderText = "Kod pocztowy";
            dataGridViewWBRozrachunek.Columns[13].Width = 45;
            dataGridViewWBRozrachunek.Columns[14].HeaderText = "Miasto";
            dataGridViewWBRozrachunek.Columns[14].Width = 60;

            dataGridViewWBRozrachunek.Columns[15].HeaderText = "NIP";
            dataGridViewWBRozrachunek.Columns[15].Width = 70;

            dataGridViewWBRozrachunek.Columns[16].HeaderText = "BO";
            dataGridViewWBRozrachunek.Columns[16].Width = 20;
        }
        /// <summary>
        /// Layout for the 15-column settlement result of the other template. Up to "Pozostało" it
        /// matches NaglowekFakir. From column 9 on it shows full name, postcode, city, street, a BO
        /// flag and the account, instead of register number, journal and year.
        /// </summary>
        private void NaglowekMag()
        {
            dataGridViewWBRozrachunek.Columns[0].Width = 40;
            dataGridViewWBRozrachunek.Columns[0].HeaderText = "KOD";

            dataGridViewWBRozrachunek.Columns[1].HeaderText = "Nazwa";
            dataGridViewWBRozrachunek.Columns[1].Width = 85;

            dataGridViewWBRozrachunek.Columns[2].HeaderText = "Data dokumentu";
            dataGridViewWBRozrachunek.Columns[2].Width = 65;
            dataGridViewWBRozrachunek.Columns[3].HeaderText = "Termin";
            dataGridViewWBRozrachunek.Columns[3].Width = 65;

            dataGridViewWBRozrachunek.Columns[4].HeaderText = "Symbol";
            dataGridViewWBRozrachunek.Columns[4].Width = 60;

            dataGridViewWBRozrachunek.Columns[5].HeaderText = "Konto";
            dataGridViewWBRozrachunek.Columns[5].Width = 55;
            dataGridViewWBRozrachunek.Columns[6].HeaderText = "Strona";
            dataGridViewWBRozrachunek.Columns[6].Width = 35;
            dataGridViewWBRozrachunek.Columns[7].HeaderText = "Kwota";
            dataGridViewWBRozrachunek.Columns[7].Width = 70;
            dataGridViewWBRozrachunek.Columns[8].HeaderText = "Pozostało";
            dataGridViewWBRozrachunek.Columns[8].Width = 70;

            dataGridViewWBRozrachunek.Columns[9].HeaderText = "Nazwa pełna";
            dataGridViewWBRozrachunek.Columns[9].Width = 100;
            dataGridViewWBRozrachunek.Columns[10].HeaderText = "Kod pocztowy";
            dataGridViewWBRozrachunek.Columns[10].Width = 45;
            dataGridViewWBRozrachunek.Columns[11].HeaderText = "Miasto";
            dataGridViewWBRozrachunek.Columns[11].Width = 60;
            dataGridViewWBRozrachunek.Columns[12].HeaderText = "Ulica";
            dataGridViewWBRozrachunek.Columns[12].Width = 70;
            dataGridViewWBRozrachunek.Columns[13].HeaderText = "BO";
            dataGridViewWBRozrachunek.Columns[13].Width = 20;
            dataGridViewWBRozrachunek.Columns[14].HeaderText = "Rachunek";
            dataGridViewWBRozrachunek.Columns[14].Width = 90;
        }
        /// <summary>
        /// Sets widths and headers for the 17 columns of the statement grid. Exceptions are
        /// swallowed, so a result with fewer columns keeps the settings made before the first
        /// missing index, and no message is shown.
        /// </summary>
        public void NagWyciag()
        {
            try
            {
                dataGridViewWyciagi.Columns[0].Width = 65;
                dataGridViewWyciagi.Columns[0].HeaderText = "Data dokumentu";
                dataGridViewWyciagi.Columns[1].Width = 85;
                dataGridViewWyciagi.Columns[1].HeaderText = "Nazwa";
                dataGridViewWyciagi.Columns[2].Width = 70;
                dataGridViewWyciagi.Columns[2].HeaderText = "NIP";
                dataGridViewWyciagi.Columns[3].Width = 75;
                dataGridViewWyciagi.Columns[3].HeaderText = "Rachunek";
                dataGridViewWyciagi.Columns[4].Width = 45;
                dataGridViewWyciagi.Columns[4].HeaderText = "Dziennik";
                dataGridViewWyciagi.Columns[5].Width = 65;
                dataGridViewWyciagi.Columns[5].HeaderText = "Dokument";
                dataGridViewWyciagi.Columns[6].Width = 85;
                dataGridViewWyciagi.Columns[6].HeaderText = "Opis";
                dataGridViewWyciagi.Columns[7].Width = 60;
                dataGridViewWyciagi.Columns[7].HeaderText = "Wn";
                dataGridViewWyciagi.Columns[8].Width = 85;
                dataGridViewWyciagi.Columns[8].HeaderText = "Kwota Wn";
                dataGridViewWyciagi.Columns[9].Width = 60;
                dataGridViewWyciagi.Columns[9].HeaderText = "MA";
                dataGridViewWyciagi.Columns[10].Width = 85;
                dataGridViewWyciagi.Columns[10].HeaderText = "Kwota Ma";
                dataGridViewWyciagi.Columns[11].Width = 85;
                dataGridViewWyciagi.Columns[11].HeaderText = "Rozrachunek";
                dataGridViewWyciagi.Columns[12].Width = 85;
                dataGridViewWyciagi.Columns[12].HeaderText = "Pozostało";
                dataGridViewWyciagi.Columns[13].Width = 65;
                dataGridViewWyciagi.Columns[13].HeaderText = "Termin";
                dataGridViewWyciagi.Columns[14].Width = 35;
                dataGridViewWyciagi.Columns[14].HeaderText = "Rodzaj";
                dataGridViewWyciagi.Columns[15].Width = 80;
                dataGridViewWyciagi.Columns[15].HeaderText = "Nr. ewidencyjny";
                dataGridViewWyciagi.Columns[16].Width = 70;
                dataGridViewWyciagi.Columns[16].HeaderText = "Symbol rozrachunku";
            }
            catch
            {

            }
        }
        /// <summary>
        /// Builds the statement query from queryWyciagiLeft in a fixed order: the source list, the
        /// settlement filters, the firm, the date range, the source IN list and the sort order. It
        /// then fills dataGridViewWyciagi.
        /// </summary>
        public void loadDataWyciagi()
        {
            string Firma = SQLFKFirma.ToString();
            // When no bank sources are known yet, loadZrodla is given a query for sources of type
            // 7 belonging to this firm. Bank_Zrodla is later pasted into an IN list, so by then it
            // must hold comma-separated IDs; if it is still empty, "IN ()" makes the fill fail
            // into the catch.
            if (Bank_Zrodla.Length == 0)
            {
                string zapytanieOBank = "SELECT ID_MK_ZRDANYCH AS ID,Nazwa,Opis FROM MK_ZRDANYCH WHERE ID_TYPU_MK_ZRDANYCH=7 AND ID_FIRMY={FIRMA}";
                zapytanieOBank = zapytanieOBank.Replace("{FIRMA}", Firma);
                loadZrodla(zapytanieOBank);
            }
            // The stored template uses '@' in place of line breaks, so every '@' becomes a newline
            // and the template cannot carry a literal '@'.
            string zapytanie1 = queryWyciagiLeft.Replace("@", "\n");
            // When checked, both placeholders limit rows to account numbers starting with '2' on
            // the Wn or Ma side; {ROZRACHUNKOWE} filters POZ and {ROZRACH} filters POZ_DOK. When
            // unchecked, both are removed. Each inserted clause ends with "AND", so the template
            // must continue with another condition.
            if (checkBoxBLRozrachunki.Checked)
            {
                zapytanie1 = zapytanie1.Replace("{ROZRACHUNKOWE}", "((POZ.KONTO_WN LIKE '2%' OR POZ.KONTO_MA LIKE '2%')) AND ");
            }
            else
            {
                zapytanie1 = zapytanie1.Replace("{ROZRACHUNKOWE}", "");
            }
            if (checkBoxBLRozrachunki.Checked)
            {
                zapytanie1 = zapytanie1.Replace("{ROZRACH}", "((POZ_DOK.KONTO_WN LIKE '2%') OR  (POZ_DOK.KONTO_MA LIKE '2%')) AND ");
            }
            else
            {
                zapytanie1 = zapytanie1.Replace("{ROZRACH}", "");
            }
            zapytanie1 = zapytanie1.Replace("{FIRMA}", Firma);

            // Day and month are zero-padded into a "yyyy-MM-dd" string, so day 5 and month 3
            // become "05" and "03". NumerDatyMag turns that string into the integer stored in the
            // date columns.
            int dzien = dateTimePickerWyciagDataOd.Value.Day;
            int miesiac = dateTimePickerWyciagDataOd.Value.Month;
            int rok = dateTimePickerWyciagDataOd.Value.Year;
            string dz = dzien.ToString();
            if (dz.Length == 1)
            {
                dz = "0" + dz;
            }
            string ms = miesiac.ToString();
            if (ms.Length == 1)
            {
                ms = "0" + ms;
            }
            int NumerOdDaty = NumerDatyMag(rok.ToString() + "-" + ms + "-" + dz);

            dzien = dateTimePickerWyciagDataDo.Value.Day;
            miesiac = dateTimePickerWyciagDataDo.Value.Month;
            rok = dateTimePickerWyciagDataDo.Value.Year;
            dz = dzien.ToString();
            if (dz.Length == 1)
            {
                dz = "0" + dz;
            }
            ms = miesiac.ToString();
            if (ms.Length == 1)
            {
                ms = "0" + ms;
            }
            int NumerDoDaty = NumerDatyMag(rok.ToString() + "-" + ms + "-" + dz);

            // The date numbers go in as bare integers without quotes, so the template's
            // comparisons must be numeric.
            zapytanie1 = zapytanie1.Replace("{DATA_OD}", NumerOdDaty.ToString());
            zapytanie1 = zapytanie1.Replace("{DATA_DO}", NumerDoDaty.ToString());

            // The appended text starts with "AND" and no leading space, so the template must end
            // with whitespace or a newline. The IN list is inserted verbatim from Bank_Zrodla.
            zapytanie1 = zapytanie1 + "AND NAG.ID_ZRODLA_DANYCH IN (" + Bank_Zrodla + ")";
            zapytanie1 = zapytanie1 + " ORDER BY POZ.ID_POZ_DOK";
            try
            {
                // Without a logged-in connection, the method stops before binding, leaving the
                // grid as it was.
                if (!SQLFKOpen)
                {
                    MessageBox.Show("Zaloguj się do bazy i firmy.", "Błąd logowania");
                    return;
                }
                // The SQL is copied into textBoxQueryWB here and into textBoxQuery after loading,
                // so both show the executed statement.
                textBoxQueryWB.Text = zapytanie1;

                OleDbCommand kmdr = new OleDbCommand();
                dataGridViewWyciagi.DataSource = null;
                kmdr.Connection = null;
                DataTable dtbl = null;
                kmdr.Connection = database;
                string queryZestawienie = zapytanie1;
                kmdr.CommandText = queryZestawienie;
                dtbl = new DataTable();
                OleDbDataAdapter sda = new OleDbDataAdapter(kmdr);
                sda.Fill(dtbl);
                dataGridViewWyciagi.DataSource = dtbl;
                dataGridViewWyciagi.AllowUserToAddRows = false;
                dataGridViewWyciagi.ReadOnly = true;
                NagWyciag();
                textBoxQuery.Text = zapytanie1;
                // Columns 8, 10, 11 and 12 hold amounts and are right-aligned in blue. Column 9,
                // the Ma account, is skipped.
                for (int i = 8; i < 13; i++)
                {
                    if (i != 9)
                    {
                        dataGridViewWyciagi.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dataGridViewWyciagi.Columns[i].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                }
                // Demo masking applies only when AktywacjaPrestiz is 0 and there are more than
                // five rows. Rows 0 to 4 stay intact; from row 5 on, columns 2 and 3 get "XXX n"
                // and "DEMO n". Rows whose index is a multiple of 3 also get "-1,00" in columns 8,
                // 10 and 1. With 8 rows, rows 5 to 7 are masked and row 6 also gets the -1,00
                // values.
                if (AktywacjaPrestiz == 0 && dataGridViewWyciagi.RowCount > 5)
                {
                    for (int i = 5; i < dataGridViewWyciagi.RowCount; i++)
                    {

                        dataGridViewWyciagi[2, i].Value = "XXX " + i.ToString();
                        dataGridViewWyciagi[3, i].Value = "DEMO " + i.ToString();
                        if (i % 3 == 0)
                        {
                            dataGridViewWyciagi[8, i].Value = "-1,00";
                            dataGridViewWyciagi[10, i].Value = "-1,00 ";
                            dataGridViewWyciagi[1, i].Value = "-1,00 ";
                        }
                    }

                }


            }
            catch
            {
                // Any query or formatting failure ends here with one generic message. A result
                // with fewer than 13 columns also fails, in the alignment loop.
                MessageBox.Show("Nie można odczytac rozrachunku. Zmień parametry", "Błąd");
            }
        }
        /// <summary>
        /// Builds the settlement query. It picks a template by the radio button, fills the status,
        /// year, account, amount and name placeholders, adds an optional date range, and may swap
        /// in queryROZ_VIEW when the Wn-side option is on. It then fills the grid, applies demo
        /// masking and sets the header layout that matches the template.
        /// </summary>
        public void loadDataRozrachunek()
        {
            string zapytanieP = queryRozrachunek;

            if (radioButtonWBFakir.Checked == false)
            {
                zapytanieP = queryMagRozrachunek;
            }
            string Firma = SQLFKFirma.ToString();
            zapytanieP = zapytanieP.Replace("{FIRMA}", Firma);
            // Each status radio replaces {WARUNEK} with its own WHERE clause. If no status radio
            // is checked, the placeholder stays in the SQL and the query fails into the catch
            // below.
            if (radioButtonNierozliczone.Checked == true)
            {
                zapytanieP = zapytanieP.Replace("{WARUNEK}", " WHERE POZOSTALO > 0 ");
            }
            if (radioButtonCzesciowoRozliczone.Checked == true)
            {
                zapytanieP = zapytanieP.Replace("{WARUNEK}", " WHERE POZOSTALO > 0 AND ROZRACHUNEK_VIEW.KWOTA <> ROZRACHUNEK_VIEW.POZOSTALO ");
            }
            if (radioButtonRozliczone.Checked == true)
            {
                zapytanieP = zapytanieP.Replace("{WARUNEK}", " WHERE POZOSTALO = 0 ");
            }
            if (radioButtonWszystkie.Checked == true)
            {
                zapytanieP = zapytanieP.Replace("{WARUNEK}", "");
            }
            if (radioButtonWBFakir.Checked == true)
            {
                //Rok
                if (checkBoxRozRokDokumentu.Checked == true)
                {
                    // With the year box ticked, {DATA_D} gets the selected year. Otherwise the
                    // whole year clause is removed, which works only if the template holds exactly
                    // " AND LATA_OBROTOWE.ROK_OBROTOWY = '{DATA_D}' ", spaces included.
                    Firma = numericUpDownRozRok.Value.ToString();
                    zapytanieP = zapytanieP.Replace("{DATA_D}", Firma);
                }
                else
                {
                    zapytanieP = zapytanieP.Replace(" AND LATA_OBROTOWE.ROK_OBROTOWY = '{DATA_D}' ", "");
                }
                //kod kontrahenta
                if (checkBoxKodKontr.Checked == true && checkBoxRozAnalityka.Checked == false)
                {
                    // The four branches cover the two boxes: code only compares KOD_KONTRAHENTA;
                    // code and analytics compare NR_KONTA with "analytics-code"; analytics only
                    // uses LIKE "analytics-%"; neither removes both clauses. With analytics 201
                    // and code 15, the account becomes '201-15', or LIKE '201-%' without the code.
                    // Removal matches exact text, including the double space after AND.
                    zapytanieP = zapytanieP.Replace("AND  ROZRACHUNEK_VIEW.NR_KONTA = '{KONTO}'", "");
                    Firma = numericUpDownRozKod.Value.ToString();
                    zapytanieP = zapytanieP.Replace("{KOD_KONT}", Firma);
                }
                else if (checkBoxRozAnalityka.Checked == true && checkBoxKodKontr.Checked == true)
                {
                    Firma = numericUpDownRozAnalityka.Value.ToString() + "-" + numericUpDownRozKod.Value.ToString();
                    zapytanieP = zapytanieP.Replace("AND  Kontrahent.KOD_KONTRAHENTA = '{KOD_KONT}'", "");
                    zapytanieP = zapytanieP.Replace("{KONTO}", Firma);
                }
                else if (checkBoxRozAnalityka.Checked == true && checkBoxKodKontr.Checked == false)
                {
                    Firma = numericUpDownRozAnalityka.Value.ToString() + "-%";
                    zapytanieP = zapytanieP.Replace("AND  Kontrahent.KOD_KONTRAHENTA = '{KOD_KONT}'", "");
                    zapytanieP = zapytanieP.Replace("= '{KONTO}'", "LIKE '{KONTO}'");
                    zapytanieP = zapytanieP.Replace("{KONTO}", Firma);
                }
                else
                {
                    Firma = "";
                    zapytanieP = zapytanieP.Replace("AND  Kontrahent.KOD_KONTRAHENTA = '{KOD_KONT}'", Firma);
                    zapytanieP = zapytanieP.Replace("AND  ROZRACHUNEK_VIEW.NR_KONTA = '{KONTO}'", Firma);
                }
                //kwota
                if (checkBoxWBRozlOd.Checked == true)
                {
                    // The amount is parsed by GetDouble and formatted with "F" in the is-IS
                    // culture, which uses a decimal comma and no grouping; the comma is then
                    // turned into a dot for SQL. So 1234.5 becomes "1234,50" and then "1234.50".
                    string De = textBoxWBRozlKwotaOd.Text;
                    De = GetDouble(De, 0).ToString("F", new CultureInfo("is-IS"));
                    De = De.Replace(",", ".");
                    zapytanieP = zapytanieP.Replace("{KWOTA_OD}", De);
                    // This runs before the try block, so a comparison combo with no selection
                    // throws a NullReferenceException out of the method.
                    zapytanieP = zapytanieP.Replace("{WARUNEK_KWOTA}", comboBoxWBRozlOdZnak.SelectedItem.ToString());
                    if (radioButtonWBRozlKwota.Checked == true)
                    {
                        // Every "KWOTA_" in the query is rewritten, which decides whether the
                        // lower bound compares the full amount or the remaining amount. Any other
                        // "KWOTA_" text in the template would be rewritten too.
                        zapytanieP = zapytanieP.Replace("KWOTA_", "KWOTA");
                    }
                    else
                    {
                        zapytanieP = zapytanieP.Replace("KWOTA_", "POZOSTALO");
                    }

                }
                else
                {

                    // Without a lower bound, its clause is removed by exact text match, so the
                    // template must spell it identically.
                    zapytanieP = zapytanieP.Replace("AND  ROZRACHUNEK_VIEW.KWOTA_    {WARUNEK_KWOTA} '{KWOTA_OD}'", "");
                }
                if (checkBoxWBRozlDo.Checked == true)
                {
                    // The upper bound is built from its own copy of the clause text and inserted
                    // at {WARUNEK_DO}. It is checked against the lower-bound text box even when
                    // that box is unticked. If it is smaller, the method shows a message, focuses
                    // the field and returns without loading.
                    string warunek_do = " AND  ROZRACHUNEK_VIEW.KWOTA_    {WARUNEK_KWOTA} '{KWOTA_OD}'";
                    string De = textBoxWBRozlKwotaDo.Text;
                    double Kwota_do = GetDouble(De, 0);
                    if (Kwota_do < GetDouble(textBoxWBRozlKwotaOd.Text, 0))
                    {
                        MessageBox.Show("Kwota do za mała.Popraw.", "Błąd");
                        textBoxWBRozlKwotaDo.Focus();
                        return;
                    }
                    De = Kwota_do.ToString("F", new CultureInfo("is-IS"));
                    De = De.Replace(",", ".");
                    warunek_do = warunek_do.Replace("{KWOTA_OD}", De);
                    warunek_do = warunek_do.Replace("{WARUNEK_KWOTA}", comboBoxWBRozlDoZnak.SelectedItem.ToString());

                    if (radioButtonWBRozlKwota.Checked == true)
                    {
                        warunek_do = warunek_do.Replace("KWOTA_", "KWOTA");
                    }
                    else
                    {
                        warunek_do = warunek_do.Replace("KWOTA_", "POZOSTALO");
                    }

                    zapytanieP = zapytanieP.Replace("{WARUNEK_DO}", warunek_do);
                }
                else
                {
                    zapytanieP = zapytanieP.Replace("{WARUNEK_DO}", "");
                }
                if (checkBoxWBRozlNazwa.Checked == true)
                {
                    // The name filter upper-cases the text, doubles single quotes and matches it
                    // anywhere in KONTRAHENT.NAZWA_PELNA.
                    string testNazwa = " AND KONTRAHENT.NAZWA_PELNA LIKE '%" + textBoxWBRozlKontrahent.Text.ToUpper().Replace("'", "''") + "%'";
                    zapytanieP = zapytanieP.Replace("{WARUNEK_KONT}", testNazwa);
                }
                else
                {
                    zapytanieP = zapytanieP.Replace("{WARUNEK_KONT}", "");
                }
            }
            else
            {
                // For the other template, "_VIEW" is removed everywhere, so ROZRACHUNEK_VIEW
                // becomes ROZRACHUNEK. Only the contractor code filter applies here, and
                // {Warunek1} to {Warunek3} are cleared. Year, account, amount and name
                // placeholders are not handled in this branch.
                zapytanieP = zapytanieP.Replace("_VIEW", "");
                if (checkBoxKodKontr.Checked == true)
                {
                    Firma = numericUpDownRozKod.Value.ToString();
                    zapytanieP = zapytanieP.Replace("{KOD_KONT}", Firma);
                }
                else
                {
                    zapytanieP = zapytanieP.Replace("AND  Kontrahent.KOD_KONTRAHENTA = '{KOD_KONT}'", "");
                }
                zapytanieP = zapytanieP.Replace("{Warunek1}", "");
                zapytanieP = zapytanieP.Replace("{Warunek2}", "");
                zapytanieP = zapytanieP.Replace("{Warunek3}", "");
            }

            Int32 DatOd = 0, DatDo = 0;
            string dz=string.Empty;
            string ms=string.Empty;
            string whereDaty = string.Empty;
            // The optional date range uses the same zero-padded "yyyy-MM-dd" conversion through
            // NumerDatyMag, and both ends are inclusive. The clause goes in at {WARUNEK_DAT} after
            // any query swap below.
            if (checkBoxRozrachZakres.Checked == true)
            {
                int dzien = dateTimePickerRozrachOd.Value.Day;
                int miesiac = dateTimePickerRozrachOd.Value.Month;
                int rok = dateTimePickerRozrachOd.Value.Year;
                 dz = dzien.ToString();
                if (dz.Length == 1)
                {
                    dz = "0" + dz;
                }
                 ms = miesiac.ToString();
                if (ms.Length == 1)
                {
                    ms = "0" + ms;
                }
                DatOd = NumerDatyMag(rok.ToString() + "-" + ms + "-" + dz);             
                dzien = dateTimePickerRozrachDo.Value.Day;
                miesiac = dateTimePickerRozrachDo.Value.Month;
                rok = dateTimePickerRozrachDo.Value.Year;
                dz = dzien.ToString();
                if (dz.Length == 1)
                {
                    dz = "0" + dz;
                }
                ms = miesiac.ToString();
                if (ms.Length == 1)
                {
                    ms = "0" + ms;
                }
                DatDo = NumerDatyMag(rok.ToString() + "-" + ms + "-" + dz);

                whereDaty = " AND ROZRACHUNEK_VIEW.DATA_DOK >= " + DatOd.ToString() + " AND ROZRACHUNEK_VIEW.DATA_DOK <=" + DatDo.ToString() + " ";
               
            }
            
            string warunek_wn = string.Empty;
            string warunek_czesc = string.Empty;
            // The Wn-side option enables the generate button and replaces the whole query built so
            // far with queryROZ_VIEW. Earlier filters are lost; only the Wn side, partial
            // settlement, date range and remarks placeholders are filled after this point.
            if (checkBoxROzrachunekWN.Checked == true)
            {
                buttonRozrachGeneruj.Enabled = true;
                warunek_wn = " AND STRONA = 'WN' ";
                zapytanieP = queryROZ_VIEW;
                string saldaNR = string.Empty;
                if (checkBoxSaldaUwagi.Checked == true)
                {
                    saldaNR = " AND DOKUMENT_HANDLOWY.UWAGI LIKE '%" + textBoxSaldaUwagi.Text.Replace("'", "''") + "%'";
                }
                zapytanieP = zapytanieP.Replace("{warunek_like}", saldaNR);
            }
            zapytanieP = zapytanieP.Replace("{WARUNEK_WN}", warunek_wn);
            // Partially settled means something remains but not the full amount, so a 100.00 entry
            // with 40.00 remaining passes while 0.00 or 100.00 remaining does not.
            if (radioButtonCzesciowoRozliczone.Checked == true)
            {
                warunek_czesc = " AND POZOSTALO <> 0 AND POZOSTALO <> KWOTA ";
            }
            zapytanieP = zapytanieP.Replace("{WARUNEK_CZ}", warunek_czesc);
            zapytanieP = zapytanieP.Replace("{WARUNEK_DAT}", whereDaty);
            textBoxQueryWB.Text = zapytanieP;

            try
            {
                if (!SQLFKOpen)
                {
                    MessageBox.Show("Zaloguj się do bazy i firmy.", "Błąd logowania");
                    return;
                }

                OleDbCommand kmdr = new OleDbCommand();
                dataGridViewWBRozrachunek.DataSource = null;
                kmdr.Connection = null;
                DataTable dtbl = null;
                kmdr.Connection = database;
                string queryZestawienie = zapytanieP;
                kmdr.CommandText = queryZestawienie;
                dtbl = new DataTable();
                OleDbDataAdapter sda = new OleDbDataAdapter(kmdr);
                sda.Fill(dtbl);
                dataGridViewWBRozrachunek.DataSource = dtbl;
                dataGridViewWBRozrachunek.AllowUserToAddRows = false;
                dataGridViewWBRozrachunek.ReadOnly = true;

                textBoxQuery.Text = zapytanieP;

                // Columns 7 and 8 hold the amount and the remaining sum and are right-aligned in
                // blue, so the result needs at least 9 columns.
                for (int i = 7; i < 9; i++)
                {
                    dataGridViewWBRozrachunek.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dataGridViewWBRozrachunek.Columns[i].DefaultCellStyle.ForeColor = Color.Blue;
                }

                // With Aktywacja 0, every row from row 0 on is masked, regardless of the row
                // count. Column 4 gets "XXX n" and column 5 "DEMO n". Rows 0, 3, 6 and so on
                // instead get "ZERO kwoty" in column 5 and "0,00 " in columns 7 and 8.
                if (Aktywacja == 0)
                {
                    for (int i = 0; i < dataGridViewWBRozrachunek.RowCount; i++)
                    {

                        dataGridViewWBRozrachunek[4, i].Value = "XXX " + i.ToString();
                        dataGridViewWBRozrachunek[5, i].Value = "DEMO " + i.ToString();
                        if (i % 3 == 0)
                        {
                            dataGridViewWBRozrachunek[5, i].Value = "ZERO kwoty";
                            dataGridViewWBRozrachunek[7, i].Value = "0,00 ";
                            dataGridViewWBRozrachunek[8, i].Value = "0,00 ";
                        }
                    }

                }
                // The header layout follows the same radio button as the template choice, because
                // the two templates return 17 and 15 columns.
                if (radioButtonWBFakir.Checked == true)
                {
                    NaglowekFakir();
                }
                else
                {
                    NaglowekMag();
                }
            }
            catch
            {
                MessageBox.Show("Nie można odczytac rozrachunku. Zmień parametry", "Błąd");
            }
        }
        /// <summary>
        /// Rebuilds dataGridViewWB with one row per settlement row whose column 2 text has at least
        /// 10 characters. Any exception is swallowed without a message, and rows added before the
        /// failure stay in the grid.
        /// </summary>
        public void RozrachunekGeneruj()
        {
            try
            {
                dataGridViewWB.Rows.Clear();

                // Each row is written as seven strings: transfer date, remaining amount, "0,00",
                // name, column 10 without dashes, symbol, and "D". The array is reset before every
                // row, so no value carries over from the previous one.
                string[] data = new string[7] { "", "", "", "", "", "", "C" };
                string DataPrzel = string.Empty;
                if (dataGridViewWBRozrachunek.Rows.Count > 0)
                {
                    // The date is taken from dateTimePickerRozrachDo through DateTime.ToString()
                    // in the current culture, and its first 10 characters are kept. In a culture
                    // that writes the day, month and four-digit year first, this drops the time
                    // part.
                    DataPrzel = dateTimePickerRozrachDo.Value.ToString();
                    if (DataPrzel.Length > 10)
                    {
                        DataPrzel = DataPrzel.Substring(0, 10);
                    }
                }
                for (int i = 0; i < dataGridViewWBRozrachunek.Rows.Count; i++)
                {
                    // A null cell throws and ends the whole loop through the catch. A DBNull cell
                    // gives an empty string and the row is skipped.
                    if (dataGridViewWBRozrachunek[2, i].Value.ToString().Length >= 10)
                    {
                        for (int q = 0; q < data.Length; q++)
                        {
                            data[q] = string.Empty;
                        }
                        data[0] = DataPrzel;
                        data[2] = "0,00";
                        // The remaining amount is copied as displayed text with its spaces
                        // removed. It is not reparsed, so it keeps the culture's decimal
                        // separator.
                        data[1] = dataGridViewWBRozrachunek[8, i].Value.ToString().Replace(" ", "");
                        data[3] = dataGridViewWBRozrachunek[1, i].Value.ToString();
                        data[4] = dataGridViewWBRozrachunek[10, i].Value.ToString().Replace("-", "");
                        data[5] = dataGridViewWBRozrachunek[4, i].Value.ToString();
                        data[6] = "D";
                        if (data[0].Length > 10)
                        {
                            data[0] = data[0].Substring(0, 10);
                        }
                        // The string array fills the grid's columns in order, so dataGridViewWB
                        // must have at least seven columns and must not be data-bound, or Rows.Add
                        // throws.
                        dataGridViewWB.Rows.Add(data);
                    }
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// This is static, so it uses the shared connection and login flag instead of form state.
        /// The caller supplies the SQL, the target grid and the values of the SQL's '?' marks.
        /// </summary>
        public static void loadDataRozrachunekKontrahenta(string queryRozrachunek, DataGridView dvg, params object[] wartosci)
        {
            try
            {
                if (!SQLFKOpen)
                {
                    MessageBox.Show("Zaloguj się do bazy i firmy.", "Błąd logowania");
                    return;
                }
                OleDbCommand kmdr = new OleDbCommand();
                // Unbinding first makes a failed fill leave the grid empty instead of showing the
                // previous result.
                dvg.DataSource = null;
                kmdr.Connection = null;
                DataTable dtbl = null;
                kmdr.Connection = database;
                string queryZestawienie = queryRozrachunek;
                kmdr.CommandText = queryZestawienie;
                // Each value becomes one positional parameter. OleDb matches them to the '?' marks
                // by order, so the repeated name "@p" does not matter, but the count and order
                // must match the SQL.
                foreach (object w in wartosci) kmdr.Parameters.AddWithValue("@p", w);
                dtbl = new DataTable();
                OleDbDataAdapter sda = new OleDbDataAdapter(kmdr);
                sda.Fill(dtbl);
                dvg.DataSource = dtbl;
                dvg.AllowUserToAddRows = false;
                dvg.ReadOnly = true;
            }
            catch
            {
                // Any failure in the query or the bind ends here with one generic message.
                MessageBox.Show("Nie można odczytac rozrachunku. Zmień parametry", "Błąd");
            }
        }




    }
}
