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
/// virtual account with NIP 9512345675 after /IDC/), online/bialalista.7z (flat file of 20240312,
/// 5000 rounds: those three pairs, the virtual one through the mask XX10205561000031XXXXXXXXXX).
/// </summary>
public class OnlineTests
{
    static FormWB Wyciag()
    {
        FormWB f = Okno.Start();
        Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj").SelectedIndex = 45;
        Okno.Kliknij(f, "buttonWBOtworzPlik", Okno.Dane("online/wyciag.csv"));
        Assert.Equal(4, Okno.Pole<DataGridView>(f, "dataGridViewWB").Rows.Count);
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
        File.Copy(Okno.Dane("online/bialalista.7z"), "C:/FlatBL/" + DateTime.Now.ToString("yyyyMMdd") + ".7z", true);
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

    [Fact]
    public void FlatFileHashIsSha512RepeatedOverLowerCaseHex()
    {
        string tekst = "20240312" + "5260250274" + "61109010140000071219812874";
        Assert.Equal("408eab35e4a33ca77fe7a48b97b26e139caca4b014c12d9f7d8f913c4166eee98da7a3b4145af14c49a2db4515cf36e3f86376335cab8ae866acb26c8099f80a",
            PlikPlaskiBL.Skrot(tekst, 1));
        Assert.Equal("8f9b24128bd58aeedcf6e0e5c6bec1c9b01151e934d25f2185bb26f212808f0b91bc346e7a08a1ed0b334594b38fdcb462087273521f771152d962fe91c18b43",
            PlikPlaskiBL.Skrot(tekst, 5000));
    }

    [Fact]
    public void RateIsTheLastTableBeforeTheDay()
    {
        FormWB f = Okno.Start();
        FormWB.KursyWalut = "data;1THB;1USD;1AUD;1HKD;1CAD;1NZD;1SGD;1EUR;100HUF;1CHF;1GBP\n" +
                            "20240307;0,1109;3,9480;2,6014;0,5046;2,9237;2,4249;2,9494;4,3021;1,0901;4,4755;5,0386\n" +
                            "20240308;0,1110;3,9310;2,6048;0,5025;2,9146;2,4286;2,9444;4,2980;1,0916;4,4794;5,0401\n" +
                            "20240311;0,1103;3,9329;2,5977;0,5027;2,9130;2,4189;2,9452;4,2963;1,0890;4,4802;5,0386\n" +
                            "\nkod ISO;THB;USD\n";
        Assert.Equal("240307;3,9480", Okno.Wywolaj(f, "KursWalutyDnia", "240308", true, "USD"));
        Assert.Equal("240308;4,2980", Okno.Wywolaj(f, "KursWalutyDnia", "240309", true, "EUR"));
        Assert.Equal("240308;5,0401", Okno.Wywolaj(f, "KursWalutyDnia", "240311", true, "GBP"));
        Assert.Equal("", Okno.Wywolaj(f, "KursWalutyDnia", "240320", true, "USD"));
        // On the first table's day the header row comes back; "Wstaw kursy" skips it.
        Assert.Equal("ta;1USD", Okno.Wywolaj(f, "KursWalutyDnia", "240307", true, "USD"));
        f.Close();
    }
}
