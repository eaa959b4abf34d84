using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using WB;
using Xunit;

/// <summary>
/// White list, NBP rates and the vendor's addresses, against the stand-in server of stubs/Online/
/// (127.0.0.1:18086, reached directly through the settings and through http_proxy for the vendor's
/// fixed addresses; start.sh starts it). Data: online/wyciag.csv (format 46, rows: USD
/// account of 5260250274 active; EUR account of 7740001454 exempt; PLN account on no list; EUR
/// virtual account with NIP 9512345675 after /IDC/; a CHF row; a NOK row), online/bialalista.7z
/// (flat file of 20240312, 5000 rounds: those three pairs, the virtual one through the mask
/// XX10205561000031XXXXXXXXXX).
/// </summary>
public class OnlineTests
{
    static FormWB Wyciag()
    {
        FormWB f = Okno.Start();
        Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj").SelectedIndex = 45;
        Okno.Kliknij(f, "buttonWBOtworzPlik", Okno.Dane("online/wyciag.csv"));
        Assert.Equal(6, Okno.Pole<DataGridView>(f, "dataGridViewWB").Rows.Count);
        return f;
    }

    [Fact]
    public void WstawPutsNipOfEachAccount()
    {
        FormWB f = Wyciag();
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        Okno.Kliknij(f, "buttonWBNipWstaw");
        Assert.Equal("5260250274", wb[8, 0].Value);
        Assert.Equal("7740001454", wb[8, 1].Value);
        // An account on no list: the API's empty answer makes SprawdzRachunek give null, and the
        // cell keeps its value.
        Assert.Equal("", wb[8, 2].Value);
        Assert.Equal("9512345675", wb[8, 3].Value);
        f.Close();
    }

    [Fact]
    public void FlatFileMarksAccountsOnAndOffTheList()
    {
        string plik = "C:\\FlatBL\\" + DateTime.Now.ToString("yyyyMMdd") + ".7z";
        // Under Mono with MONO_IOMAP the program's File.Exists finds this relative name as it is,
        // while opening it reads C:/FlatBL/..., so the file is put under both names.
        string kopia = Path.GetTempFileName();
        File.Copy(Okno.Dane("online/bialalista.7z"), kopia, true);
        File.Move(kopia, plik);
        Directory.CreateDirectory("C:/FlatBL");
        // First a malformed file, which the check reports and leaves free to be replaced.
        string otwierany = "C:/FlatBL/" + DateTime.Now.ToString("yyyyMMdd") + ".7z";
        File.WriteAllText(otwierany, "to nie jest plik 7z");
        try
        {
            FormWB f = Wyciag();
            DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
            // The NIP of the accounting database (column 25) goes before the statement's.
            wb[25, 0].Value = "526-025-02-74";
            wb[8, 0].Value = "1111111111";
            wb[8, 1].Value = "7740001454";
            wb[8, 2].Value = "6770023454";
            wb[8, 3].Value = "9512345675";
            Okno.Kliknij(f, "buttonBLSprawdz");
            Assert.Equal(new[] { "Błąd sprawdzania białej listy." }, Okno.Komunikaty);
            File.Copy(Okno.Dane("online/bialalista.7z"), otwierany, true);
            Okno.Komunikaty.Clear();
            Okno.Kliknij(f, "buttonBLSprawdz");
            Assert.Empty(Okno.Komunikaty);
            Assert.Equal(plik, Okno.Pole<Label>(f, "lbFlat").Text);
            Assert.Equal("Czynny", wb[26, 0].Value);
            Assert.Equal("Zwolniony", wb[26, 1].Value);
            Assert.Equal("BRAK", wb[26, 2].Value);
            Assert.Equal("Czynny", wb[26, 3].Value);
            f.Close();
        }
        finally
        {
            File.Delete(plik);
            Directory.Delete("C:", true);
        }
    }

    [Fact]
    public void WithoutFlatFileTheApiIsAskedOnceItAnswers()
    {
        FormWB f = Wyciag();
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        wb[8, 0].Value = "5260250274";
        wb[8, 1].Value = "7740001454";
        wb[8, 2].Value = "6770023454";
        string adres = VATWhitelist.VAT.AdresBazowy;
        try
        {
            VATWhitelist.VAT.AdresBazowy = "http://127.0.0.1:9/brak/";
            Okno.Kliknij(f, "buttonBLSprawdz", DialogResult.Yes, DialogResult.No);
            Assert.Equal(new[] { "Brak pliku z danymi białej listy. Czy pobrać?",
                "Brak dostępu do internetu. Czy pracujesz na ostatnio pobranym pliku?" }, Okno.Komunikaty);
            Assert.Equal("", wb[26, 0].Value);
        }
        finally
        {
            VATWhitelist.VAT.AdresBazowy = adres;
        }
        Okno.Kliknij(f, "buttonBLSprawdz", DialogResult.Yes);
        Assert.Equal("Czynny", wb[26, 0].Value);
        Assert.Equal("Zwolniony", wb[26, 1].Value);
        Assert.Equal("BRAK", wb[26, 2].Value);
        Assert.Equal("", wb[26, 3].Value);
        f.Close();
    }

    [Fact]
    public void KontrolaChecksContractorAccounts()
    {
        FormWB f = Okno.Start();
        // The contractor grid as the accounting database fills it: account in column 2, NIP in 4.
        DataTable t = new DataTable();
        foreach (string k in new[] { "Kod", "Nazwa", "Rachunek", "Bank", "NIP" }) t.Columns.Add(k);
        t.Rows.Add("ALFA", "FIRMA HANDLOWA ALFA", "61109010140000071219812874", "", "5260250274");
        t.Rows.Add("BETA", "USLUGI BETA", "27114020040000300201355387", "", "7740001454");
        t.Rows.Add("GAMMA", "GAMMA SA", "72249000050000460012345678", "", "6770023454");
        DataGridView kontrahenci = Okno.Pole<DataGridView>(f, "dataGridViewWBFKKontrahenci");
        kontrahenci.DataSource = t;
        kontrahenci.AllowUserToAddRows = false;
        Okno.Kliknij(f, "buttonBLKontrola");
        Assert.Empty(Okno.Komunikaty);
        Assert.Equal("Biała lista", kontrahenci.Columns[5].HeaderText);
        Assert.Equal("Czynny", kontrahenci[5, 0].Value);
        Assert.Equal("Zwolniony", kontrahenci[5, 1].Value);
        Assert.Equal("BRAK", kontrahenci[5, 2].Value);
        f.Close();
    }

    [Fact]
    public void NbpThenWstawKursyFillsForeignCurrencyRows()
    {
        FormWB f = Wyciag();
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        Okno.Kliknij(f, "buttonWBKursPobierz");
        Assert.True(Okno.Pole<Button>(f, "buttonKursWypelnij").Enabled);
        Okno.Kliknij(f, "buttonKursWypelnij");
        Assert.Empty(Okno.Komunikaty);
        Assert.Equal("3,9749", wb[12, 0].Value);
        Assert.Equal("2024-03-04", wb[13, 0].Value);
        Assert.Equal("4,2980", wb[12, 1].Value);
        Assert.Equal("2024-03-08", wb[13, 1].Value);
        Assert.Equal("", wb[12, 2].Value);
        Assert.Equal("4,2963", wb[12, 3].Value);
        Assert.Equal("2024-03-11", wb[13, 3].Value);
        // CHF takes its own column; NOK, which the table does not name, gets no rate.
        Assert.Equal("4,4802", wb[12, 4].Value);
        Assert.Equal("", wb[12, 5].Value);
        f.Close();
    }

    [Fact]
    public void KomunikatTabShowsVendorNotice()
    {
        FormWB f = Okno.Start();
        Assert.StartsWith("Komunikat WB (stand-in)", Okno.Pole<RichTextBox>(f, "richTextBoxKomunikaty").Text);
        f.Close();
    }

    [Fact]
    public void FakirRunsVersionProbe()
    {
        FormWB f = Okno.Start();
        // As after choosing a company on the Fakir/Mag tab; a failed probe throws out of the click.
        Okno.Pole<Label>(f, "lbAktywnaFirma").Text = "FIRMA TESTOWA";
        // Each probe closes its answer: on unclosed ones (two per host) the third waited 100 s and threw.
        for (int i = 0; i < 3; i++)
            Okno.Kliknij(f, "buttonFakirCzytaj");
        Assert.Empty(Okno.Komunikaty);
        f.Close();
    }
}
