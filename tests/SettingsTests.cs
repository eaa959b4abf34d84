/*
 * Drives the program's settings dialogs (configuration, MT940 definitions, company accounts,
 * activation, help) through FormWB and checks two things: the .par files written under the user's
 * Personal WB folder, and the static fields of FormWB and Globals. Because those statics outlive a
 * form, most tests call Zapomnij and then start a new form, so the second form has to read its
 * values back from the files. xUnit builds a new instance for each test, so the constructor and
 * Dispose both run Sprzataj around every test, and no test sees another test's files or state.
 * Dialog answers go through the local Kliknij wrapper, so a failed or unclosed dialog fails the
 * test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WB;
using Xunit;

public class SettingsTests : IDisposable
{
    /// <summary>
    /// The folder whose .par files the program reads and writes, and which the tests seed, read and
    /// delete.
    /// </summary>
    static readonly string FolderWB = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WB");
    /// <summary>
    /// The order matters: AnulujChangesNothing compares only the first four files, which leaves
    /// WB-Aktywacja.par out.
    /// </summary>
    static readonly string[] Pliki = { "WB-Parametry.par", "WB-Konfiguracja.par", "WB-DefinicjeMT940.par", "WB-Rachunki.par", "WB-Aktywacja.par" };

    public SettingsTests()
    {
        // The folder must exist before Sprzataj deletes files in it and before tests copy or write
        // seed files there.
        Directory.CreateDirectory(FolderWB);
        Sprzataj();
    }

    public void Dispose()
    {
        Sprzataj();
    }

    /// <summary>
    /// Memory is reset before the files are deleted; File.Delete does nothing when a file is
    /// absent, so a test that wrote only some files is cleaned the same way.
    /// </summary>
    static void Sprzataj()
    {
        Zapomnij();
        FormWB.KodAktywacji = "";
        foreach (string p in Pliki)
            File.Delete(Path.Combine(FolderWB, p));
    }

    // Forgets what the program holds in memory, so a restart in the same process reads the files.
    static void Zapomnij()
    {
        FormWB.FolderRoboczy = null;
        FormWB.FolderZapis = "";
        FormWB.FolderArchiwum = null;
        FormWB.listMT940.Clear();
        Globals.MaxLen = 255;
        Globals.ZapiszTXT = 0;
        Globals.ZapiszSaldo = 0;
        Globals.ZapiszVAT = 0;
        Globals.WBZmienRachunekNaNIP = 0;
        Globals.EksportWirtualne = false;
        Globals.EksportKursWaluty = false;
        Globals.KontoFirmowe = "";
    }

    // Okno.Kliknij, but a failure while answering one of the program's dialogs, or the dialog
    // staying open after the answer, closes it and is thrown after the click; message boxes past
    // the answers given get OK (under Mono the first button Okno picks has no DialogResult). So a
    // broken job fails the test instead of leaving a window open.
    static void Kliknij(FormWB f, string kontrolka, params object[] odpowiedzi)
    {
        Exception blad = null;
        // Only the Action<Form> answers are wrapped; paths and DialogResults pass through
        // unchanged.
        object[] owiniete = odpowiedzi.Select(o => !(o is Action<Form>) ? o : (Action<Form>)(d =>
        {
            try
            {
                ((Action<Form>)o)(d);
                // A dialog whose DialogResult is still None after the answer was not closed by the
                // button the answer pressed, for example when Zapisz refused its input.
                if (d.DialogResult == DialogResult.None)
                    throw new Exception("Okno \"" + d.Text + "\" zostało otwarte");
            }
            catch (Exception e)
            {
                // The answer runs from the dialog's BeginInvoke, outside the test's own call, so
                // the exception is kept here and rethrown after the click.
                blad = e;
                // Closing lets the dialog's modal call return, so the click can finish instead of
                // hanging.
                d.Close();
            }
        })).Concat(new object[] { DialogResult.OK, DialogResult.OK, DialogResult.OK }).ToArray();
        // The three appended OKs answer message boxes that come after the given answers; a dialog
        // that meets one of them is cancelled by Okno.
        Okno.Kliknij(f, kontrolka, owiniete);
        if (blad != null)
            throw blad;
    }

    /// <summary>
    /// Searches nested containers as well; Single throws when no control, or more than one, has the
    /// name, so a renamed control fails loudly.
    /// </summary>
    static T K<T>(Form f, string nazwa) where T : Control
    {
        return (T)f.Controls.Find(nazwa, true).Single();
    }

    static void Wpisz(Form f, string nazwa, string tekst)
    {
        K<TextBox>(f, nazwa).Text = tekst;
    }

    /// <summary>
    /// Throws when the file is absent, so asserting on a file also asserts that it was written.
    /// </summary>
    static string Plik(string nazwa)
    {
        return File.ReadAllText(Path.Combine(FolderWB, nazwa));
    }

    [Fact]
    public void KonfiguracjaSavesTheFoldersAndExportOptions()
    {
        FormWB f = Okno.Start();
        Kliknij(f, "buttonMt940Usta", (Action<Form>)(d =>
        {
            // The button must open the configuration form itself, not some other dialog.
            Assert.IsType<FormKonfiguracja>(d);
            Wpisz(d, "textBoxFolderRoboczy", "/tmp/wb/wyciagi");
            Wpisz(d, "textBoxFolderZapis", "/tmp/wb/zapis");
            Wpisz(d, "textBoxFolderArchiwum", "/tmp/wb/archiwum");
            K<NumericUpDown>(d, "numericMaxLen").Value = 40;
            K<CheckBox>(d, "checkBoxZapiszTXT").Checked = true;
            K<CheckBox>(d, "checkBoxZapiszSaldo").Checked = true;
            K<CheckBox>(d, "checkBoxEksportKursWaluty").Checked = true;
            Wpisz(d, "textBoxKontoFirmowe", "11222233334444555566667777");
            K<Button>(d, "buttonZapisz").PerformClick();
        }));
        Assert.Empty(Okno.Komunikaty);
        Assert.Equal("/tmp/wb/wyciagi", FormWB.FolderRoboczy);
        Assert.Equal("/tmp/wb/zapis", FormWB.FolderZapis);
        Assert.Equal("/tmp/wb/archiwum", FormWB.FolderArchiwum);
        // The options are joined by '#': 40 from numericMaxLen, 1 and 1 from the two checked
        // boxes, then 0 and 0, N for EksportWirtualne, T for EksportKursWaluty, and the account
        // last, as the read-back below confirms.
        Assert.Equal("40#1#1#0#0#N#T#11222233334444555566667777", Plik("WB-Konfiguracja.par"));
        f.Close();

        // Without Zapomnij the new form could pass on values still held in the statics.
        Zapomnij();
        FormWB g = Okno.Start();
        Assert.Equal("/tmp/wb/wyciagi", FormWB.FolderRoboczy);
        Assert.Equal("/tmp/wb/zapis", FormWB.FolderZapis);
        Assert.Equal("/tmp/wb/archiwum", FormWB.FolderArchiwum);
        Assert.Equal(40, Globals.MaxLen);
        Assert.Equal(1, Globals.ZapiszTXT);
        Assert.Equal(1, Globals.ZapiszSaldo);
        Assert.Equal(0, Globals.ZapiszVAT);
        Assert.False(Globals.EksportWirtualne);
        Assert.True(Globals.EksportKursWaluty);
        Assert.Equal("11222233334444555566667777", Globals.KontoFirmowe);
        g.Close();
    }

    [Fact]
    public void Mt940DefinitionAddedAndCorrectedReadsFormat4()
    {
        FormWB f = Okno.Start();
        Kliknij(f, "buttonWBFormatDodaj", (Action<Form>)(d =>
        {
            Wpisz(d, "textBoxNazwa", "Bank A");
            Wpisz(d, "textBoxSeparator", "^");
            Wpisz(d, "textBoxAdres", "32,33");
            Wpisz(d, "textBoxOpis", "20,21");
            Wpisz(d, "textBoxRachunek", "38");
            Wpisz(d, "textBoxKontrahent", "32");
            Wpisz(d, "textBoxUsunOpis", "PRZELEW@ZLECENIE");
            K<CheckBox>(d, "checkBoxZnakW").Checked = true;
            K<CheckBox>(d, "checkBoxOpis61").Checked = true;
            K<Button>(d, "buttonZapisz").PerformClick();
        }));
        // The second definition sets only a name and a separator, so its other fields keep the
        // dialog's defaults.
        Kliknij(f, "buttonWBFormatDodaj", (Action<Form>)(d =>
        {
            Wpisz(d, "textBoxNazwa", "Bank B");
            Wpisz(d, "textBoxSeparator", "?");
            K<Button>(d, "buttonZapisz").PerformClick();
        }));
        DataGridView grid = Okno.Pole<DataGridView>(f, "dataGridViewWBFormatyMT940");
        Assert.Equal(2, FormWB.listMT940.Count);
        // New definitions are appended, so Bank B is in row 1.
        Assert.Equal("Bank B", grid[0, 1].Value);
        // Format 4 reads the first definition after loading.
        Assert.Equal("^", FormWB.MT940Separator);
        Assert.Equal("32,33", FormWB.MT940Adres);
        Assert.Equal("20,21", FormWB.MT940Opis);
        Assert.Equal("38", FormWB.MT940Rachunek);
        Assert.Equal("32", FormWB.MT940Kontrahent);
        Assert.Equal("PRZELEW@ZLECENIE", FormWB.MT940UsunOpis);
        Assert.Equal("T", FormWB.MT940ZnakW);
        Assert.Equal("T", FormWB.MT940Opis61);
        // The unchecked box is stored as N, the checked ones as T.
        Assert.Equal("N", FormWB.MT940Kropki);

        // The current cell picks the definition that Popraw edits.
        grid.CurrentCell = grid[0, 1];
        Kliknij(f, "buttonWBFormatPopraw", (Action<Form>)(d =>
        {
            Assert.Equal("Bank B", K<TextBox>(d, "textBoxNazwa").Text);
            Assert.Equal("?", K<TextBox>(d, "textBoxSeparator").Text);
            // The edited dialog is preloaded with Bank B's values, as the asserts above check.
            Wpisz(d, "textBoxSeparator", "~");
            K<CheckBox>(d, "checkBoxKropki").Checked = true;
            K<Button>(d, "buttonZapisz").PerformClick();
        }));
        // "Dodaj" after "Popraw" opens an empty definition.
        Kliknij(f, "buttonWBFormatDodaj", (Action<Form>)(d =>
        {
            Assert.Equal("", K<TextBox>(d, "textBoxNazwa").Text);
            Wpisz(d, "textBoxNazwa", "Bank C");
            K<Button>(d, "buttonZapisz").PerformClick();
        }));
        Assert.Empty(Okno.Komunikaty);
        f.Close();

        Zapomnij();
        FormWB g = Okno.Start();
        // Each stored line starts with the name, followed by '#'-separated fields; Bank C's
        // addition after Popraw is the third line.
        Assert.Equal(new[] { "Bank A", "Bank B", "Bank C" }, FormWB.listMT940.Select(l => l.Split('#')[0]));
        // Index 1 is zero-based, so it loads Bank B, whose ~ and Kropki came from Popraw and whose
        // ZnakW was never set.
        FormWB.UstawFormatMT940(1);
        Assert.Equal("~", FormWB.MT940Separator);
        Assert.Equal("T", FormWB.MT940Kropki);
        Assert.Equal("N", FormWB.MT940ZnakW);
        g.Close();
    }

    [Fact]
    public void UsunRemovesTheSelectedMt940Definition()
    {
        // The seed file holds three definitions: Bank A, Bank B and Bank C.
        File.Copy(Okno.Dane("settings/mt940.par"), Path.Combine(FolderWB, "WB-DefinicjeMT940.par"));
        FormWB f = Okno.Start();
        DataGridView grid = Okno.Pole<DataGridView>(f, "dataGridViewWBFormatyMT940");
        // Selection is cleared first so that only row 1 (Bank B) is removed.
        grid.ClearSelection();
        grid.Rows[1].Selected = true;
        // Yes confirms the removal and OK closes the box that reports the save.
        Kliknij(f, "buttonWBFormatUsun", DialogResult.Yes, DialogResult.OK);
        Assert.Equal("Zapisano poprawnie definicje MT940.OK.", Okno.Komunikaty.Last());
        Assert.Equal(new[] { "Bank A", "Bank C" }, File.ReadAllLines(Path.Combine(FolderWB, "WB-DefinicjeMT940.par")).Select(l => l.Split('#')[0]));
        f.Close();
    }

    [Fact]
    public void CompanyAccountSetsTheAccountFormatAndEncoding()
    {
        // The fields are name, account, bank, format, encoding, folder, extension and a T flag;
        // this line is Firma X, which sorts into row 0.
        File.WriteAllText(Path.Combine(FolderWB, "WB-Rachunki.par"), "Firma X#1#Bank#14 PKO BP csv#UTF-8#/tmp#csv#T\n");
        FormWB f = Okno.Start();
        Kliknij(f, "buttonWBKontoDodaj", (Action<Form>)(d =>
        {
            Wpisz(d, "textBoxNazwa", "Firma A");
            Wpisz(d, "textBoxRachunek", "61109010140000071219812874");
            Wpisz(d, "textBoxBank", "PKO BP");
            K<ComboBox>(d, "comboBoxFormat").SelectedItem = "14 PKO BP csv";
            K<ComboBox>(d, "comboBoxKodowanie").SelectedItem = "UTF-8";
            Wpisz(d, "textBoxFolder", "/tmp/firmaA");
            Wpisz(d, "textBoxRozszerzenie", "csv");
            K<Button>(d, "buttonZapisz").PerformClick();
        }));
        // "Usuń lokalizacje" of Firma X takes it out of the combo and the file; "Popraw" of the
        // first row then changes Firma A.
        DataGridView grid = Okno.Pole<DataGridView>(f, "dataGridViewWBKonta");
        grid.ClearSelection();
        grid.Rows[0].Selected = true;
        // Removes the selected row, Firma X; the combo lists each remaining account as name, a
        // space, then the account number.
        Kliknij(f, "buttonRachunekUsun");
        ComboBox firmy = Okno.Pole<ComboBox>(f, "comboBoxRachunkiFirmowe");
        Assert.Equal(new object[] { "Firma A 61109010140000071219812874" }, firmy.Items.Cast<object>());

        // After the removal, row 0 is Firma A.
        grid.CurrentCell = grid[0, 0];
        Kliknij(f, "buttonRachunkiPopraw", (Action<Form>)(d =>
        {
            Assert.Equal("Firma A", K<TextBox>(d, "textBoxNazwa").Text);
            Assert.Equal("14 PKO BP csv", K<ComboBox>(d, "comboBoxFormat").Text);
            Assert.Equal("csv", K<TextBox>(d, "textBoxRozszerzenie").Text);
            Wpisz(d, "textBoxBank", "PKO Bank Polski");
            K<Button>(d, "buttonZapisz").PerformClick();
        }));
        // The file now holds just the edited Firma A line, ending with a newline.
        Assert.Equal("Firma A#61109010140000071219812874#PKO Bank Polski#14 PKO BP csv#UTF-8#/tmp/firmaA#csv#T" + Environment.NewLine, Plik("WB-Rachunki.par"));
        Assert.Empty(Okno.Komunikaty);
        f.Close();

        FormWB g = Okno.Start();
        // Choosing the saved account fills the account, bank, format and encoding controls, plus
        // the private import folder and file-type fields.
        Okno.Pole<ComboBox>(g, "comboBoxRachunkiFirmowe").SelectedIndex = 0;
        Assert.Equal("61109010140000071219812874", Okno.Pole<TextBox>(g, "textBoxRachunekFirmy").Text);
        Assert.Equal("PKO Bank Polski", Okno.Pole<TextBox>(g, "textBoxNazwaBank").Text);
        Assert.Equal("14 PKO BP csv", Okno.Pole<ComboBox>(g, "comboBoxWBRodzaj").Text);
        Assert.Equal("UTF-8", Okno.Pole<ComboBox>(g, "comboBoxWBKodowanieLiter").Text);
        Assert.Equal("/tmp/firmaA", Okno.Pole<string>(g, "FolderImportu"));
        Assert.Equal("csv", Okno.Pole<string>(g, "TypPlikuWB"));
        g.Close();
    }

    [Fact]
    public void AnulujChangesNothing()
    {
        File.Copy(Okno.Dane("settings/mt940.par"), Path.Combine(FolderWB, "WB-DefinicjeMT940.par"));
        File.WriteAllText(Path.Combine(FolderWB, "WB-Rachunki.par"), "Firma A#1#Bank#14 PKO BP csv#UTF-8#/tmp#csv#T\n");
        File.WriteAllText(Path.Combine(FolderWB, "WB-Parametry.par"), "/tmp/a#/tmp/b#/tmp/c");
        File.WriteAllText(Path.Combine(FolderWB, "WB-Konfiguracja.par"), "255#0#0#0#0#N#N#");
        FormWB f = Okno.Start();
        // A snapshot of the four seeded files, taken before any dialog opens.
        string[] przed = Pliki.Take(4).Select(Plik).ToArray();
        Kliknij(f, "buttonMt940Usta", (Action<Form>)(d =>
        {
            Wpisz(d, "textBoxFolderZapis", "/tmp/inny");
            K<CheckBox>(d, "checkBoxZapiszVAT").Checked = true;
            K<Button>(d, "buttonAnuluj").PerformClick();
        }));
        Kliknij(f, "buttonWBFormatDodaj", (Action<Form>)(d =>
        {
            Wpisz(d, "textBoxNazwa", "Bank D");
            K<Button>(d, "buttonAnuluj").PerformClick();
        }));
        Kliknij(f, "buttonWBKontoDodaj", (Action<Form>)(d =>
        {
            Wpisz(d, "textBoxNazwa", "Firma B");
            K<Button>(d, "buttonAnuluj").PerformClick();
        }));
        Assert.Equal(przed, Pliki.Take(4).Select(Plik).ToArray());
        // /tmp/b is the second field of WB-Parametry.par, so the cancelled folder change left
        // FolderZapis as loaded.
        Assert.Equal("/tmp/b", FormWB.FolderZapis);
        Assert.Equal(0, Globals.ZapiszVAT);
        Assert.Equal(3, FormWB.listMT940.Count);
        // The combo still holds only the seeded Firma A.
        Assert.Equal(1, Okno.Pole<ComboBox>(f, "comboBoxRachunkiFirmowe").Items.Count);
        f.Close();
    }

    [Fact]
    public void AktywacjaKeepsTheCodeButTheDemoStays()
    {
        FormWB f = Okno.Start();
        // The activation form is answered first, and the DialogResult.OK closes the message box
        // that follows it.
        Kliknij(f, "aktywacjaToolStripMenuItem", (Action<Form>)(d =>
        {
            Wpisz(d, "textBoxKod", "ABCDEF-123456");
            K<Button>(d, "buttonAktywuj").PerformClick();
        }), DialogResult.OK);
        // Single also requires that exactly one message box was shown.
        Assert.Contains("Program działa w wersji testowej", Okno.Komunikaty.Single());
        Assert.Equal("ABCDEF-123456", Plik("WB-Aktywacja.par"));
        Assert.Equal(0, FormWB.Aktywacja);

        // Neither a BRE statement of 2018 nor "Kontr" with "Kontrola NIP rachunek" lifts the demo.
        Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj").SelectedIndex = 11;
        // Index 11 selects the BRE format that reads this statement.
        Kliknij(f, "buttonWBOtworzPlik", Okno.Dane("settings/bre2018.txt"));
        Assert.Equal("2018-03-15", Okno.Pole<DataGridView>(f, "dataGridViewWB")[0, 0].Value);
        Okno.Pole<CheckBox>(f, "checkBoxFL").Checked = true;
        Kliknij(f, "buttonBLKontrola");
        Assert.Equal(0, FormWB.Aktywacja);
        // The private AktywacjaPrestiz field stays 0 as well.
        Assert.Equal(0, Okno.Pole<int>(f, "AktywacjaPrestiz"));
        f.Close();

        FormWB g = Okno.Start();
        Assert.Equal("ABCDEF-123456", FormWB.KodAktywacji);
        Assert.Equal(0, FormWB.Aktywacja);
        g.Close();
    }

    [Fact]
    public void SzukajKoduAktywacjiNeverActivates()
    {
        FormWB f = Okno.Start();
        // A code typed into the search field must not change Aktywacja after the search button is
        // clicked.
        Okno.Pole<TextBox>(f, "textBoxAktyw").Text = "ABCDEFGHIJ";
        Kliknij(f, "buttonAkt");
        Assert.Equal(0, FormWB.Aktywacja);
        f.Close();
    }

    [Fact]
    public void OpisShowsTheHelp()
    {
        FormWB f = Okno.Start();
        // The text is captured inside the answer because the dialog is closed before the assertion
        // runs.
        string tekst = null;
        Kliknij(f, "buttonHelp", (Action<Form>)(d =>
        {
            tekst = K<TextBox>(d, "textBoxOpis").Text;
            // Zamknij sets a DialogResult, so the wrapper's None check passes.
            K<Button>(d, "buttonZamknij").PerformClick();
        }));
        Assert.Contains("Rodzaj WB", tekst);
        f.Close();
    }
}
