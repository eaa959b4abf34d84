/*
 * Holds the SQL templates for the accounting databases and the methods that run them over the
 * single static OleDbConnection, database, showing the results in grids. The templates carry
 * {TOKEN} placeholders that callers replace with text or with '?' markers, and WypelnijZBazy binds
 * the values of those markers by position. Most methods first check SQLFKOpen and work on the
 * company SQLFKFirma. GenerujPozycjeWBMag and SprawdzPrzelew link the data read with the statement
 * grid: they turn booked bank positions into statement rows and match statement rows to
 * settlements held in dataRozrachunki. The database definitions file feeds UstawParametrySQL,
 * which sets the connection fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB
    {
        /// <summary>
        /// Static, so one connection is shared by every FormWB and by all the methods below. None
        /// of them opens or closes it.
        /// </summary>
        public static OleDbConnection database;
        string SQLConnection;
        string SQLFKSerwer;
        string SQLFKBaza;
        string SQLFKUzytkownik;
        string SQLFKHaslo;
        string SQLFKLogowanie;
        /// <summary>
        /// The kind of the chosen definition, field 5 of WB-BazySQL.par. It is 0 by default or when
        /// the field is unreadable, and only kind 0 reloads virtual accounts.
        /// </summary>
        int SQLRodzajKonfiguracji;
        /// <summary>
        /// The index of the chosen line of WB-BazySQL.par, or -1 while none is set.
        /// </summary>
        int SQLNumerDefinicji;
        /// <summary>
        /// The raw lines of WB-BazySQL.par, in the same order as the grid rows and combo items.
        /// </summary>
        List<string> listBazy = new List<string>();
        /// <summary>
        /// The first column of loadZrodla's result joined with commas, or "" when it read nothing.
        /// </summary>
        string Bank_Zrodla = "";

        // The queries are written in SQL that both SQL Server and the stand-in database take. The
        // {PLACEHOLDER} tokens and the literals the callers remove must stay exactly as they are.
        // Companies (column 0 the numeric id); the caller appends " AND NAZWA LIKE ...".
        string queryFKFakirKonfig = "SELECT ID_FIRMY AS KOD, NAZWA, NIP FROM FIRMA WHERE ID_FIRMY > 0";
        // CDN_KNF_Konfiguracja is replaced by the configuration database's name; column 1 is
        // "prefix:database,server".
        string queryCDNKonfig = "SELECT Baz_BazID, Baz_ConnectString, Baz_Nazwa FROM CDN_KNF_Konfiguracja.CDN.Bazy ORDER BY Baz_Nazwa";
        // Column 2 is the company's database.
        string queryCoraxKonfig = "SELECT ID_FIRMY, NAZWA, BAZA FROM FIRMY ORDER BY NAZWA";
        // Contractors, 12 columns: 0 ID, 1 short name, 2 account, 3 full name, 4 NIP, 5 postal code,
        // 6 city, 7 street, 8 contractor code, 9 country code, 10 EU flag, 11 VAT-payer flag.
        string queryFKFakir = "SELECT KONTRAHENT.ID_KONTRAHENTA, KONTRAHENT.NAZWA, COALESCE(RACHUNEK_KONTRAHENTA.NUMER_RACHUNKU, '') AS NUMER_RACHUNKU, "
            + "KONTRAHENT.NAZWA_PELNA, KONTRAHENT.NIP, KONTRAHENT.KOD_POCZTOWY, KONTRAHENT.MIEJSCOWOSC, KONTRAHENT.ULICA, "
            + "KONTRAHENT.KOD_KONTRAHENTA, KONTRAHENT.SYM_KRAJU, KONTRAHENT.UE, KONTRAHENT.PLATNIK_VAT "
            + "FROM KONTRAHENT LEFT JOIN RACHUNEK_KONTRAHENTA ON RACHUNEK_KONTRAHENTA.ID_KONTRAHENTA = KONTRAHENT.ID_KONTRAHENTA AND RACHUNEK_KONTRAHENTA.WIRTUALNY = 0 "
            + "WHERE KONTRAHENT.ID_FIRMY = {FIRMA} AND RACHUNEK_KONTRAHENTA.NUMER_RACHUNKU <> '' ORDER BY KONTRAHENT.NAZWA";
        /// <summary>
        /// {FIRMA} must be replaced, with the id or with '?', before the text is run.
        /// </summary>
        string queryPracownik = "SELECT ID_PRACOWNIKA, NAZWISKO, NUMER_RACHUNKU FROM PRACOWNIK WHERE ID_FIRMY = {FIRMA}";
        /// <summary>
        /// Same twelve columns in the same order as queryFKFakir, so NaglowekKontrahenci fits both.
        /// The INNER JOIN and WIRTUALNY = 1 keep only contractors with a virtual account, one row
        /// per such account. checkBoxFKWirtualne_CheckedChanged swaps {FIRMA} for '?' and binds
        /// SQLFKFirma to it.
        /// </summary>
        string queryWirtualne = "SELECT KONTRAHENT.ID_KONTRAHENTA, KONTRAHENT.NAZWA, RACHUNEK_KONTRAHENTA.NUMER_RACHUNKU, "
            + "KONTRAHENT.NAZWA_PELNA, KONTRAHENT.NIP, KONTRAHENT.KOD_POCZTOWY, KONTRAHENT.MIEJSCOWOSC, KONTRAHENT.ULICA, "
            + "KONTRAHENT.KOD_KONTRAHENTA, KONTRAHENT.SYM_KRAJU, KONTRAHENT.UE, KONTRAHENT.PLATNIK_VAT "
            + "FROM KONTRAHENT INNER JOIN RACHUNEK_KONTRAHENTA ON RACHUNEK_KONTRAHENTA.ID_KONTRAHENTA = KONTRAHENT.ID_KONTRAHENTA "
            + "WHERE KONTRAHENT.ID_FIRMY = {FIRMA} AND RACHUNEK_KONTRAHENTA.WIRTUALNY = 1 ORDER BY KONTRAHENT.NAZWA";
        /// <summary>
        /// Same twelve-column order as the contractor queries above. Each account is a row, so a
        /// contractor with two accounts appears twice, and this query has no company filter.
        /// </summary>
        string queryCDN = "SELECT K.Knt_KntId, K.Knt_Nazwa1, R.Rach_NrRachunku, K.Knt_NazwaPelna, K.Knt_Nip, K.Knt_KodPocztowy, "
            + "K.Knt_Miasto, K.Knt_Ulica, K.Knt_Kod, K.Knt_Kraj, K.Knt_UE, K.Knt_PodatnikVAT "
            + "FROM CDN.Kontrahenci K INNER JOIN CDN.Rachunki R ON R.Rach_KntId = K.Knt_KntId WHERE R.Rach_NrRachunku <> '' ORDER BY K.Knt_Nazwa1";
        /// <summary>
        /// Same twelve-column order, with one row per contractor whose RACHUNEK isn't empty.
        /// </summary>
        string queryFKCorax = "SELECT ID_KONTRAHENTA, NAZWA, RACHUNEK, NAZWA_PELNA, NIP, KOD_POCZTOWY, MIASTO, ULICA, KOD, KRAJ, UE, PLATNIK_VAT "
            + "FROM KONTRAHENCI WHERE RACHUNEK <> '' ORDER BY NAZWA";
        // Salda rozrachunków, FAKiR: 17 columns (NaglowekFakir). {WARUNEK} is a whole WHERE clause,
        // so it filters the settlements inside the derived table, which keeps the name
        // ROZRACHUNEK_VIEW for the fragments that follow.
        string queryRozrachunek = "SELECT KONTRAHENT.KOD_KONTRAHENTA, KONTRAHENT.NAZWA, CAST(ROZRACHUNEK_VIEW.DATA_DOKUMENTU AS VARCHAR(10)) AS DATA_DOKUMENTU, "
            + "CAST(ROZRACHUNEK_VIEW.TERMIN AS VARCHAR(10)) AS TERMIN, ROZRACHUNEK_VIEW.SYMBOL, ROZRACHUNEK_VIEW.NR_KONTA, ROZRACHUNEK_VIEW.STRONA, "
            + "ROZRACHUNEK_VIEW.KWOTA, ROZRACHUNEK_VIEW.POZOSTALO, ROZRACHUNEK_VIEW.NR_EWIDENCYJNY, ROZRACHUNEK_VIEW.DZIENNIK, LATA_OBROTOWE.ROK_OBROTOWY, "
            + "KONTRAHENT.NAZWA_PELNA, KONTRAHENT.KOD_POCZTOWY, KONTRAHENT.MIEJSCOWOSC, KONTRAHENT.NIP, ROZRACHUNEK_VIEW.BO "
            + "FROM (SELECT * FROM ROZRACHUNEK_VIEW{WARUNEK}) ROZRACHUNEK_VIEW "
            + "INNER JOIN KONTRAHENT ON KONTRAHENT.ID_KONTRAHENTA = ROZRACHUNEK_VIEW.ID_KONTRAHENTA "
            + "INNER JOIN LATA_OBROTOWE ON LATA_OBROTOWE.ID_ROKU = ROZRACHUNEK_VIEW.ID_ROKU "
            + "WHERE ROZRACHUNEK_VIEW.ID_FIRMY = {FIRMA} AND  ROZRACHUNEK_VIEW.NR_KONTA = '{KONTO}' AND  Kontrahent.KOD_KONTRAHENTA = '{KOD_KONT}' "
            + " AND LATA_OBROTOWE.ROK_OBROTOWY = '{DATA_D}' "
            + " AND  ROZRACHUNEK_VIEW.KWOTA_    {WARUNEK_KWOTA} '{KWOTA_OD}' "
            + "{WARUNEK_DO}{WARUNEK_KONT}{WARUNEK_WN}{WARUNEK_CZ}{WARUNEK_DAT} ORDER BY KONTRAHENT.NAZWA, ROZRACHUNEK_VIEW.DATA_DOK";
        // Salda rozrachunków, Mag ("Rozrach.tabela"): 15 columns (NaglowekMag), the settlement table.
        string queryMagRozrachunek = "SELECT KONTRAHENT.KOD_KONTRAHENTA, KONTRAHENT.NAZWA, CAST(ROZRACHUNEK.DATA_DOKUMENTU AS VARCHAR(10)) AS DATA_DOKUMENTU, "
            + "CAST(ROZRACHUNEK.TERMIN AS VARCHAR(10)) AS TERMIN, ROZRACHUNEK.SYMBOL, ROZRACHUNEK.NR_KONTA, ROZRACHUNEK.STRONA, "
            + "ROZRACHUNEK.KWOTA, ROZRACHUNEK.POZOSTALO, KONTRAHENT.NAZWA_PELNA, KONTRAHENT.KOD_POCZTOWY, KONTRAHENT.MIEJSCOWOSC, KONTRAHENT.ULICA, ROZRACHUNEK.BO, "
            + "(SELECT MIN(RACHUNEK_KONTRAHENTA.NUMER_RACHUNKU) FROM RACHUNEK_KONTRAHENTA WHERE RACHUNEK_KONTRAHENTA.ID_KONTRAHENTA = KONTRAHENT.ID_KONTRAHENTA AND RACHUNEK_KONTRAHENTA.WIRTUALNY = 0) AS RACHUNEK "
            + "FROM (SELECT * FROM ROZRACHUNEK{WARUNEK}) ROZRACHUNEK "
            + "INNER JOIN KONTRAHENT ON KONTRAHENT.ID_KONTRAHENTA = ROZRACHUNEK.ID_KONTRAHENTA "
            + "WHERE ROZRACHUNEK.ID_FIRMY = {FIRMA} AND  Kontrahent.KOD_KONTRAHENTA = '{KOD_KONT}' "
            + "{Warunek1}{Warunek2}{Warunek3}{WARUNEK_WN}{WARUNEK_CZ}{WARUNEK_DAT} ORDER BY KONTRAHENT.NAZWA, ROZRACHUNEK.DATA_DOK";
        // "Strona Wn": open settlements of every company, 17 columns; column 10 is the
        // contractor's account, which "Generuj" puts into the statement rows.
        string queryROZ_VIEW = "SELECT KONTRAHENT.KOD_KONTRAHENTA, KONTRAHENT.NAZWA, CAST(ROZRACHUNEK_VIEW.DATA_DOKUMENTU AS VARCHAR(10)) AS DATA_DOKUMENTU, "
            + "CAST(ROZRACHUNEK_VIEW.TERMIN AS VARCHAR(10)) AS TERMIN, ROZRACHUNEK_VIEW.SYMBOL, ROZRACHUNEK_VIEW.NR_KONTA, ROZRACHUNEK_VIEW.STRONA, "
            + "ROZRACHUNEK_VIEW.KWOTA, ROZRACHUNEK_VIEW.POZOSTALO, ROZRACHUNEK_VIEW.NR_EWIDENCYJNY, "
            + "(SELECT MIN(RACHUNEK_KONTRAHENTA.NUMER_RACHUNKU) FROM RACHUNEK_KONTRAHENTA WHERE RACHUNEK_KONTRAHENTA.ID_KONTRAHENTA = KONTRAHENT.ID_KONTRAHENTA AND RACHUNEK_KONTRAHENTA.WIRTUALNY = 0) AS RACHUNEK, "
            + "LATA_OBROTOWE.ROK_OBROTOWY, KONTRAHENT.NAZWA_PELNA, KONTRAHENT.KOD_POCZTOWY, KONTRAHENT.MIEJSCOWOSC, KONTRAHENT.NIP, ROZRACHUNEK_VIEW.BO "
            + "FROM ROZRACHUNEK_VIEW INNER JOIN KONTRAHENT ON KONTRAHENT.ID_KONTRAHENTA = ROZRACHUNEK_VIEW.ID_KONTRAHENTA "
            + "INNER JOIN LATA_OBROTOWE ON LATA_OBROTOWE.ID_ROKU = ROZRACHUNEK_VIEW.ID_ROKU "
            + "LEFT JOIN DOKUMENT_HANDLOWY ON DOKUMENT_HANDLOWY.ID_DOKUMENTU_HANDLOWEGO = ROZRACHUNEK_VIEW.ID_DOKUMENTU_HANDLOWEGO "
            + "WHERE ROZRACHUNEK_VIEW.POZOSTALO > 0{warunek_like}{WARUNEK_WN}{WARUNEK_CZ}{WARUNEK_DAT} ORDER BY KONTRAHENT.NAZWA, ROZRACHUNEK_VIEW.DATA_DOK";
        // Wyciągi: the bank documents' positions, 17 columns (NagWyciag); '@' is a line break. The
        // caller appends "AND NAG.ID_ZRODLA_DANYCH IN (...) ORDER BY POZ.ID_POZ_DOK". POZ_DOK is the
        // position that opened the settlement the statement position pays.
        string queryWyciagiLeft = "SELECT CAST(NAG.DATA_DOKUMENTU AS VARCHAR(10)) AS DATA_DOKUMENTU, KONTRAHENT.NAZWA, KONTRAHENT.NIP,@"
            + "(SELECT MIN(RACHUNEK_KONTRAHENTA.NUMER_RACHUNKU) FROM RACHUNEK_KONTRAHENTA WHERE RACHUNEK_KONTRAHENTA.ID_KONTRAHENTA = POZ.ID_KONTRAHENTA AND RACHUNEK_KONTRAHENTA.WIRTUALNY = 0) AS RACHUNEK,@"
            + "NAG.DZIENNIK, NAG.NUMER, POZ.OPIS, POZ.KONTO_WN, POZ.KWOTA_WN, POZ.KONTO_MA, POZ.KWOTA_MA, ROZ.KWOTA, ROZ.POZOSTALO,@"
            + "CAST(ROZ.TERMIN AS VARCHAR(10)) AS TERMIN, ROZ.STRONA, NAG.NR_EWIDENCYJNY, ROZ.SYMBOL@"
            + "FROM DOKUMENT_KSIEGOWY NAG@"
            + "INNER JOIN POZYCJA_DOKUMENTU_KSIEGOWEGO POZ ON POZ.ID_DOKUMENTU_KSIEGOWEGO = NAG.ID_DOKUMENTU_KSIEGOWEGO@"
            + "LEFT JOIN KONTRAHENT ON KONTRAHENT.ID_KONTRAHENTA = POZ.ID_KONTRAHENTA@"
            + "LEFT JOIN ROZRACHUNEK ROZ ON ROZ.ID_ROZRACHUNKU = POZ.ID_ROZRACHUNKU@"
            + "LEFT JOIN POZYCJA_DOKUMENTU_KSIEGOWEGO POZ_DOK ON POZ_DOK.ID_POZ_DOK = ROZ.ID_POZ_DOK@"
            + "WHERE {ROZRACHUNKOWE}{ROZRACH}NAG.ID_FIRMY = {FIRMA} AND NAG.DATA_DOK >= {DATA_OD} AND NAG.DATA_DOK <= {DATA_DO}@";
        // Operacje waluta: the company's settlements in foreign currencies; '?' is the company id.
        string queryWalutaOperacje = "SELECT CAST(ROZRACHUNEK.DATA_DOKUMENTU AS VARCHAR(10)) AS DATA_DOKUMENTU, KONTRAHENT.NAZWA, ROZRACHUNEK.SYMBOL, "
            + "ROZRACHUNEK.SYM_WALUTY, ROZRACHUNEK.KWOTA_W, ROZRACHUNEK.POZOSTALO_W, ROZRACHUNEK.KWOTA, ROZRACHUNEK.POZOSTALO, ROZRACHUNEK.STRONA "
            + "FROM ROZRACHUNEK INNER JOIN KONTRAHENT ON KONTRAHENT.ID_KONTRAHENTA = ROZRACHUNEK.ID_KONTRAHENTA "
            + "WHERE ROZRACHUNEK.ID_FIRMY = ? AND ROZRACHUNEK.SYM_WALUTY <> 'PLN' ORDER BY ROZRACHUNEK.DATA_DOK";

        /// <summary>
        /// Runs once, before the first FormWB is created or any static member is used, so
        /// queryRozrachunekFakir is ready for every instance.
        /// dataGridViewWBFKKontrahenci_DoubleClick turns {FIRMA} and {kody} into '?' in that order
        /// and fixes {waluta} as PLN. The DATA_DOK alias and the other column names are the names
        /// SprawdzPrzelew looks up in dataRozrachunki.
        /// </summary>
        static FormWB()
        {
            // Open settlements of the statement's contractors ({kody}) in the statement's currency;
            // read by column name. Other currencies turn KWOTA and POZOSTALO into KWOTA_W and
            // POZOSTALO_W.
            queryRozrachunekFakir = "SELECT KONTRAHENT.KOD_KONTRAHENTA, ROZRACHUNEK_VIEW.STRONA, CAST(ROZRACHUNEK_VIEW.DATA_DOKUMENTU AS VARCHAR(10)) AS DATA_DOK, "
                + "ROZRACHUNEK_VIEW.SYMBOL, ROZRACHUNEK_VIEW.KWOTA, ROZRACHUNEK_VIEW.POZOSTALO, ROZRACHUNEK_VIEW.SYM_WALUTY "
                + "FROM ROZRACHUNEK_VIEW INNER JOIN KONTRAHENT ON KONTRAHENT.ID_KONTRAHENTA = ROZRACHUNEK_VIEW.ID_KONTRAHENTA "
                + "WHERE ROZRACHUNEK_VIEW.ID_FIRMY = {FIRMA} AND KONTRAHENT.KOD_KONTRAHENTA IN ({kody}) AND ROZRACHUNEK_VIEW.SYM_WALUTY = '{waluta}' "
                + "AND ROZRACHUNEK_VIEW.POZOSTALO <> 0 ORDER BY ROZRACHUNEK_VIEW.DATA_DOK";
        }

        /// <summary>
        /// Fills a grid from a query on the open database; the values go in as parameters.
        /// </summary>
        private void WypelnijZBazy(DataGridView dgv, string zapytanie, params object[] wartosci)
        {
            // OleDb binds parameters by position, not by name, so each value fills the next '?'
            // and the repeated name "@p" does no harm. The values must come in the order their
            // markers appear.
            OleDbCommand kmdr = new OleDbCommand();
            kmdr.CommandText = zapytanie;
            kmdr.Connection = database;
            foreach (object w in wartosci) kmdr.Parameters.AddWithValue("@p", w);
            DataTable dtbl = new DataTable();
            OleDbDataAdapter sda = new OleDbDataAdapter(kmdr);
            // The grid is unbound and its columns cleared before the read. A failed Fill, which
            // this method doesn't catch, therefore leaves the grid empty rather than showing the
            // previous result.
            dgv.DataSource = null;
            dgv.Columns.Clear();
            sda.Fill(dtbl);
            // Binding makes the grid generate one column per result column. The grid is then made
            // read-only and loses its new-row line.
            dgv.DataSource = dtbl;
            dgv.AllowUserToAddRows = false;
            dgv.ReadOnly = true;
        }

        /// <summary>
        /// Header texts and widths are applied up to the shorter of naglowki and the grid's
        /// columns, so szerokosci needs at least that many entries. The header texts also become
        /// DataTable column names, which must be unique (case ignored) or the rename throws.
        /// </summary>
        private void Naglowki(DataGridView dgv, string[] naglowki, int[] szerokosci)
        {
            // The grid makes its columns anew from the table's column names when it is first
            // shown, so the table's columns take the header texts too.
            DataTable dtbl = dgv.DataSource as DataTable;
            for (int i = 0; dtbl != null && i < naglowki.Length && i < dtbl.Columns.Count; i++)
                dtbl.Columns[i].ColumnName = naglowki[i];
            for (int i = 0; i < naglowki.Length && i < dgv.ColumnCount; i++)
            {
                dgv.Columns[i].HeaderText = naglowki[i];
                dgv.Columns[i].Width = szerokosci[i];
            }
        }

        /// <summary>
        /// Twelve headers in the column order of queryFKFakir, queryWirtualne, queryCDN and
        /// queryFKCorax.
        /// </summary>
        private void NaglowekKontrahenci(DataGridView dgv)
        {
            Naglowki(dgv, new string[] { "ID", "Nazwa skrócona", "Rachunek", "Nazwa pełna", "NIP", "Kod pocztowy", "Miasto", "Ulica", "Kod", "Kraj", "UE", "Płatnik VAT" },
                new int[] { 45, 120, 200, 180, 85, 55, 90, 110, 45, 35, 30, 40 });
        }

        /// <summary>
        /// Any error, including SQL the database rejects, ends with an unbound, empty grid and no
        /// message.
        /// </summary>
        private void loadWirtualne(string zapytanie, params object[] wartosci)
        {
            try
            {
                WypelnijZBazy(dataGridViewRachunkiWirtualne, zapytanie, wartosci);
                NaglowekKontrahenci(dataGridViewRachunkiWirtualne);
            }
            catch
            {
                // Virtual accounts are kept only by some systems: without them the grid stays empty.
                dataGridViewRachunkiWirtualne.DataSource = null;
            }
        }

        /// <summary>
        /// Reads the query's first column into Bank_Zrodla; for example, ids 3 and 7 give "3,7". A
        /// failed query leaves an empty table and so gives "", which replaces any earlier list.
        /// </summary>
        private void loadZrodla(string zapytanie)
        {
            OleDbCommand kmdr = new OleDbCommand();
            kmdr.CommandText = zapytanie;
            kmdr.Connection = database;
            DataTable dtbl = new DataTable();
            try
            {
                new OleDbDataAdapter(kmdr).Fill(dtbl);
            }
            catch
            {
                // Not logged in yet: the caller says so before its own query.
            }
            List<string> id = new List<string>();
            foreach (DataRow r in dtbl.Rows) id.Add(r[0].ToString());
            Bank_Zrodla = string.Join(",", id);
        }

        /// <summary>
        /// dataRozrachunki is replaced before Fill, so after a failure it is an empty table rather
        /// than null, and SprawdzPrzelew then finds nothing to match. The table keeps the query's
        /// column names, which SprawdzPrzelew reads by name.
        /// </summary>
        private void loadRozrachunkiFakir(string zapytanie)
        {
            try
            {
                OleDbCommand kmdr = new OleDbCommand();
                kmdr.CommandText = zapytanie;
                kmdr.Connection = database;
                dataRozrachunki = new DataTable();
                new OleDbDataAdapter(kmdr).Fill(dataRozrachunki);
                dataGridViewRozrachunki.DataSource = dataRozrachunki;
                dataGridViewRozrachunki.ReadOnly = true;
            }
            catch
            {
                MessageBox.Show("Nie można odczytac rozrachunku. Zmień parametry", "Błąd");
            }
        }

        /// <summary>
        /// Binds SQLFKFirma to a single '?', as in queryWalutaOperacje. The nine headers follow
        /// that query's column order.
        /// </summary>
        private void loadDataOperacjeWaluta(string zapytanie)
        {
            if (!SQLFKOpen)
            {
                MessageBox.Show("Zaloguj się do bazy i firmy.", "Błąd logowania");
                return;
            }
            try
            {
                WypelnijZBazy(dataGridViewOperacjeWaluta, zapytanie, SQLFKFirma);
                Naglowki(dataGridViewOperacjeWaluta, new string[] { "Data dokumentu", "Nazwa", "Symbol", "Waluta", "Kwota waluta", "Pozostało waluta", "Kwota PLN", "Pozostało PLN", "Strona" },
                    new int[] { 80, 160, 110, 50, 90, 90, 90, 90, 45 });
            }
            catch
            {
                MessageBox.Show("Nie można odczytac operacji walutowych.", "Błąd");
            }
        }

        /// <summary>
        /// The query holds the company id twice, once for the outer rows and once in the subquery,
        /// so SQLFKFirma is passed twice. COUNT(DISTINCT ...) ignores a contractor that lists the
        /// same account twice. For example, an account held by contractors A and B yields both
        /// rows, next to each other because of the ordering.
        /// </summary>
        private void loadKontaZdublowane()
        {
            if (!SQLFKOpen)
            {
                MessageBox.Show("Zaloguj się do bazy i firmy.", "Błąd logowania");
                return;
            }
            // Accounts of the company's contractors that more than one contractor holds.
            string zapytanie = "SELECT KONTRAHENT.KOD_KONTRAHENTA, KONTRAHENT.NAZWA, KONTRAHENT.NIP, RACHUNEK_KONTRAHENTA.NUMER_RACHUNKU, KONTRAHENT.NAZWA_PELNA "
                + "FROM RACHUNEK_KONTRAHENTA INNER JOIN KONTRAHENT ON KONTRAHENT.ID_KONTRAHENTA = RACHUNEK_KONTRAHENTA.ID_KONTRAHENTA "
                + "WHERE KONTRAHENT.ID_FIRMY = ? AND RACHUNEK_KONTRAHENTA.NUMER_RACHUNKU IN "
                + "(SELECT R.NUMER_RACHUNKU FROM RACHUNEK_KONTRAHENTA R INNER JOIN KONTRAHENT K ON K.ID_KONTRAHENTA = R.ID_KONTRAHENTA "
                + "WHERE K.ID_FIRMY = ? AND R.NUMER_RACHUNKU <> '' GROUP BY R.NUMER_RACHUNKU HAVING COUNT(DISTINCT R.ID_KONTRAHENTA) > 1) "
                + "ORDER BY RACHUNEK_KONTRAHENTA.NUMER_RACHUNKU, KONTRAHENT.NAZWA";
            try
            {
                WypelnijZBazy(dataGridViewRachunkiKontrola, zapytanie, SQLFKFirma, SQLFKFirma);
                Naglowki(dataGridViewRachunkiKontrola, new string[] { "Kod", "Nazwa", "NIP", "Rachunek", "Nazwa pełna" }, new int[] { 50, 160, 90, 220, 260 });
            }
            catch
            {
                MessageBox.Show("Błąd czytania rachunków bankowych.", "Błąd");
            }
        }

        /// <summary>
        /// For each row of the Import kont grid, looks up the company's contractor with the same
        /// NIP, with dashes removed on both sides so "12-34" matches "1234". MIN picks the lowest
        /// id when several match. No match returns NULL, which Convert.ToString turns into "", the
        /// value KontaINSERT skips. A failure stops the loop, and earlier rows keep the ids already
        /// filled in.
        /// </summary>
        private void loadKontaIDKontrahenta()
        {
            if (!SQLFKOpen)
            {
                MessageBox.Show("Zaloguj się do bazy i firmy.", "Błąd logowania");
                return;
            }
            try
            {
                // Column 2 NIP, column 9 ID of the Import kont grid.
                for (int i = 0; i < dataGridViewKonta.Rows.Count; i++)
                {
                    // A new command is made for each row, and its two parameters bind by position
                    // to the two '?'.
                    OleDbCommand kmdr = new OleDbCommand("SELECT MIN(ID_KONTRAHENTA) FROM KONTRAHENT WHERE ID_FIRMY = ? AND REPLACE(NIP, '-', '') = ?", database);
                    kmdr.Parameters.AddWithValue("@firma", SQLFKFirma);
                    kmdr.Parameters.AddWithValue("@nip", Convert.ToString(dataGridViewKonta[2, i].Value).Replace("-", ""));
                    dataGridViewKonta[9, i].Value = Convert.ToString(kmdr.ExecuteScalar());
                }
            }
            catch
            {
                MessageBox.Show("Błąd odczytu ID kontrahentów.", "Błąd");
            }
        }

        /// <summary>
        /// Adds each row's account to its contractor, taken from column 9 as loadKontaIDKontrahenta
        /// fills it, with the bank id typed in textBoxIDBanku; rows without an id or an account are
        /// skipped. An unreadable bank id fails before any insert. Each pair is checked first, so
        /// an account the contractor already has, or one repeated in the grid, is added only once.
        /// A failure stops the loop; the rows inserted so far stay, and the message gives their
        /// count.
        /// </summary>
        private void KontaINSERT()
        {
            if (!SQLFKOpen)
            {
                MessageBox.Show("Zaloguj się do bazy i firmy.", "Błąd logowania");
                return;
            }
            int dopisane = 0;
            try
            {
                int bank = int.Parse(textBoxIDBanku.Text);
                for (int i = 0; i < dataGridViewKonta.Rows.Count; i++)
                {
                    string id = Convert.ToString(dataGridViewKonta[9, i].Value);
                    // Spaces are removed before the prefix test; for example, "PL12 3456" becomes
                    // "PL123456" and then "123456".
                    string rachunek = Convert.ToString(dataGridViewKonta[3, i].Value).Replace(" ", "");
                    if (id.Length == 0 || rachunek.Length == 0) continue;
                    // The file's accounts start with the country code ("PL..."), the database's do not.
                    if (rachunek.Length > 2 && Char.IsLetter(rachunek[0]) && Char.IsLetter(rachunek[1])) rachunek = rachunek.Substring(2);
                    OleDbCommand kmdr = new OleDbCommand("SELECT COUNT(*) FROM RACHUNEK_KONTRAHENTA WHERE ID_KONTRAHENTA = ? AND NUMER_RACHUNKU = ?", database);
                    kmdr.Parameters.AddWithValue("@id", int.Parse(id));
                    kmdr.Parameters.AddWithValue("@rachunek", rachunek);
                    if (Convert.ToInt32(kmdr.ExecuteScalar()) > 0) continue;
                    kmdr = new OleDbCommand("INSERT INTO RACHUNEK_KONTRAHENTA (ID_KONTRAHENTA, NUMER_RACHUNKU, ID_BANKU) VALUES (?, ?, ?)", database);
                    kmdr.Parameters.AddWithValue("@id", int.Parse(id));
                    kmdr.Parameters.AddWithValue("@rachunek", rachunek);
                    kmdr.Parameters.AddWithValue("@bank", bank);
                    kmdr.ExecuteNonQuery();
                    dopisane++;
                }
                MessageBox.Show("Dopisano rachunków: " + dopisane.ToString(), "OK");
            }
            catch
            {
                MessageBox.Show("Błąd dopisywania rachunków. Dopisano: " + dopisane.ToString(), "Błąd");
            }
        }

        /// <summary>
        /// "Generuj BP/BW": the Wyciągi rows become statement rows; a position booked on a bank
        /// account (13x) on the Wn side is a receipt (BP), any other a payment (BW).
        /// </summary>
        private void GenerujPozycjeWBMag(object sender, EventArgs e)
        {
            // An empty Wyciągi grid leaves the statement grid untouched.
            if (dataGridViewWyciagi.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych.", "Błąd");
                return;
            }
            // Rows go straight into the grid and not into listWB, so the next czytajWBGrid
            // replaces them.
            dataGridViewWB.Rows.Clear();
            for (int i = 0; i < dataGridViewWyciagi.Rows.Count; i++)
            {
                string[] data = new string[9];
                // Column 8 (KWOTA_WN in queryWyciagiLeft) gives the amount for both kinds of row.
                // It is formatted the Polish way, with non-breaking group separators turned into
                // plain spaces, so 1234.5 shows as 1 234,50.
                string kwota = GetDouble(Convert.ToString(dataGridViewWyciagi[8, i].Value), 0).ToString("N2", new System.Globalization.CultureInfo("pl-PL")).Replace("\u00a0", " ");
                // Column 7 is KONTO_WN, and any account text starting with "13" counts, such as
                // "130" or "131-2".
                bool wplata = Convert.ToString(dataGridViewWyciagi[7, i].Value).StartsWith("13");
                data[0] = Convert.ToString(dataGridViewWyciagi[0, i].Value);
                // A receipt fills column 1 and writes "0,00" to column 2. A payment does the
                // reverse, with a minus sign, which is the sign rule czytajWBGrid's net amount and
                // totals rely on.
                data[1] = wplata ? kwota : "0,00";
                data[2] = wplata ? "0,00" : "-" + kwota;
                data[3] = Convert.ToString(dataGridViewWyciagi[1, i].Value);
                data[4] = Convert.ToString(dataGridViewWyciagi[3, i].Value);
                data[5] = Convert.ToString(dataGridViewWyciagi[6, i].Value);
                data[6] = wplata ? "BP" : "BW";
                // Column 7, the address column czytajWBGrid can filter on, stays empty. Column 8
                // gets the NIP, and the grid's later columns get no values.
                data[7] = "";
                data[8] = Convert.ToString(dataGridViewWyciagi[2, i].Value);
                dataGridViewWB.Rows.Add(data);
            }
        }

        /// <summary>
        /// "Sprawdz przelewy": each statement row with a settlement symbol (column 20) gets that
        /// settlement's date, side and remaining amount (columns 17-19); a row whose amount equals
        /// the remaining amount pays the settlement and is marked.
        /// </summary>
        private void SprawdzPrzelew()
        {
            // Nothing is done until settlements have been read into dataRozrachunki.
            if (dataRozrachunki == null) return;
            // The currency of the first statement row applies to every row. No rows, an empty cell
            // or a missing column leave PLN.
            string waluta = "PLN";
            try
            {
                waluta = dataGridViewWB[Kol_Waluta, 0].Value.ToString().Trim();
            }
            catch
            {
            }
            if (waluta.Length == 0) waluta = "PLN";
            for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
            {
                // Column 14 holds the contractor code compared with KOD_KONTRAHENTA, and column 20
                // holds the symbol; rows missing either are skipped.
                string kod = Convert.ToString(dataGridViewWB[14, i].Value);
                string symbol = Convert.ToString(dataGridViewWB[20, i].Value);
                if (kod.Trim().Length == 0 || symbol.Length == 0) continue;
                // The receipt amount is used first; when it is 0, the payment amount is used
                // without its minus sign, so "-250,00" gives 250.
                double kwota = GetDouble(Convert.ToString(dataGridViewWB[1, i].Value), 0);
                if (kwota == 0) kwota = GetDouble(Convert.ToString(dataGridViewWB[2, i].Value).Replace("-", ""), 0);
                // Only the first settlement with the same code and symbol is used.
                foreach (DataRow r in dataRozrachunki.Rows)
                {
                    if (r["KOD_KONTRAHENTA"].ToString() != kod || r["SYMBOL"].ToString() != symbol) continue;
                    // For a statement in another currency POZOSTALO_W is read, so the table must
                    // then hold that column.
                    double pozostalo = GetDouble(r[waluta == "PLN" ? "POZOSTALO" : "POZOSTALO_W"].ToString(), 0);
                    dataGridViewWB[17, i].Value = r["DATA_DOK"].ToString();
                    dataGridViewWB[18, i].Value = r["STRONA"].ToString();
                    dataGridViewWB[19, i].Value = pozostalo.ToString("N2", new System.Globalization.CultureInfo("pl-PL")).Replace("\u00a0", " ");
                    // The test is exact equality: 250 against 250.00 matches, 250.01 doesn't. Rows
                    // whose amount differs still get the three columns filled.
                    if (pozostalo == kwota) dataGridViewWB.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                    break;
                }
            }
            dataGridViewWB.Refresh();
        }

        private void buttonWyciagiCzytaj_Click(object sender, EventArgs e)
        {
            // The wait cursor shows only while loadDataWyciagi runs.
            Cursor.Current = Cursors.WaitCursor;
            loadDataWyciagi();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The DataSource test stops a change made before the first read, or while not connected,
        /// from running a query.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // "Konta rozrachunkowe" reads the statements again once they have been read.
            if (SQLFKOpen && dataGridViewWyciagi.DataSource != null) loadDataWyciagi();
        }

        /// <summary>
        /// White list: the pair NIP + account of every row, its status in the column "Biała
        /// lista" (name BialaLista) added to the grid, as sprawdzBLRachunki does for the
        /// contractors.
        /// </summary>
        private void KontrolaBialaLista(DataGridView dgv, int KolNIP, int KolRachunek)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych.", "Błąd");
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The column is added once and found by name afterwards, so repeated checks
                // overwrite the statuses in place.
                if (!dgv.Columns.Contains("BialaLista"))
                    dgv.Columns.Add("BialaLista", "Biała lista");
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Each cell gets whatever StatusBialaLista returns for the row's NIP and
                    // account, both passed as text ("" for empty cells).
                    dgv["BialaLista", i].Value = StatusBialaLista(Convert.ToString(dgv[KolNIP, i].Value), Convert.ToString(dgv[KolRachunek, i].Value));
                }
                dgv.Refresh();
            }
            catch
            {
                // Rows checked before the failure keep their status.
                MessageBox.Show("Błąd sprawdzania białej listy.", "Błąd");
            }
            // This line runs on both paths, so the normal cursor comes back after an error too.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Saves the grid; with "Zapisz tylko błędne" only the rows the white list did not give
        /// as an active VAT payer ("Czynny").
        /// </summary>
        private void ZapiszKontrole(DataGridView dgv, string nazwa, int KolRachunek)
        {
            if (dgv.Rows.Count < 1)
            {
                MessageBox.Show("Błąd. Brak danych do zapisu.", "Błąd");
                return;
            }
            // Without the option, or before any check has added the status column, the whole grid
            // is saved.
            if (!checkBoxBLZapiszBledy.Checked || !dgv.Columns.Contains("BialaLista"))
            {
                CSV_ZAPISZ(nazwa, dgv, true, KolRachunek);
                return;
            }
            // A temporary unbound grid with the same column names and headers takes the rows to
            // save and is disposed after CSV_ZAPISZ. If every row is "Czynny", an empty grid still
            // goes to CSV_ZAPISZ.
            using (DataGridView bledy = new DataGridView())
            {
                foreach (DataGridViewColumn c in dgv.Columns) bledy.Columns.Add(c.Name, c.HeaderText);
                bledy.AllowUserToAddRows = false;
                foreach (DataGridViewRow r in dgv.Rows)
                {
                    // Only the exact text "Czynny" is skipped, so rows never checked, with an
                    // empty status, are saved as errors.
                    if (Convert.ToString(r.Cells["BialaLista"].Value) == "Czynny") continue;
                    object[] wartosci = new object[dgv.ColumnCount];
                    // Values are copied as strings, by column position.
                    for (int j = 0; j < wartosci.Length; j++) wartosci[j] = Convert.ToString(r.Cells[j].Value);
                    bledy.Rows.Add(wartosci);
                }
                CSV_ZAPISZ(nazwa, bledy, true, KolRachunek);
            }
        }

        private void buttonWyciagiKontrola_Click(object sender, EventArgs e)
        {
            // Columns 2 and 3 of Wyciągi are the NIP and the account, in queryWyciagiLeft's column
            // order.
            KontrolaBialaLista(dataGridViewWyciagi, 2, 3);
        }

        private void buttonWyciagiKontrolaBL_Click(object sender, EventArgs e)
        {
            // Column 3 is the account column.
            ZapiszKontrole(dataGridViewWyciagi, "Wyciągi biała lista ", 3);
        }

        private void dataGridViewWyciagi_DoubleClick(object sender, EventArgs e)
        {
            // These are the same columns the white-list check uses: the NIP goes to the first box
            // and the account to the second.
            if (dataGridViewWyciagi.CurrentCell == null) return;
            int w = dataGridViewWyciagi.CurrentCell.RowIndex;
            textBoxWyciagiNIP.Text = Convert.ToString(dataGridViewWyciagi[2, w].Value);
            textBoxWyciagiRachunek.Text = Convert.ToString(dataGridViewWyciagi[3, w].Value);
        }

        private void buttonKontrahentRachBLZapisz_Click(object sender, EventArgs e)
        {
            ZapiszKontrole(dataGridViewWBFKKontrahenci, "Rachunki kontrahentów biała lista ", 2);
        }

        private void dataGridViewWBFKKontrahenci_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) are ignored. Column 2 is the account in the contractor
            // queries.
            if (e.RowIndex < 0) return;
            textBoxRachBankRachunek.Text = Convert.ToString(dataGridViewWBFKKontrahenci[2, e.RowIndex].Value);
        }

        private void dataGridViewWBFKKontrahenci_DoubleClick(object sender, EventArgs e)
        {
            // The contractor's open settlements in PLN go to "Rozliczenia wyciągu".
            if (dataGridViewWBFKKontrahenci.CurrentCell == null) return;
            // Column 8 is the contractor code. The two values bind to the '?' markers in template
            // order: company first, code second.
            object kod = dataGridViewWBFKKontrahenci[8, dataGridViewWBFKKontrahenci.CurrentCell.RowIndex].Value;
            string zapytanie = queryRozrachunekFakir.Replace("{FIRMA}", "?");
            zapytanie = zapytanie.Replace("{kody}", "?");
            zapytanie = zapytanie.Replace("{waluta}", "PLN");
            loadDataRozrachunekKontrahenta(zapytanie, dataGridViewRozrachunki, SQLFKFirma, kod);
        }

        private void dataGridViewRachunkiKontrola_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridViewRachunkiKontrola.CurrentCell == null) return;
            int w = dataGridViewRachunkiKontrola.CurrentCell.RowIndex;
            // Columns 2 and 3 of loadKontaZdublowane's result are the NIP and the account.
            textBoxBLZdublowaneNIP.Text = Convert.ToString(dataGridViewRachunkiKontrola[2, w].Value);
            textBoxBLZdublowaneRachunek.Text = Convert.ToString(dataGridViewRachunkiKontrola[3, w].Value);
        }

        private void buttonBLZdublowane_Click(object sender, EventArgs e)
        {
            // Uses the same NIP and account columns as the double-click handler above.
            KontrolaBialaLista(dataGridViewRachunkiKontrola, 2, 3);
        }

        private void buttonWBZdublowane_Click(object sender, EventArgs e)
        {
            ZapiszKontrole(dataGridViewRachunkiKontrola, "Rachunki zdublowane ", 3);
        }

        private void checkBoxFKWirtualne_CheckedChanged(object sender, EventArgs e)
        {
            // "Szukaj wirtualne" reads the company's virtual accounts again.
            if (checkBoxFKWirtualne.Checked && SQLFKOpen && SQLRodzajKonfiguracji == 0)
                loadWirtualne(queryWirtualne.Replace("{FIRMA}", "?"), SQLFKFirma);
        }

        private void textBoxWBKontrSzukaj_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and does nothing while not connected. An error from
            // loadDataFKFirmy is shown, and the box keeps its text.
            if (!SQLFKOpen) return;
            try
            {
                loadDataFKFirmy();
            }
            catch
            {
                MessageBox.Show("Błąd podczas odczytu firm. Brak danych o firmach.", "Błąd");
            }
        }

        public void loadKonfiguracjaFKSQL()
        {
            // Set to -1 first, so a missing or unreadable file leaves no definition chosen. The
            // list, the grid and the combo are refilled together and share their order, and the
            // combo shows field 1 followed by field 0. The first line is applied at once, and a
            // failure keeps the rows read so far.
            SQLNumerDefinicji = -1;
            try
            {
                listBazy.Clear();
                dataGridViewWBBazy.Rows.Clear();
                comboBoxWBBazySQL.Items.Clear();
                string plik = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Globals.FolderWB + "WB-BazySQL.par";
                if (!File.Exists(plik))
                {
                    return;
                }
                foreach (string line in File.ReadAllLines(plik))
                {
                    // The five appended '#' make fields 0 to 4 exist for short lines. The raw line
                    // keeps all its fields for UstawParametrySQL.
                    string[] Pole = (line + "#####").Split('#');
                    listBazy.Add(line);
                    dataGridViewWBBazy.Rows.Add(Pole[0], Pole[1], Pole[2], Pole[3], Pole[4]);
                    comboBoxWBBazySQL.Items.Add(Pole[1] + " " + Pole[0]);
                }
                if (listBazy.Count > 0)
                {
                    comboBoxWBBazySQL.SelectedIndex = 0;
                    UstawParametrySQL(0);
                }
            }
            catch
            {
                MessageBox.Show("Błąd odczytu pliku dostępu do baz SQL.", "Błąd");
            }
        }

        public void UstawParametrySQL(int Numer)
        {
            // An index outside listBazy is ignored and the current fields stay. Each line holds,
            // in order: server, database, login kind, user, password and configuration kind.
            if (Numer < 0 || Numer >= listBazy.Count)
            {
                return;
            }
            // The six appended '#' make all six fields exist. An empty or non-numeric field 5
            // gives kind 0, because TryParse sets its out value to 0 when it fails.
            string[] Pole = (listBazy[Numer] + "######").Split('#');
            SQLFKSerwer = Pole[0];
            SQLFKBaza = Pole[1];
            SQLFKLogowanie = Pole[2];
            SQLFKUzytkownik = Pole[3];
            SQLFKHaslo = Pole[4];
            int.TryParse(Pole[5], out SQLRodzajKonfiguracji);
            SQLNumerDefinicji = Numer;
        }
    }
}
