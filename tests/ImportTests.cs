/*
 * Drives the main form through whole statement imports and compares the grid with what each small
 * sample file should give. Each test starts a fresh form through Okno.Start, which also empties
 * Okno.Komunikaty, so message checks see only that test's boxes. The form's controls must be
 * touched in order: format and encoding first, then "Otwórz", whose file dialog Okno answers with
 * the path queued for it. Okno answers any message box with OK, or Yes where asked, and cancels
 * other dialogs. A test can therefore pass through a failed read unless it checks Komunikaty or
 * the row count.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WB;
using Xunit;

/// <summary>
/// Statement import through the program's own chain: the format chosen in "Rodzaj WB" (or its
/// "Ustaw format" menu item), "Otwórz" with a small file of that bank's layout, the format's
/// reader, and the grid.
/// </summary>
public class ImportTests
{
    /// <summary>
    /// Gives a form that is ready for "Otwórz": started, with the format chosen and the encoding
    /// combo set to index 0. MazoviaFileReadsPolishLetters puts that index back before closing.
    /// </summary>
    static FormWB Wybierz(int format)
    {
        FormWB f = Okno.Start();
        Ustaw(f, format);
        Okno.Pole<ComboBox>(f, "comboBoxWBKodowanieLiter").SelectedIndex = 0;
        return f;
    }

    /// <summary>
    /// Picks the combo item whose text begins with the number and a space. The space matters: for
    /// format 4 a bare "4" prefix would also match an item such as "41 Excel waluta mBank", and
    /// First would take whichever came earlier. An unknown number finds no item, and First throws
    /// InvalidOperationException.
    /// </summary>
    static void Ustaw(FormWB f, int format)
    {
        ComboBox rodzaj = Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj");
        rodzaj.SelectedItem = rodzaj.Items.Cast<object>().First(o => o.ToString().StartsWith(format + " "));
    }

    /// <summary>
    /// Only the path is queued. A message box raised while reading gets Okno's default answer and
    /// its text goes to Komunikaty. Any other dialog is cancelled, so format 4 with definitions
    /// needs the explicit call in DefinedMt940AsksForTheDefinition.
    /// </summary>
    static void Otworz(FormWB f, string plik)
    {
        Okno.Kliknij(f, "buttonWBOtworzPlik", Okno.Dane("import/" + plik));
    }

    static DataGridView Siatka(FormWB f)
    {
        return Okno.Pole<DataGridView>(f, "dataGridViewWB");
    }

    /// <summary>
    /// Reads the first six cells of row r as trimmed strings, with null cells read as "". In the
    /// case "44|alior2.csv|1|2024-03-05|320.50||Anna Nowak||..." the empty fields match cells that
    /// are empty or null. Trimming hides trailing spaces, which FormatFillsTheColumn does check.
    /// </summary>
    static string[] Wiersz(DataGridView wb, int r)
    {
        return Enumerable.Range(0, 6).Select(k => (wb[k, r].Value ?? "").ToString().Trim()).ToArray();
    }

    static string Opisy(DataGridView wb)
    {
        return string.Join(";", Enumerable.Range(0, wb.Rows.Count).Select(r => Wiersz(wb, r)[5]));
    }

    // format|file|row|date|in|out|counterparty|account|description[|side]; with a side, the row is
    // checked again after "Filtruj" has rebuilt the grid from the records read
    [Theory]
    [InlineData("1|mt940.sta|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("2|mbank.sta|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("2|mbank.sta|2|2024-03-06|0,00|-10,00|Jan Kowalski|11222233334444555566667777|Oplata za konto 2024")]
    [InlineData("3|city.sta|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("3|city.sta|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("5|videotel.txt|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("6|multibank.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("7|mbank1.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("7|mbank1.csv|1|2024-03-05|320,50|0.00|Anna Nowak|99888877776666555544443333|Zwrot kaucji|C")]
    [InlineData("9|multibank.csv|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("11|qif.qif|0|2024-03-01|0,00|-150,00|Kowalski|11222233334444555566667777|Zaplata faktury 11 2222 3333 4444 5555 6666 7777 Kowalski")]
    [InlineData("11|qif.qif|1|2024-03-05|320,50|0,00|||Zwrot kaucji 99 8888 7777 6666 Nowak")]
    [InlineData("12|bre.txt|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("12|bre.txt|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("13|mt940.sta|1|2024-03-05|320,50|0.00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("13|mbank.sta|2|2024-03-06|0.00|-10,00|||Oplata za konto")]
    [InlineData("14|pkobp2.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("15|ca1.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("16|ing1.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("18|eliksir.txt|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("19|bos.txt|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("21|znin.txt|0|2024-03-01|150,00|0,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("22|bgz.sta|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("22|bgz.sta|2|2024-03-06|10,00|0,00|Jan Kowalski|PRZELEWNARACHUNEKWLASNYFIRMY|Przeksiegowanie")]
    [InlineData("23|ing940.sta|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("24|wbk.csv|0|2024-03-01|0,00|-150.00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("25|vistula.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1 marzec")]
    [InlineData("27|eliksir.txt|1|2024-03-05|320,50|0,00|Anna Nowak|00001111222233334444555566|Zwrot kaucji")]
    [InlineData("28|skierniewice.xml|0|2024-03-01|0,00|-150,00|JAN KOWALSKI|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("30|santander2.csv|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("31|skierniewice.xml|1|2024-03-05|320,50|0,00|ANNA NOWAK|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("32|alior1.csv|1|2024-03-05|320,50|0,00|Anna Nowak||Zwrot kaucji")]
    [InlineData("33|przelew24.xls|0|2024-03-05|320,50||Anna Nowak|12345678901234567891234567|Zamowienie 7;anna@example.com;T1|C")]
    [InlineData("34|wbk3.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("36|pkobp2.csv|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("37|mbank2.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("38|ing2.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("39|wbklista.csv|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|UZNANIE Zwrot kaucji|C")]
    [InlineData("40|ca2.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("41|waluta.xls|1|2024-03-05|320.50|0,00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("42|pkobp3.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1|D")]
    [InlineData("43|santander.xml|1|2024-03-05|320,50|0,00|99 8888 7777 6666 5555 4444 3333 Anna Nowak||Zwrot kaucji")]
    [InlineData("44|alior2.csv|1|2024-03-05|320.50||Anna Nowak||Zwrot kaucji")]
    [InlineData("46|skierniewice.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1 marzec")]
    [InlineData("47|vwlista.csv|1|2024-03-05|320,50||Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("47|vwlista.csv|2|2024-03-06|0,00|-5,00||55114000000000000000000001|Oplata za konto")]
    [InlineData("48|tekstowy.txt|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("49|city.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1|D")]
    [InlineData("49|city.csv|2|2024-03-06|0,00|-23,00|Urzad Skarbowy|11222233334444555566667777|23,00 VAT")]
    [InlineData("49|city.csv|3|2024-03-07|0,00|-5,00||11222233334444555566667777|Oplata")]
    [InlineData("50|city.csv|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("50|city.csv|3|2024-03-07|0,00|-5,00||11222233334444555566667777|Oplata")]
    [InlineData("51|pkobp4.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("52|ca3.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("52|ca3.csv|2|2024-03-06|0,00|-12,00|Sklep Kwiatek||Platnosc karta")]
    [InlineData("52|ca3.csv|3|2024-03-07|100,00|0,00|Jan Kowalski|11222233334444555566667777|Przelew przychodzacy")]
    [InlineData("52|ca3.csv|4|2024-03-08|0,00|-23,00|||Przelew na rachunku VAT")]
    [InlineData("53|pkobp1.csv|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("54|namyslow.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("55|pkobp.xls|0|2024-03-01|0,00|-150.00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1 marzec|D")]
    [InlineData("56|mbank.dat|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1|D")]
    [InlineData("57|mbank3.csv|0|2024-03-01|0,00|-150,00|Kowalski Jan|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("58|piaseczno.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski Radom|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("59|pkobp6.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("60|mbank940.txt|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("61|millenium.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|PRZELEW Zaplata FV 1")]
    [InlineData("62|vwbank.xml|0|2024-03-01|0,00|-150,00|JAN KOWALSKI|11222233334444555566667777|ZAPLATA FV 1")]
    [InlineData("63|mbankverum.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("63|mbankverum2.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("64|pkobp.xml|0|2024-03-01|0,00|-150,00|JAN KOWALSKI|11222233334444555566667777|ZAPLATA FV 1")]
    [InlineData("65|santander.xls|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("68|0071-faktoring.xlsx|0|2024-03-01|320,50|0.00|Anna Nowak|99888877776666555544443333|FV 1/2024")]
    [InlineData("69|0071-faktoring-vat.xlsx|0|2024-03-01|0.00|69,3|Anna Nowak|99888877776666555544443333|FV 1/2024")]
    [InlineData("70|pkobp7.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("71|brodnica.xml|0|2024-03-01|0,00|-150,00|JAN KOWALSKI|11222233334444555566667777|ZAPLATA FV 1")]
    [InlineData("72|pkouniw.csv|1|2024-03-05|320,50|0,00||99888877776666555544443333|Zwrot kaucji")]
    [InlineData("73|belsk.txt|0|2024-03-01|0,00|-150,00|Jan Kowalski|1122223333|Zaplata FV 1 IDC/11222233334")]
    [InlineData("73|belsk.txt|2|2024-03-06|0,00|-10,00|Jan Kowalski||/TXT/Oplata za konto")]
    [InlineData("76|mbankerp.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("77|kantor.csv|1|2024-03-05|320,50|0.00|||Sprzedaz EUR")]
    [InlineData("78|mbank1.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|PRZELEW Zaplata FV 1")]
    [InlineData("79|vwbank.xml|1|2024-03-05|320,50|0,00|ANNA NOWAK|99888877776666555544443333|ZWROT KAUCJI")]
    [InlineData("80|nestbank.xls|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("81|santander.xml|0|2024-03-01|0,00|-150,00|JanKowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("82|wise.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Jan Kowalski")]
    [InlineData("82|wise.csv|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|Anna Nowak")]
    [InlineData("84|santander.xml|1|2024-03-05|320,50|0,00|AnnaNowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("85|nest.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("86|bialystok.csv|1|2024-03-05|320.50|0,00|Anna Nowak|99888877776666555544443333|UZNANIE Zwrot kaucji,")]
    [InlineData("86|bialystok2.csv|0|2024-03-05|320.50|0,00|Anna Nowak|99888877776666555544443333|UZNANIE Zwrot kaucji")]
    [InlineData("88|vwbank2.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("91|mbankkarty.csv|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|ZASILENIE karty")]
    [InlineData("92|santander.csv|1|2024-03-05|320.50|0,00|Anna Nowak|99888877776666555544443333|UZNANIE Zwrot kaucji")]
    [InlineData("93|millenium2.csv|1|2024-03-05|320,50|0,00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("94|bos.xml|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    [InlineData("95|deel.csv|0|2024-03-01|0.00|-150,00|||Zaplata FV 1")]
    [InlineData("96|jpk.xml|1|2024-03-05|320,50||ANNA NOWAK||Zwrot kaucji")]
    [InlineData("97|kabaret.xls|0|2024-03-01|2024-03-01||||01.03.2024")]
    [InlineData("99|bnp.csv|0|2024-03-01|0,00|-150,00|Jan Kowalski|11222233334444555566667777|Zaplata FV 1")]
    public void FormatFillsTheGrid(string przypadek)
    {
        // The fields are: p[0] format, p[1] file, p[2] row, p[3]..p[8] the six expected cells, and
        // an optional p[9] side. Two '|' with nothing between them give "", which matches a blank
        // cell.
        string[] p = przypadek.Split('|');
        FormWB f = Wybierz(int.Parse(p[0]));
        Otworz(f, p[1]);
        DataGridView wb = Siatka(f);
        // Missing rows make the DataGridView indexer throw, so a reader that fills too few rows
        // fails here rather than at the comparison.
        string[] w = Wiersz(wb, int.Parse(p[2]));
        Assert.Equal(new[] { p[3], p[4], p[5], p[6], p[7], p[8] }, w);
        // Only cases with a tenth field run the "Filtruj" check. For example
        // "7|mbank1.csv|1|...|C" has p.Length 10.
        if (p.Length > 9)
        {
            // Rebuilds the grid from the records read. The same row must then hold the same six
            // cells, which shows the records kept what the reader first put in the grid.
            Okno.Kliknij(f, "buttonFiltrCzytajR");
            Assert.Equal(w, Wiersz(wb, int.Parse(p[2])));
            // Column 6 is compared as the raw Value, not through Wiersz, so the cell must hold
            // exactly the string "C" or "D".
            Assert.Equal(p[9], wb[6, int.Parse(p[2])].Value);
        }
        f.Close();
    }

    // format|file|row|column|value: the PKO BP address with the postal code and city before the
    // street, the currency of a nine-field PKO BP row, and an exchange rate that belongs to the
    // row before
    [Theory]
    [InlineData("14|pkobp2.csv|0|7|00-950 Warszawa   ul. Polna 1 ")]
    [InlineData("14|pkobp9.csv|0|11|PLN")]
    [InlineData("23|ing940.sta|1|12|")]
    public void FormatFillsTheColumn(string przypadek)
    {
        // The fields are: p[0] format, p[1] file, p[2] row, p[3] column, p[4] expected value. The
        // DataGridView indexer takes the column first, hence p[3] before p[2].
        string[] p = przypadek.Split('|');
        FormWB f = Wybierz(int.Parse(p[0]));
        Otworz(f, p[1]);
        // The Value is compared untrimmed and not converted to a string. The trailing and inner
        // spaces of the PKO BP address are part of the expectation. The empty expectation for
        // ing940 needs an empty string, since a null cell would not equal "".
        Assert.Equal(p[4], Siatka(f)[int.Parse(p[3]), int.Parse(p[2])].Value);
        f.Close();
    }

    // The summary lines after the transactions add no row and no message.
    [Fact]
    public void NestCsvStopsAtTheSummary()
    {
        FormWB f = Wybierz(85);
        Otworz(f, "nest.csv");
        // Two transaction rows and an empty Komunikaty show that the summary lines were neither
        // read as operations nor reported as errors.
        Assert.Equal(2, Siatka(f).Rows.Count);
        Assert.Empty(Okno.Komunikaty);
        f.Close();
    }

    // menu item|format|file|row 1
    [Theory]
    [InlineData("bSNamysłówToolStripMenuItem|54 BS Namysłów|namyslow.csv|2024-03-05|320,50|0.00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    [InlineData("excelMBankWalutaToolStripMenuItem|41 Excel waluta mBank|waluta.xls|2024-03-05|320.50|0,00|Anna Nowak|99888877776666555544443333|Zwrot kaucji")]
    public void MenuItemChoosesTheFormat(string przypadek)
    {
        // The fields are: p[0] menu item field name, p[1] full combo text it should select, p[2]
        // file, p[3].. the expected cells of row 1.
        string[] p = przypadek.Split('|');
        // Okno.Start is called directly instead of Wybierz, so the format comes only from the menu
        // click and the encoding combo is left as the form set it.
        FormWB f = Okno.Start();
        Okno.Kliknij(f, p[0]);
        // The whole item text is compared, not just the number prefix, so the menu must select
        // exactly that entry.
        Assert.Equal(p[1], Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj").Text);
        Otworz(f, p[2]);
        // Row 1 is the second row, so each file needs at least two rows read.
        Assert.Equal(p.Skip(3).ToArray(), Wiersz(Siatka(f), 1));
        f.Close();
    }

    // format|file, then format|file appended with "Łączenie" ticked|descriptions of all rows;
    // then "Pliki › Otwórz" of the first file, unticked and in its format, reads it alone again
    [Theory]
    [InlineData("32|alior1.csv|44|alior2.csv|Zaplata FV 12024;Zwrot kaucji;Skladka ZUS;Zaplata FV 1;Zwrot kaucji")]
    [InlineData("23|ing940.sta|13|mt940.sta|Zaplata FV 1;Zwrot kaucji;Zaplata FV 1;Zwrot kaucji")]
    [InlineData("14|pkobp2.csv|14|pkobp2.csv|Zaplata FV 1;Zwrot kaucji;Zaplata FV 1;Zwrot kaucji")]
    [InlineData("15|ca1.csv|15|ca1.csv|Zaplata FV 1;Zwrot kaucji;Zaplata FV 1;Zwrot kaucji")]
    [InlineData("33|przelew24.xls|33|przelew24.xls|Zamowienie 7;anna@example.com;T1;Zamowienie 7;anna@example.com;T1")]
    [InlineData("36|pkobp2.csv|36|pkobp2.csv|Zaplata FV 1;Zwrot kaucji;Zaplata FV 1;Zwrot kaucji")]
    [InlineData("40|ca2.csv|40|ca2.csv|Zaplata FV 1;Zwrot kaucji;Zaplata FV 1;Zwrot kaucji")]
    [InlineData("41|waluta.xls|41|waluta.xls|Zaplata FV 1;Zwrot kaucji;Zaplata FV 1;Zwrot kaucji")]
    [InlineData("42|pkobp3.csv|42|pkobp3.csv|Zaplata FV 1;Zwrot kaucji;Zaplata FV 1;Zwrot kaucji")]
    [InlineData("43|santander.xml|43|santander.xml|Zaplata FV 1;Zwrot kaucji;Zaplata FV 1;Zwrot kaucji")]
    public void AppendKeepsEarlierRows(string przypadek)
    {
        // The fields are: p[0] and p[1] format and file read first, p[2] and p[3] format and file
        // appended, p[4] the expected descriptions of all rows after the append.
        string[] p = przypadek.Split('|');
        FormWB f = Wybierz(int.Parse(p[0]));
        Otworz(f, p[1]);
        DataGridView wb = Siatka(f);
        // The first file's descriptions are captured before anything is appended, to compare with
        // the reread at the end.
        string pierwszy = Opisy(wb);
        // With this box ticked, the next open is expected to add rows after the existing ones, not
        // replace them.
        Okno.Pole<CheckBox>(f, "checkBoxWBPlikDoczytaj").Checked = true;
        // The second format may differ from the first, as in 32 then 44 or 23 then 13, so the
        // append works across readers.
        Ustaw(f, int.Parse(p[2]));
        Otworz(f, p[3]);
        Assert.Equal(p[4], Opisy(wb));
        // The row counter label must follow the grid after the append. For the alior case, five
        // descriptions mean "Ilość operacji: 5".
        Assert.Equal("Ilość operacji: " + wb.Rows.Count, Okno.Pole<Label>(f, "lbLiczbaPrzelewow").Text);

        // Unticked, the next read replaces the grid. The assertion below expects the history entry
        // at index 0 to reread only the first file in its own format.
        Okno.Pole<CheckBox>(f, "checkBoxWBPlikDoczytaj").Checked = false;
        Ustaw(f, int.Parse(p[0]));
        Okno.Pole<ComboBox>(f, "comboBoxWBPliki").SelectedIndex = 0;
        Okno.Kliknij(f, "buttonWBHistoriaOtworz");
        // Equal to the captured value only if the appended rows are gone and the first file's rows
        // come back in the same order.
        Assert.Equal(pierwszy, Opisy(wb));
        f.Close();
    }

    // format|file the reader can't read|its message|a file it reads|the rows read from it
    [Theory]
    [InlineData("32|zly.csv|Błąd.Konwersja Alior csv I separator średnik nie powiodła się.|alior1.csv|3")]
    [InlineData("33|zly.csv|Błąd.Konwersja Przelew 24 Excel nie powiodła się.|przelew24.xls|1")]
    [InlineData("41|kabaret.xls|Błąd.Konwersja Excel waluta mBank nie powiodła się.|waluta.xls|2")]
    [InlineData("97|zly.csv|Błąd.Konwersja Excel xls nie powiodła się.|kabaret.xls|1")]
    public void MalformedFileShowsTheReadersMessage(string przypadek)
    {
        // The fields are: p[0] format, p[1] file the reader fails on, p[2] the single expected
        // message, p[3] a good file, p[4] its row count.
        string[] p = przypadek.Split('|');
        FormWB f = Wybierz(int.Parse(p[0]));
        Otworz(f, p[1]);
        // Exactly one message box is expected. Okno answers it with OK, and the read must leave
        // the grid empty instead of half filled.
        Assert.Equal(new[] { p[2] }, Okno.Komunikaty);
        Assert.Equal(0, Siatka(f).Rows.Count);
        // The same form then reads a good file, so a failed read must not leave the form unable to
        // open the next one. Komunikaty still holds the earlier message but is not checked again.
        Otworz(f, p[3]);
        Assert.Equal(int.Parse(p[4]), Siatka(f).Rows.Count);
        f.Close();
    }

    /// <summary>
    /// Reads a file in the Mazovia code page and checks that Polish letters in the description
    /// decode correctly.
    /// </summary>
    [Fact]
    public void MazoviaFileReadsPolishLetters()
    {
        FormWB f = Wybierz(48);
        // Index 9 of the encoding combo is the choice this test relies on for mazovia.txt. It must
        // be set before "Otwórz", because it governs how the file is decoded.
        Okno.Pole<ComboBox>(f, "comboBoxWBKodowanieLiter").SelectedIndex = 9;
        Otworz(f, "mazovia.txt");
        Assert.Equal("Zapłata żółć ŁĄKA", Wiersz(Siatka(f), 0)[5]);
        // The encoding is saved with the settings on closing; later tests read Windows-1250.
        Okno.Pole<ComboBox>(f, "comboBoxWBKodowanieLiter").SelectedIndex = 0;
        f.Close();
    }

    /// <summary>
    /// Format 4 with two MT940 definitions asks which one to read with: "Wybierz" reads the file
    /// with the chosen definition, "Rezygnuj" stops the open.
    /// </summary>
    [Fact]
    public void DefinedMt940AsksForTheDefinition()
    {
        // The definitions file lives in the user's Personal folder under WB. WriteAllLines
        // replaces any file already there, and the finally block deletes it.
        string katalog = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "WB");
        string plik = Path.Combine(katalog, "WB-DefinicjeMT940.par");
        Directory.CreateDirectory(katalog);
        // Each definition is one line of 40 '#'-joined fields, all "" except those set below. The
        // two lines share fields 1 to 5 and differ only in field 0, their name, and field 6.
        string[] pola = new string[40];
        for (int i = 0; i < pola.Length; i++) pola[i] = "";
        pola[1] = "^"; pola[2] = "DDMMRR"; pola[3] = "62"; pola[4] = "20"; pola[5] = "38";
        pola[0] = "Pierwsza"; pola[6] = "33";
        string pierwsza = string.Join("#", pola);
        pola[0] = "Druga"; pola[6] = "32";
        File.WriteAllLines(plik, new[] { pierwsza, string.Join("#", pola) });
        try
        {
            FormWB f = Wybierz(4);
            // The queue order follows the dialogs. The definition chooser comes first, and
            // cancelling it must stop the open before any file dialog appears. No path is queued,
            // so a file dialog would fail on the empty queue. The explicit Action<Form> cast is
            // needed because the answers are params object[] and Odpowiadaj tests for
            // Action<Form>.
            Okno.Kliknij(f, "buttonWBOtworzPlik", (Action<Form>)(d => d.CancelButton.PerformClick()));
            Assert.Equal(0, Siatka(f).Rows.Count);

            Okno.Kliknij(f, "buttonWBOtworzPlik", (Action<Form>)(d =>
            {
                // Selects the second definition, "Druga". The answer runs through BeginInvoke once
                // the dialog is showing.
                Okno.Pole<ListBox>(d, "listBoxDefinicje").SelectedIndex = 1;
                d.AcceptButton.PerformClick();
            }), Okno.Dane("import/mt940.sta"));
            DataGridView wb = Siatka(f);
            // Two rows and the expected first row show that the chosen definition read mt940.sta
            // as formats 1 and 13 do.
            Assert.Equal(2, wb.Rows.Count);
            Assert.Equal(new[] { "2024-03-01", "0,00", "-150,00", "Jan Kowalski", "11222233334444555566667777", "Zaplata FV 1" }, Wiersz(wb, 0));
            f.Close();
        }
        finally
        {
            File.Delete(plik);
            // The static list on FormWB outlives the form, so it is emptied here together with the
            // deleted file, keeping these definitions out of later tests.
            FormWB.listMT940.Clear();
        }
    }
}
