/*
 * Exercises the program's accounting-database features through its main window against a
 * PostgreSQL database that the constructor reloads from a SQL script, so every test starts from
 * the same rows. xUnit builds a new instance per test, so the constructor and Dispose wrap each
 * test and both clear the static login state on FormWB. Most tests write a connection-definition
 * file, start the window through Okno, log in and pick a company (Zaloguj), then click buttons and
 * read grid columns back as strings (Kolumna). Wyciagi and Salda prepare a shared starting state
 * for the statement and balance tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using WB;
using Xunit;

/// <summary>
/// The accounting-database jobs against the stand-in database (PostgreSQL with the schema of
/// stubs/Baza/baza.sql, started by start.sh), filled anew from data/database/dane.sql before
/// each test.
/// </summary>
public class DatabaseTests : IDisposable
{
    /// <summary>
    /// Definition line with fields split by '#': the add dialog in the first test turns server,
    /// database, user and password into fields 1, 2, 4 and 5. The last field matches the index of
    /// the dialog's "Rodzaj" combo, which the second test reads back as 2 for a line ending "#2".
    /// </summary>
    const string Fakir = "localhost#fakir#S#wb#wb#0";

    /// <summary>
    /// Runs before every test, so data changed by one test (such as accounts added by the import
    /// test) does not reach the next.
    /// </summary>
    public DatabaseTests()
    {
        string dane = File.ReadAllText(Okno.Dane("database/dane.sql"));
        // The script is cut at each psql-style "\c " switch, and RemoveEmptyEntries drops the
        // empty piece in front of the first one. Each piece is then run against the database it
        // names.
        foreach (string czesc in dane.Split(new[] { "\\c " }, StringSplitOptions.RemoveEmptyEntries))
        {
            // A piece's first line holds the database name and the rest is its SQL, sent as one
            // multi-statement command on a new connection to that database.
            int n = czesc.IndexOf('\n');
            using (NpgsqlConnection c = new NpgsqlConnection("Host=localhost;Username=wb;Password=wb;Database=" + czesc.Substring(0, n).Trim()))
            using (NpgsqlCommand cmd = new NpgsqlCommand(czesc.Substring(n + 1), c))
            {
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }
        // Clears any login left in FormWB's static fields by an earlier test, before this test's
        // window starts.
        Wyloguj();
    }

    /// <summary>
    /// Also clears the static login state after the test, so an open database connection does not
    /// outlive it.
    /// </summary>
    public void Dispose()
    {
        Wyloguj();
    }

    /// <summary>
    /// FormWB keeps its connection, its "logged in" flag and the loaded settlements in static
    /// fields shared by every window in the process, so all three are reset together.
    /// </summary>
    static void Wyloguj()
    {
        if (FormWB.database != null) FormWB.database.Close();
        FormWB.SQLFKOpen = false;
        FormWB.dataRozrachunki = null;
    }

    /// <summary>
    /// The definitions file the program reads when it starts: the second test writes two lines here
    /// and the window's definition grid shows both rows.
    /// </summary>
    static string PlikDefinicji
    {
        get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WB", "WB-BazySQL.par"); }
    }

    /// <summary>
    /// Overwrites the whole file with the given lines, one definition per line; with no arguments
    /// the file is left empty, which the first test relies on to start without any definition.
    /// </summary>
    static void Definicje(params string[] linie)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(PlikDefinicji));
        File.WriteAllLines(PlikDefinicji, linie);
    }

    /// <summary>Brings the control's tab pages to the front, as the user does before using it.</summary>
    static void Pokaz(FormWB f, string kontrolka)
    {
        // Walks from the control up through all its parents, so a control inside nested tab
        // controls has every enclosing page selected, not just the nearest one.
        for (Control c = Okno.Pole<Control>(f, kontrolka); c != null; c = c.Parent)
        {
            TabPage strona = c as TabPage;
            if (strona != null) ((TabControl)strona.Parent).SelectedTab = strona;
        }
        // Lets the window handle the messages caused by the tab switches before the test goes on.
        Application.DoEvents();
    }

    static DataGridView Siatka(FormWB f, string nazwa)
    {
        return Okno.Pole<DataGridView>(f, nazwa);
    }

    static void KliknijWiersz(FormWB f, string siatka, int wiersz)
    {
        DataGridView g = Siatka(f, siatka);
        // Raises the grid's cell-click for column 0 of the given row, just as a mouse click on
        // that row would.
        Okno.Odpowiadaj(() => Okno.Wywolaj(g, "OnCellClick", new DataGridViewCellEventArgs(0, wiersz)));
    }

    static void KliknijDwaRazy(FormWB f, string siatka, int wiersz)
    {
        DataGridView g = Siatka(f, siatka);
        // The double-click event carries no position, so the row is set as the current cell first
        // and the handler can only find it there.
        g.CurrentCell = g[0, wiersz];
        Okno.Odpowiadaj(() => Okno.Wywolaj(g, "OnDoubleClick", EventArgs.Empty));
    }

    /// <summary>Starts the program with one definition, logs in and picks a company.</summary>
    static FormWB Zaloguj(string definicja, int firma)
    {
        // The definitions file must be written before Okno.Start, because the window loads the
        // definitions when it starts.
        Definicje(definicja);
        FormWB f = Okno.Start();
        // Fakir keeps company and virtual accounts: read them too ("Dla wybranej firmy" off).
        Okno.Pole<CheckBox>(f, "checkBoxBLNieOgraniczajFirmy").Checked = !definicja.EndsWith("#0");
        Okno.Kliknij(f, "buttonWBFKLogowanie");
        // Picking the company row is the step that loads contractors and accounts, so the checkbox
        // above has to be set before this.
        KliknijWiersz(f, "dataGridViewWBFKFirmy", firma);
        return f;
    }

    static string[] Kolumna(DataGridView g, int kolumna)
    {
        // Convert.ToString turns a null cell into an empty string, which is why rows with no match
        // are expected as "" in several assertions.
        return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[kolumna].Value)).ToArray();
    }

    [Fact]
    public void DefinitionAddedLogsInFindsCompanyAndReadsContractors()
    {
        // Starts with an empty definitions file, so the only definition afterwards is the one
        // added through the dialog.
        Definicje();
        FormWB f = Okno.Start();
        // Runs while the modal "add" dialog is open: it fills the connection fields and saves,
        // which closes the dialog.
        Action<Form> wypelnij = okno =>
        {
            Okno.Pole<TextBox>(okno, "textBoxSerwer").Text = "localhost";
            Okno.Pole<TextBox>(okno, "textBoxBaza").Text = "fakir";
            Okno.Pole<TextBox>(okno, "textBoxUzytkownik").Text = "wb";
            Okno.Pole<TextBox>(okno, "textBoxHaslo").Text = "wb";
            Okno.Pole<Button>(okno, "buttonZapisz").PerformClick();
        };
        Okno.Kliknij(f, "buttonWBBazyDodaj", wypelnij);
        // Saving writes exactly one line to the file, equal to the Fakir constant, and the combo
        // shows it as "database server".
        Assert.Equal(new[] { Fakir }, File.ReadAllLines(PlikDefinicji));
        Assert.Equal("fakir localhost", Okno.Pole<ComboBox>(f, "comboBoxWBBazySQL").Text);

        Okno.Kliknij(f, "buttonWBFKLogowanie");
        DataGridView firmy = Siatka(f, "dataGridViewWBFKFirmy");
        // Column 1 holds company names and column 0 their ids; typing "Bet" narrows the list to
        // the single company with id 2.
        Assert.Equal(new[] { "Alfa Sp. z o.o.", "Beta SA" }, Kolumna(firmy, 1));
        Okno.Odpowiadaj(() => Okno.Pole<TextBox>(f, "textBoxWBKontrSzukaj").Text = "Bet");
        Assert.Equal(new[] { "2" }, Kolumna(firmy, 0));
        Okno.Odpowiadaj(() => Okno.Pole<TextBox>(f, "textBoxWBKontrSzukaj").Text = "");
        Assert.Equal(2, firmy.Rows.Count);
        // "Szukaj" goes on from the row it found: "a" is in both names, the second is next.
        Okno.Pole<TextBox>(f, "textBoxFirmaNazwa").Text = "a";
        Okno.Kliknij(f, "buttonFirmaSzukaj");
        Assert.Equal(1, firmy.CurrentCell.RowIndex);

        // Off here, so only the picked company's contractors are read, unlike Zaloguj which turns
        // it on for the Fakir definition.
        Okno.Pole<CheckBox>(f, "checkBoxBLNieOgraniczajFirmy").Checked = false;
        KliknijWiersz(f, "dataGridViewWBFKFirmy", 0);
        Assert.Empty(Okno.Komunikaty);
        DataGridView kontrahenci = Siatka(f, "dataGridViewWBFKKontrahenci");
        // Four contractors are read for the first company, and one short name appears twice;
        // column 8 shows that both of those rows share code 17.
        Assert.Equal(new[] { "KOWALSKI", "NOWAK", "ZIELINSKI", "ZIELINSKI" }, Kolumna(kontrahenci, 1));
        Assert.Equal("61 1090 1014 0000 0712 1981 2874", kontrahenci[2, 0].Value);
        Assert.Equal("Nazwa skrócona", kontrahenci.Columns[1].HeaderText);
        Assert.Equal(new[] { "15", "16", "17", "17" }, Kolumna(kontrahenci, 8));
        // Virtual accounts appear in their own grid with the spaced account format, while the
        // company's own account in the next grid keeps the country prefix and has no spaces.
        Assert.Equal(new[] { "44 1160 2202 0000 0001 0101 0015" }, Kolumna(Siatka(f, "dataGridViewRachunkiWirtualne"), 2));
        Assert.Equal(new[] { "PL83101010230000261395100000" }, Kolumna(Siatka(f, "dataGridViewRachunkiFirmowe"), 1));
        Assert.Equal("Alfa Sp. z o.o.", Okno.Pole<Label>(f, "lbAktywnaFirmaRozrachunek").Text);
        f.Close();
    }

    [Fact]
    public void DefinitionCorrectedRemovedAndChosenInCombo()
    {
        // The second definition has a wrong password and system index 2, so the correction dialog
        // can be checked to open with that row's values.
        Definicje(Fakir, "localhost#corax#S#wb#zle#2");
        FormWB f = Okno.Start();
        DataGridView bazy = Siatka(f, "dataGridViewWBBazy");
        // Making row 1 the current cell decides which definition the "Popraw" dialog loads.
        bazy.CurrentCell = bazy[0, 1];
        Action<Form> popraw = okno =>
        {
            Assert.Equal("corax", Okno.Pole<TextBox>(okno, "textBoxBaza").Text);
            Assert.Equal(2, Okno.Pole<ComboBox>(okno, "comboBoxRodzaj").SelectedIndex);
            Okno.Pole<TextBox>(okno, "textBoxHaslo").Text = "wb";
            Okno.Pole<Button>(okno, "buttonZapisz").PerformClick();
        };
        Okno.Kliknij(f, "buttonWBBazyPopraw", popraw);
        // Only the password field changes, and the corrected line stays in second place in the
        // file.
        Assert.Equal(new[] { Fakir, "localhost#corax#S#wb#wb#2" }, File.ReadAllLines(PlikDefinicji));

        // Choosing the second definition in the combo is enough to read that database's companies,
        // without pressing the login button.
        Okno.Odpowiadaj(() => Okno.Pole<ComboBox>(f, "comboBoxWBBazySQL").SelectedIndex = 1);
        Assert.Equal(new[] { "Delta Corax" }, Kolumna(Siatka(f, "dataGridViewWBFKFirmy"), 1));

        // The second definition selected: that one goes, not the first.
        bazy.Rows[1].Selected = true;
        // Yes and OK are handed to Okno.Kliknij for the dialogs that this click opens.
        Okno.Kliknij(f, "buttonWBBazyUsun", DialogResult.Yes, DialogResult.OK);
        Assert.Equal(new[] { Fakir }, File.ReadAllLines(PlikDefinicji));
        Assert.Equal(new[] { "fakir localhost" }, Okno.Pole<ComboBox>(f, "comboBoxWBBazySQL").Items.Cast<string>());
        f.Close();
    }

    [Theory]
    [InlineData("localhost#cdn_knf_konfiguracja#S#wb#wb#1", "Gamma Handel")]
    [InlineData("localhost#corax#S#wb#wb#2", "Delta Serwis")]
    public void EachSystemLogsInAndReadsContractors(string definicja, string kontrahent)
    {
        // Zaloguj turns on the checkbox for these definitions, since neither ends with "#0".
        FormWB f = Zaloguj(definicja, 0);
        DataGridView kontrahenci = Siatka(f, "dataGridViewWBFKKontrahenci");
        Assert.Equal(kontrahent, kontrahenci[1, 0].Value);
        Assert.Equal(12, kontrahenci.ColumnCount);
        // Every system delivers the contractor account as 26 digits once the spaces are removed,
        // and the grid has 12 columns for each system.
        Assert.Equal(26, kontrahenci[2, 0].Value.ToString().Replace(" ", "").Length);
        f.Close();
    }

    [Fact]
    public void WrongPasswordShowsTheProgramsMessage()
    {
        Definicje("localhost#fakir#S#wb#zle#0");
        FormWB f = Okno.Start();
        // Three OK answers are supplied because a failed login brings up more than one message
        // box.
        Okno.Kliknij(f, "buttonWBFKLogowanie", DialogResult.OK, DialogResult.OK, DialogResult.OK);
        Assert.Contains("Nie mozna otworzyć bazy SQL", Okno.Komunikaty);
        // After a failed login the static flag stays false, so the features that need a login keep
        // refusing.
        Assert.False(FormWB.SQLFKOpen);
        f.Close();
    }

    [Fact]
    public void ReadAllListsContractorsWithoutAccountAndVirtualAccountsReload()
    {
        FormWB f = Zaloguj(Fakir, 0);
        // With "Odczytaj wszystkich" on, re-reading contractors also brings rows that carry the
        // "BEZ KONTA" text in the name column.
        Okno.Pole<CheckBox>(f, "checkBoxOdczytajWszyskich").Checked = true;
        Okno.Kliknij(f, "buttonWBFKSQL");
        Assert.Contains("BEZ KONTA", Kolumna(Siatka(f, "dataGridViewWBFKKontrahenci"), 1));
        DataGridView wirtualne = Siatka(f, "dataGridViewRachunkiWirtualne");
        // Clearing the grid's data source first shows that the row seen afterwards comes from the
        // checkbox's own reload, not from the earlier login.
        wirtualne.DataSource = null;
        Okno.Pole<CheckBox>(f, "checkBoxFKWirtualne").Checked = true;
        Assert.Equal(new[] { "KOWALSKI" }, Kolumna(wirtualne, 1));
        f.Close();
    }

    [Fact]
    public void ContractorClickShowsAccountAndDoubleClickItsSettlements()
    {
        FormWB f = Zaloguj(Fakir, 0);
        // A single click on row 1 puts that contractor's account into the text box, with the
        // grouped, spaced form.
        KliknijWiersz(f, "dataGridViewWBFKKontrahenci", 1);
        Assert.Equal("22 1140 2004 0000 2222 2222 2222", Okno.Pole<TextBox>(f, "textBoxRachBankRachunek").Text);
        // A double-click on row 0 loads that contractor's settlements, two invoices here, into the
        // settlements grid.
        KliknijDwaRazy(f, "dataGridViewWBFKKontrahenci", 0);
        DataGridView rozliczenia = Siatka(f, "dataGridViewRozrachunki");
        Assert.Equal(new[] { "FV 1/03/2024", "FV 5/03/2024" }, Kolumna(rozliczenia, 3));
        f.Close();
    }

    /// <summary>
    /// Shared setup for the statement tests: logs in, shows the statements tab and reads March
    /// 2024.
    /// </summary>
    static FormWB Wyciagi()
    {
        FormWB f = Zaloguj(Fakir, 0);
        Pokaz(f, "dataGridViewWyciagi");
        Okno.Pole<DateTimePicker>(f, "dateTimePickerWyciagDataOd").Value = new DateTime(2024, 3, 1);
        Okno.Pole<DateTimePicker>(f, "dateTimePickerWyciagDataDo").Value = new DateTime(2024, 3, 31);
        Okno.Kliknij(f, "buttonWyciagiCzytaj");
        return f;
    }

    [Fact]
    public void WyciagiReadBankStatementsMaskedInDemo()
    {
        FormWB f = Wyciagi();
        DataGridView w = Siatka(f, "dataGridViewWyciagi");
        Assert.Empty(Okno.Komunikaty);
        // Settlement accounts only: the bank fee is left out; rows from the sixth on are masked.
        Assert.Equal(6, w.Rows.Count);
        Assert.Equal("2024-03-10", w[0, 0].Value);
        Assert.Equal("KOWALSKI", w[1, 0].Value);
        Assert.Equal("526-025-02-74", w[2, 0].Value);
        Assert.Equal("61 1090 1014 0000 0712 1981 2874", w[3, 0].Value);
        Assert.Equal("FV 1/03/2024", w[16, 0].Value);
        Assert.Equal("Symbol rozrachunku", w.Columns[16].HeaderText);
        Assert.Equal("XXX 5", w[2, 5].Value);
        Assert.Equal("DEMO 5", w[3, 5].Value);

        // Changing the checkbox reloads the grid straight away: with settlement accounts no longer
        // required the bank-fee row comes in, giving 7 rows.
        Okno.Pole<CheckBox>(f, "checkBoxBLRozrachunki").Checked = false;
        Assert.Equal(7, w.Rows.Count);
        Assert.Contains("Opłata bankowa", Kolumna(w, 6));

        // Double-clicking row 1 copies that row's tax id and account into the text boxes under the
        // grid.
        KliknijDwaRazy(f, "dataGridViewWyciagi", 1);
        Assert.Equal("987-654-32-10", Okno.Pole<TextBox>(f, "textBoxWyciagiNIP").Text);
        Assert.Equal("22 1140 2004 0000 2222 2222 2222", Okno.Pole<TextBox>(f, "textBoxWyciagiRachunek").Text);
        f.Close();
    }

    [Fact]
    public void GenerujBPBWMakesStatementRowsFromWyciagi()
    {
        FormWB f = Wyciagi();
        // The button first asks the vendor's update address (SprawdzWersje), so the generation is
        // called directly.
        Okno.Odpowiadaj(() => Okno.Wywolaj(f, "GenerujPozycjeWBMag", f, EventArgs.Empty));
        DataGridView wb = Siatka(f, "dataGridViewWB");
        // One statement row is made for each of the 6 rows that the statements grid held; the
        // first five columns take date, amount, a zero amount, name and account.
        Assert.Equal(6, wb.Rows.Count);
        Assert.Equal(new object[] { "2024-03-10", "1 230,00", "0,00", "KOWALSKI", "61 1090 1014 0000 0712 1981 2874" },
            Enumerable.Range(0, 5).Select(k => wb[k, 0].Value).ToArray());
        // On row 2 the amount goes to column 2 as a negative value, and column 6 holds "BW".
        Assert.Equal("BW", wb[6, 2].Value);
        Assert.Equal("-300,00", wb[2, 2].Value);
        f.Close();
    }

    [Fact]
    public void DuplicatedAccountsListedShownAndSaved()
    {
        FormWB f = Zaloguj(Fakir, 0);
        // The accounts tab must be visible before the button is pressed, so it is brought forward
        // first.
        Pokaz(f, "dataGridViewRachunkiKontrola");
        // Lists contractors that share an account number with another contractor: two names here.
        Okno.Kliknij(f, "buttonRachunki");
        DataGridView d = Siatka(f, "dataGridViewRachunkiKontrola");
        Assert.Equal(new[] { "NOWAK", "ZIELINSKI" }, Kolumna(d, 1));
        KliknijDwaRazy(f, "dataGridViewRachunkiKontrola", 1);
        Assert.Equal("111-222-33-44", Okno.Pole<TextBox>(f, "textBoxBLZdublowaneNIP").Text);
        Assert.Equal("22 1140 2004 0000 2222 2222 2222", Okno.Pole<TextBox>(f, "textBoxBLZdublowaneRachunek").Text);

        string plik = Path.Combine(Path.GetTempPath(), "zdublowane-" + Guid.NewGuid() + ".csv");
        // The path answers the save dialog. The CSV is read back with Windows code page 1250, and
        // each line ends with a semicolon.
        Okno.Kliknij(f, "buttonWBZdublowane", plik, DialogResult.OK);
        string[] linie = File.ReadAllLines(plik, System.Text.Encoding.GetEncoding(1250));
        Assert.Equal("Kod;Nazwa;NIP;Rachunek;Nazwa pełna;", linie[0]);
        // The account field is written with ",'" in front of it, and the line holds code, short
        // name, tax id, account and full name in that order.
        Assert.Equal("16;NOWAK;987-654-32-10;,'22 1140 2004 0000 2222 2222 2222;NOWAK USLUGI SP J;", linie[1]);
        File.Delete(plik);
        f.Close();
    }

    /// <summary>
    /// Shared baseline for the balance tests: the Wn side, the date range and the remarks filter
    /// are off, so each option test changes exactly one thing from the same start.
    /// </summary>
    static FormWB Salda()
    {
        FormWB f = Zaloguj(Fakir, 0);
        Pokaz(f, "dataGridViewWBRozrachunek");
        Okno.Pole<CheckBox>(f, "checkBoxROzrachunekWN").Checked = false;
        Okno.Pole<CheckBox>(f, "checkBoxRozrachZakres").Checked = false;
        Okno.Pole<CheckBox>(f, "checkBoxSaldaUwagi").Checked = false;
        Okno.Pole<DateTimePicker>(f, "dateTimePickerRozrachOd").Value = new DateTime(2024, 3, 1);
        Okno.Pole<DateTimePicker>(f, "dateTimePickerRozrachDo").Value = new DateTime(2024, 3, 2);
        Okno.Pole<ComboBox>(f, "comboBoxWBRozlOdZnak").SelectedIndex = 1;
        Okno.Pole<ComboBox>(f, "comboBoxWBRozlDoZnak").SelectedIndex = 0;
        return f;
    }

    [Fact]
    public void SaldaReadMaskedGeneratedAndSaved()
    {
        FormWB f = Salda();
        // With the baseline there are 17 columns and five open settlements.
        Okno.Kliknij(f, "buttonRozrachunki");
        DataGridView r = Siatka(f, "dataGridViewWBRozrachunek");
        Assert.Empty(Okno.Komunikaty);
        Assert.Equal(17, r.ColumnCount);
        Assert.Equal(new[] { "KOWALSKI", "KOWALSKI", "NOWAK", "NOWAK", "ZIELINSKI" }, Kolumna(r, 1));
        // Column 4 is masked with "XXX" and the row index, so masking shows on every row, from the
        // first on.
        Assert.Equal(new[] { "XXX 0", "XXX 1", "XXX 2", "XXX 3", "XXX 4" }, Kolumna(r, 4));
        Assert.Equal("ZERO kwoty", r[5, 0].Value);
        Assert.Equal("DEMO 1", r[5, 1].Value);
        Assert.Equal(0m, r[8, 0].Value);
        Assert.Equal(200m, r[8, 1].Value);
        // Row 1's date of 5 March lies outside the 1–2 March range, which shows that the range is
        // not applied while its checkbox is off.
        Assert.Equal("2024-03-05", r[2, 1].Value);

        string plik = Path.Combine(Path.GetTempPath(), "salda-" + Guid.NewGuid() + ".csv");
        Okno.Kliknij(f, "buttonWBRozExcel", plik, DialogResult.OK);
        // Six lines for five grid rows: the export writes one more line than there are rows.
        Assert.Equal(6, File.ReadAllLines(plik, System.Text.Encoding.GetEncoding(1250)).Length);
        File.Delete(plik);

        // "Strona Wn" reads the open Wn settlements and lets "Generuj" make statement rows of them.
        Okno.Pole<CheckBox>(f, "checkBoxROzrachunekWN").Checked = true;
        Okno.Kliknij(f, "buttonRozrachunki");
        // On the Wn side one NOWAK row is replaced by "OBCY", so the two sides list different
        // settlements.
        Assert.Equal(new[] { "KOWALSKI", "KOWALSKI", "NOWAK", "OBCY", "ZIELINSKI" }, Kolumna(r, 1));
        Okno.Kliknij(f, "buttonRozrachGeneruj");
        DataGridView wb = Siatka(f, "dataGridViewWB");
        // "Generuj" makes one statement row per settlement row (5), and column 6 of the new rows
        // holds "D".
        Assert.Equal(5, wb.Rows.Count);
        Assert.Equal("KOWALSKI", wb[3, 1].Value);
        Assert.Equal("200,00", wb[1, 1].Value);
        Assert.Equal("61 1090 1014 0000 0712 1981 2874", wb[4, 1].Value);
        Assert.Equal("D", wb[6, 1].Value);
        f.Close();
    }

    [Theory]
    [InlineData("kod", "2024-03-01|2024-03-05")]
    [InlineData("analityka", "2024-03-02")]
    [InlineData("syntetyka", "2024-03-01|2024-03-05|2024-03-02|2024-03-04")]
    [InlineData("rok", "2023-12-30")]
    [InlineData("kwotaOd", "2024-03-01|2024-03-05|2024-03-02")]
    [InlineData("pozostaloOd", "2024-03-01|2024-03-02")]
    [InlineData("kwotaDo", "2024-03-05|2024-03-03|2024-03-04")]
    [InlineData("kwoty", "2024-03-01")]
    [InlineData("czesciowo", "2024-03-05")]
    [InlineData("rozliczone", "2023-12-30")]
    [InlineData("wszystkie", "2023-12-30|2024-03-01|2024-03-05|2024-03-02|2024-03-03|2024-03-04")]
    [InlineData("zakres", "2024-03-01|2024-03-02")]
    [InlineData("mag", "2024-03-01|2024-03-05|2024-03-02|2024-03-03|2024-03-04")]
    [InlineData("uwagi", "2024-03-01")]
    [InlineData("nazwa", "2024-03-01|2024-03-05")]
    public void SaldaOptionsFilterTheSettlements(string opcja, string symbole)
    {
        FormWB f = Salda();
        // Each case turns on a single option over the Salda baseline; the expected column 2 values
        // can be compared with the baseline five of the "mag" line and with "wszystkie", which
        // adds the settled 2023-12-30 row to them.
        switch (opcja)
        {
            case "kod": Okno.Pole<CheckBox>(f, "checkBoxKodKontr").Checked = true; Okno.Pole<NumericUpDown>(f, "numericUpDownRozKod").Value = 15; break;
            case "analityka":
                Okno.Pole<CheckBox>(f, "checkBoxKodKontr").Checked = true; Okno.Pole<NumericUpDown>(f, "numericUpDownRozKod").Value = 16;
                Okno.Pole<CheckBox>(f, "checkBoxRozAnalityka").Checked = true; Okno.Pole<NumericUpDown>(f, "numericUpDownRozAnalityka").Value = 201; break;
            case "syntetyka": Okno.Pole<CheckBox>(f, "checkBoxRozAnalityka").Checked = true; Okno.Pole<NumericUpDown>(f, "numericUpDownRozAnalityka").Value = 201; break;
            // "Wszystkie" is needed as well, because the only 2023 document is settled
            // ("rozliczone" returns just that row) and so is hidden by the baseline.
            case "rok":
                Okno.Pole<RadioButton>(f, "radioButtonWszystkie").Checked = true;
                Okno.Pole<CheckBox>(f, "checkBoxRozRokDokumentu").Checked = true; Okno.Pole<NumericUpDown>(f, "numericUpDownRozRok").Value = 2023; break;
            case "kwotaOd": Okno.Pole<CheckBox>(f, "checkBoxWBRozlOd").Checked = true; Okno.Pole<TextBox>(f, "textBoxWBRozlKwotaOd").Text = "500"; break;
            // Compared with "kwotaOd", 2024-03-05 drops out: it is the partly settled document
            // ("czesciowo"), whose full amount reaches 500 while what remains of it does not.
            case "pozostaloOd":
                Okno.Pole<RadioButton>(f, "radioButtonWBRozlPozostalo").Checked = true;
                Okno.Pole<CheckBox>(f, "checkBoxWBRozlOd").Checked = true; Okno.Pole<TextBox>(f, "textBoxWBRozlKwotaOd").Text = "500"; break;
            case "kwotaDo": Okno.Pole<CheckBox>(f, "checkBoxWBRozlDo").Checked = true; Okno.Pole<TextBox>(f, "textBoxWBRozlKwotaDo").Text = "500"; break;
            case "kwoty":
                Okno.Pole<CheckBox>(f, "checkBoxWBRozlOd").Checked = true; Okno.Pole<TextBox>(f, "textBoxWBRozlKwotaOd").Text = "1000";
                Okno.Pole<CheckBox>(f, "checkBoxWBRozlDo").Checked = true; Okno.Pole<TextBox>(f, "textBoxWBRozlKwotaDo").Text = "2000"; break;
            case "czesciowo": Okno.Pole<RadioButton>(f, "radioButtonCzesciowoRozliczone").Checked = true; break;
            case "rozliczone": Okno.Pole<RadioButton>(f, "radioButtonRozliczone").Checked = true; break;
            case "wszystkie": Okno.Pole<RadioButton>(f, "radioButtonWszystkie").Checked = true; break;
            case "zakres": Okno.Pole<CheckBox>(f, "checkBoxRozrachZakres").Checked = true; break;
            case "mag": Okno.Pole<RadioButton>(f, "radioButtonWBTabRozrach").Checked = true; break;
            case "nazwa": Okno.Pole<TextBox>(f, "textBoxWBRozlKontrahent").Text = "kowal"; break;
            // The remarks filter is tested on the Wn side; there, "zamowienie" leaves only the
            // 2024-03-01 document.
            case "uwagi":
                Okno.Pole<CheckBox>(f, "checkBoxROzrachunekWN").Checked = true;
                Okno.Pole<CheckBox>(f, "checkBoxSaldaUwagi").Checked = true; Okno.Pole<TextBox>(f, "textBoxSaldaUwagi").Text = "zamowienie"; break;
        }
        Okno.Kliknij(f, "buttonRozrachunki");
        Assert.Empty(Okno.Komunikaty);
        // Column 2 values are joined with "|" so the whole expected list, in grid order, is
        // compared as one string.
        Assert.Equal(symbole, string.Join("|", Kolumna(Siatka(f, "dataGridViewWBRozrachunek"), 2)));
        // Only the "mag" source gives 15 columns; every other option keeps the usual 17.
        Assert.Equal(opcja == "mag" ? 15 : 17, Siatka(f, "dataGridViewWBRozrachunek").ColumnCount);
        f.Close();
    }

    [Fact]
    public void OperacjeWalutaReadsForeignCurrencySettlements()
    {
        FormWB f = Zaloguj(Fakir, 0);
        Pokaz(f, "dataGridViewOperacjeWaluta");
        Okno.Kliknij(f, "buttonOperacjeWalutaCzytaj");
        DataGridView w = Siatka(f, "dataGridViewOperacjeWaluta");
        Assert.Empty(Okno.Komunikaty);
        // Only one foreign-currency document is read; column 3 holds its currency code and column
        // 4 the amount in that currency, as a decimal.
        Assert.Equal(new[] { "FV 9/03/2024" }, Kolumna(w, 2));
        Assert.Equal("EUR", w[3, 0].Value);
        Assert.Equal(100m, w[4, 0].Value);
        Assert.Equal("Kwota waluta", w.Columns[4].HeaderText);
        f.Close();
    }

    [Fact]
    public void ImportKontFindsContractorIdsAndAddsTheirAccounts()
    {
        FormWB f = Zaloguj(Fakir, 0);
        DataGridView konta = Siatka(f, "dataGridViewKonta");
        // Two import rows are typed in directly: the first has a contractor code present in the
        // data (18), the second one that is not (99).
        konta.Rows.Add("18", "", "5556667788", "PL88109010140000000000001234", "", "OK");
        konta.Rows.Add("99", "", "1231231212", "PL99109010140000000000009999", "", "OK");
        Okno.Kliknij(f, "buttonKontaIDKontrahenta");
        // Column 9 receives the found contractor id, and the unknown code gets an empty cell (null
        // read as "").
        Assert.Equal(new[] { "104", "" }, Kolumna(konta, 9));
        // Inserting twice adds the account only once: the second run reports 0, and the row with
        // no id adds nothing either time.
        Okno.Kliknij(f, "buttonKontaInsert", DialogResult.OK);
        Okno.Kliknij(f, "buttonKontaInsert", DialogResult.OK);
        Assert.Equal(new[] { "Dopisano rachunków: 1", "Dopisano rachunków: 0" }, Okno.Komunikaty);
        Okno.Kliknij(f, "buttonWBFKSQL");
        // After re-reading, the imported account appears in the contractor grid without its "PL"
        // prefix.
        Assert.Contains("88109010140000000000001234", Kolumna(Siatka(f, "dataGridViewWBFKKontrahenci"), 2));
        f.Close();
    }

    [Fact]
    public void JobsNeedingLoginSayWhenNotLoggedIn()
    {
        Definicje(Fakir);
        FormWB f = Okno.Start();
        // No login has happened, so each of the three buttons shows one message and nothing else;
        // the three messages are compared together below.
        Okno.Kliknij(f, "buttonRachunki", DialogResult.OK);
        Okno.Kliknij(f, "buttonOperacjeWalutaCzytaj", DialogResult.OK);
        Okno.Kliknij(f, "buttonWyciagiCzytaj", DialogResult.OK);
        Assert.Equal(Enumerable.Repeat("Zaloguj się do bazy i firmy.", 3), Okno.Komunikaty);
        f.Close();
    }

    /// <summary>Opens the statement file (Raiffeisen CSV) as the user does on tab WB.</summary>
    static DataGridView OtworzWyciag(FormWB f)
    {
        Okno.Kliknij(f, "raifeissenICsvToolStripMenuItem");
        // Index 0 of the character-encoding combo is chosen before the file is opened, and the
        // path answers the open dialog.
        Okno.Pole<ComboBox>(f, "comboBoxWBKodowanieLiter").SelectedIndex = 0;
        Okno.Kliknij(f, "buttonWBOtworzPlik", Okno.Dane("database/wyciag.csv"), DialogResult.OK);
        DataGridView wb = Siatka(f, "dataGridViewWB");
        // Checks that the file has been read into the statement grid, with the account stored
        // without spaces.
        Assert.Equal("61109010140000071219812874", wb[4, 0].Value);
        return wb;
    }

    [Fact]
    public void UstalNumerPutsCodesNamesAndSettlementsIntoTheStatement()
    {
        FormWB f = Zaloguj(Fakir, 0);
        DataGridView wb = OtworzWyciag(f);
        // Fills contractor code (column 14), name (15) and settlement symbol (20) for each row it
        // can match; row 3 matches nothing and stays empty.
        Okno.Kliknij(f, "buttonFKUstalNumer");
        Assert.Empty(Okno.Komunikaty);
        Assert.Equal(new[] { "15", "16", "16", "" }, Kolumna(wb, 14));
        Assert.Equal(new[] { "KOWALSKI", "NOWAK", "NOWAK", "" }, Kolumna(wb, 15));
        Assert.Equal(new[] { "FV 1/03/2024", "FV 2/03/2024", "FZ 7/2024", "" }, Kolumna(wb, 20));
        Assert.Equal(new object[] { "Z", "PL", "0", "1", "526-025-02-74", "101" }, new[] { 16, 22, 23, 24, 25, 27 }.Select(k => wb[k, 0].Value).ToArray());
        // The unmatched row 3 is shaded LightGreen.
        Assert.Equal(Color.LightGreen, wb.Rows[3].DefaultCellStyle.BackColor);
        // The settlements grid also gets "FV 5/03/2024", a document that no statement row was
        // matched to.
        Assert.Equal(new[] { "FV 1/03/2024", "FV 2/03/2024", "FZ 7/2024", "FV 5/03/2024" }, Kolumna(Siatka(f, "dataGridViewRozrachunki"), 3));
        f.Close();
    }

    [Fact]
    public void SprawdzPrzelewyMarksTheTransfersThatPayTheirSettlement()
    {
        FormWB f = Zaloguj(Fakir, 0);
        DataGridView wb = OtworzWyciag(f);
        // Fills the settlement amount (column 19), side WN/MA (18) and date (17) for each matched
        // row.
        Okno.Kliknij(f, "buttonWBSprawdzZapłaty");
        Assert.Empty(Okno.Komunikaty);
        Assert.Equal(new[] { "1 230,00", "800,00", "300,00", "" }, Kolumna(wb, 19));
        Assert.Equal(new[] { "WN", "WN", "MA", "" }, Kolumna(wb, 18));
        Assert.Equal("2024-03-01", wb[17, 0].Value);
        // Only rows 0 and 2 are shaded LightBlue; row 1 also gets settlement data but stays
        // unshaded, and row 3 has no data at all.
        Assert.Equal(new[] { true, false, true, false }, wb.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor == Color.LightBlue));
        f.Close();
    }

    [Fact]
    public void WhiteListCheckGivesEachRowsStatusAndSavesOnlyTheWrongOnes()
    {
        // The white-list stand-in (stubs/Online, started by start.sh) knows KOWALSKI's pair as active.
        FormWB f = Wyciagi();
        DataGridView w = Siatka(f, "dataGridViewWyciagi");
        // Column 17 ("Biała lista") gets a status for each of the six rows; the last row's cell
        // stays empty.
        Okno.Kliknij(f, "buttonWyciagiKontrola");
        Assert.Empty(Okno.Komunikaty);
        Assert.Equal(new[] { "Czynny", "BRAK", "BRAK", "Czynny", "BRAK", "" }, Kolumna(w, 17));
        Assert.Equal("Biała lista", w.Columns[17].HeaderText);

        // With "save errors" on, only rows that are not "Czynny" are written: 3 "BRAK" plus 1
        // empty give 4 lines, and the header makes 5.
        Okno.Pole<CheckBox>(f, "checkBoxBLZapiszBledy").Checked = true;
        string plik = Path.Combine(Path.GetTempPath(), "bl-" + Guid.NewGuid() + ".csv");
        Okno.Kliknij(f, "buttonWyciagiKontrolaBL", plik, DialogResult.OK);
        string[] linie = File.ReadAllLines(plik, System.Text.Encoding.GetEncoding(1250));
        Assert.Equal(5, linie.Length);
        Assert.StartsWith("Data dokumentu;Nazwa;NIP;Rachunek;", linie[0]);
        Assert.EndsWith("Biała lista;", linie[0]);
        // The first saved row is row 1, the first one that is not "Czynny".
        Assert.StartsWith("2024-03-10;NOWAK;987-654-32-10;,'22 1140 2004 0000 2222 2222 2222;", linie[1]);
        File.Delete(plik);
        f.Close();
    }

    [Fact]
    public void InstallScriptsAndStoredProcedureRefuseWithoutLicence()
    {
        FormWB f = Zaloguj(Fakir, 0);
        // Each of the three buttons shows the same licence message once, so three identical
        // messages are expected.
        Okno.Kliknij(f, "buttonSQLBelbefenWaluta");
        Okno.Kliknij(f, "buttonBelbefenRozrachunek");
        Okno.Kliknij(f, "buttonWBStored");
        Assert.Equal(Enumerable.Repeat("Tylko dla wykupionej licencji", 3), Okno.Komunikaty);
        f.Close();
    }
}
