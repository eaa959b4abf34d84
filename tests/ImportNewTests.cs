using System.Linq;
using System.Windows.Forms;
using WB;
using Xunit;

/// <summary>
/// The readers that were missing: each format's small file opened with "Otwórz" after choosing the
/// format (by its "Ustaw format" menu item where it has one, else in the combo), read through
/// czytajPlik, the dispatcher and czytajWBGrid.
/// </summary>
public class ImportNewTests
{
    static FormWB Otworz(int format, string menu, string plik)
    {
        FormWB f = Okno.Start();
        ComboBox rodzaj = Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj");
        if (menu == null)
            rodzaj.SelectedIndex = format - 1;
        else
            Okno.Kliknij(f, menu);
        Assert.StartsWith(format + " ", rodzaj.Text);
        Okno.Pole<ComboBox>(f, "comboBoxWBKodowanieLiter").SelectedIndex = 0; // Windows 1250, as the files are
        // The OK answers an error box if one comes (Mono's message-box buttons carry no
        // DialogResult of their own, so Okno's default answer would not close it).
        Okno.Kliknij(f, "buttonWBOtworzPlik", Okno.Dane("import-new/" + plik), DialogResult.OK);
        return f;
    }

    // wiersz: columns 0-8 of the row (date, in, out, counterparty, account, description, C/D,
    // address, NIP) joined by '!'; the totals cover the other branch of the amount.
    [Theory]
    [InlineData(8, null, "optima.csv", 2, 0, "2024-03-04!0,00!-150,00!Jan Kowalski!12124010371111001012345678!Zapłata FV 1/2024!D!!", "320,50", "-150,00", "")]
    [InlineData(10, "raifeissenICsvToolStripMenuItem", "raiffeisen.csv", 2, 0, "2024-03-04!0,00!-1150,00!Jan Kowalski!12124010371111001012345678!Zapłata FV 1/2024!D!!", "320,50", "-1.150,00", "")]
    [InlineData(17, null, "pbk.txt", 2, 0, "2001-03-05!0,00!-150,00!Jan Kowalski!102010261234567890!Zapłata za fakturę 1/2001!D!!", "320,50", "-150,00", "")]
    [InlineData(20, "iDEABankICSVToolStripMenuItem", "idea1.csv", 2, 0, "2024-03-04!0,00!-150,00!Jan Kowalski!12124010371111001012345678!Zapłata FV 1/2024!D!!", "320,50", "-150,00", "")]
    [InlineData(26, null, "podlaski.csv", 2, 0, "2024-03-04!0,00!-150,00!Jan Kowalski!12124010371111001012345678!Zapłata FV 1/2024!D!ul. Polna 1 15-001 Białystok!", "320,50", "-150,00", "")]
    [InlineData(29, null, "pkobp.pdf", 2, 0, "2024-03-04!0,00!-150,00!Jan Kowalski!12124010371111001012345678!Zapłata FV 1/2024!D!ul. Polna 1 00-001 Warszawa!", "320,50", "-150,00", "12102010260000150201234567")]
    [InlineData(35, "iDEABankICsvToolStripMenuItem1", "idea2.csv", 2, 0, "2024-03-04!0,00!-150,00!Jan Kowalski!12124010371111001012345678!Zapłata FV 1/2024, marzec!D!!", "320,50", "-150,00", "")]
    [InlineData(45, null, "platnosci.csv", 2, 0, "2024-03-10!0,00!-1230,00!Hurtownia ABC!12124010371111001012345678!FZ/12/2024 Zakup towaru!D!!", "320,50", "-1.230,00", "")]
    [InlineData(66, "ideaBankIICSVToolStripMenuItem", "idea3.csv", 2, 0, "2024-03-04!0,00!-150,00!Jan Kowalski!12124010371111001012345678!Zapłata FV 1/2024!D!!", "320,50", "-150,00", "")]
    [InlineData(67, null, "franczyza.csv", 3, 0, "2024-01-31!8000,00!0,00!Hurtownia ABC Sp. z o.o.!5260250274!FV 12/2024!C!!", "9.500,00", "-200,00", "12105010251000009030123456")]
    [InlineData(74, "pKOBPCsvIXToolStripMenuItem", "pko9.csv", 2, 0, "2024-03-04!0,00!-150,00!Jan Kowalski!12124010371111001012345678!Zapłata FV 1/2024!D!ul. Polna 1 00-001 Warszawa!", "320,50", "-150,00", "")]
    [InlineData(75, "pKOBPCsvVATXToolStripMenuItem", "pko10.csv", 2, 0, "2024-03-04!0,00!-1230,00!Hurtownia ABC Sp. z o.o.!12124010371111001012345678!/VAT/230,00/IDC/5260250274/INV/FV 12/2024/TXT/zaplata!D!ul. Polna 1, 00-001 Warszawa!5260250274", "320,50", "-1.230,00", "")]
    [InlineData(83, "pKOBPCsvXIToolStripMenuItem", "pko11.csv", 2, 1, "2024-03-05!0,00!-5,00!!!Opłata za prowadzenie rachunku!D!!", "0,00", "-155,00", "12102010260000150201234567")]
    [InlineData(87, "eBayToolStripMenuItem", "payu-ebay.csv", 3, 1, "2024-03-04!0,00!-3,50!PayU!!Prowizja PayU ABC123XYZ!D!!", "175,00", "-3,50", "")]
    [InlineData(89, null, "payu.csv", 3, 0, "2024-03-04!150,00!0,00!Jan Kowalski!!Wpłata ZAM/101 Zamówienie 101!C!!", "150,00", "-150,00", "")]
    [InlineData(90, null, "payu-transakcje.csv", 2, 0, "2024-03-04!150,00!0,00!Jan Kowalski!!Zamówienie 101, lampa ZAM/101!C!jan@example.com!", "150,00", "-20,00", "")]
    public void FormatFillsTheGrid(int format, string menu, string plik, int wierszy, int wiersz, string oczekiwany, string sumaWp, string sumaWy, string rachunekFirmy)
    {
        FormWB f = Otworz(format, menu, plik);
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        Assert.Empty(Okno.Komunikaty);
        Assert.Equal(wierszy, wb.Rows.Count);
        Assert.Equal(oczekiwany, string.Join("!", Enumerable.Range(0, 9).Select(k => wb[k, wiersz].Value)));
        Assert.Equal(sumaWp, Okno.Pole<TextBox>(f, "textBoxWBSumaWp").Text);
        Assert.Equal(sumaWy, Okno.Pole<TextBox>(f, "textBoxWBSumaWy").Text);
        Assert.Equal(rachunekFirmy, Okno.Pole<TextBox>(f, "textBoxRachunekFirmy").Text);
        f.Close();
    }
}
