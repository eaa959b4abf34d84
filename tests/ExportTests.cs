/*
 * Drives the main form end to end on a twelve-row PKO BP statement: each test opens it through
 * Otworz, presses a save, export, read or print button, and checks the written file, the grid or
 * the messages the form reported. Dialogs are answered by the arguments after the button name, in
 * the order they open: Format picks the output format, a path answers the file dialog and OK
 * closes the closing message box. Every output goes to its own new temporary folder from Plik, and
 * Linie drops blank lines before anything is counted. Printing tests render pages into memory and
 * first check for a printer through Drukarka.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OfficeOpenXml;
using WB;
using Xunit;

/// <summary>
/// Saving, exporting and printing the statement imported from tests/data/export/pko.csv
/// (PKO BP csv, 12 rows, Windows-1250).
/// </summary>
public class ExportTests
{
    /// <summary>
    /// Windows-1250, the encoding every exported text file is read back in; the input statement
    /// uses it too.
    /// </summary>
    static readonly Encoding cp1250 = Encoding.GetEncoding(1250);
    // Mono's message box buttons carry no DialogResult, so the boxes are answered explicitly.
    const DialogResult OK = DialogResult.OK;

    static FormWB Otworz()
    {
        FormWB f = Okno.Start();
        // Index 13 is the statement kind this csv is read as; index 12 (MT942) and index 4
        // (Videotel) are used further down for reading exports back.
        Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj").SelectedIndex = 13;
        // The first encoding in the list, which KodowanieLiter maps to Windows-1250, the file's
        // own encoding.
        Okno.Pole<ComboBox>(f, "comboBoxWBKodowanieLiter").SelectedIndex = 0;
        // The path answers the open-file dialog the button shows.
        Okno.Kliknij(f, "buttonWBOtworzPlik", Okno.Dane("export/pko.csv"));
        // All 12 rows are read; the limit of ten shows up only in some of the outputs below.
        Assert.Equal(12, Okno.Pole<DataGridView>(f, "dataGridViewWB").Rows.Count);
        return f;
    }

    static string Plik(string nazwa)
    {
        // A GUID-named folder per call keeps tests from seeing one another's files, and lets
        // KsiegowanieWritesItsFiles use the folder as an output directory.
        string katalog = Path.Combine(Path.GetTempPath(), "wb-export-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(katalog);
        return Path.Combine(katalog, nazwa);
    }

    // Answers "Zapisz jako" with the list item given.
    static Action<Form> Format(string tekst)
    {
        return okno =>
        {
            ListBox lista = Okno.Pole<ListBox>(okno, "listBoxFormat");
            // IndexOf gives -1 for a text not in the list, leaving nothing selected, so the text
            // must match a list item exactly.
            lista.SelectedIndex = lista.Items.IndexOf(tekst);
            Okno.Pole<Button>(okno, "buttonZapisz").PerformClick();
        };
    }

    static string[] Linie(string plik, Encoding kodowanie)
    {
        // Blank lines are dropped so a trailing newline does not change the counts: a header plus
        // ten rows gives 11.
        return File.ReadAllLines(plik, kodowanie).Where(l => l.Length > 0).ToArray();
    }

    [Fact]
    public void OptimaWritesTenRowsInDemoWithASignedAmount()
    {
        FormWB f = Otworz();
        string plik = Plik("optima.csv");
        // "Eksportuj kurs waluty" stays as configured after the save of a PLN statement.
        Globals.EksportKursWaluty = true;
        // Answers, in turn, the format dialog, the save dialog and the final message box.
        Okno.Kliknij(f, "buttonWBOptima", Format("Comarch OPTIMA (CSV)"), plik, OK);
        Assert.True(Globals.EksportKursWaluty);
        Globals.EksportKursWaluty = false;
        string[] linie = Linie(plik, cp1250);
        // The header and the demo's 10 rows of the 12.
        Assert.Equal(11, linie.Length);
        Assert.Equal("Data;Kwota;Waluta;Rachunek;Kontrahent;Adres;Opis", linie[0]);
        // The second statement row: an outflow keeps its minus sign in the single Kwota column,
        // and the counterparty keeps its surrounding spaces.
        Assert.StartsWith("2024-03-01;-230,50;PLN;22114020040000350276543210; Żabka Polska Sp. z o.o. ;", linie[2]);
        // The last line written is dated 2024-03-13, so the two remaining rows of the 12 are left
        // out.
        Assert.StartsWith("2024-03-13;1000,00;PLN;", linie[10]);
        f.Close();
    }

    [Fact]
    public void FakirWritesInflowAndOutflowColumns()
    {
        FormWB f = Otworz();
        string plik = Plik("fakir.csv");
        Okno.Kliknij(f, "buttonWBOptima", Format("WAPRO Fakir - Operacje bankowe (CSV)"), plik, OK);
        string[] linie = Linie(plik, cp1250);
        // The header and the demo's 10 rows of the 12.
        Assert.Equal(11, linie.Length);
        Assert.Equal("Data;Wpływ;Wypływ;Rachunek;Kontrahent;Opis", linie[0]);
        // An inflow fills Wpływ and writes 0,00 under Wypływ; the outflow checked next is the
        // reverse.
        Assert.Equal("2024-03-01;1500,00;0,00;11102010260000120201234567; Jan Kowalski ;Zapłata FV 1/2024 ", linie[1]);
        Assert.StartsWith("2024-03-04;0,00;1200,00;", linie[3]);
        f.Close();
    }

    [Fact]
    public void Mt942WritesEveryRow()
    {
        FormWB f = Otworz();
        string plik = Plik("wb.sta");
        // The company account is kept so it can be put back once the export is done.
        string konto = Globals.KontoFirmowe;
        Globals.KontoFirmowe = "55114000000000000000000001";
        // A row without an account is written; a row that can't be written is reported, left out
        // whole, and its cells stay as they were.
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        wb[4, 4].Value = "";
        wb[5, 5].Value = null;
        Okno.Kliknij(f, "buttonWBOptima", Format("MT942 (.sta)"), plik, OK);
        Globals.KontoFirmowe = konto;
        Assert.Contains("Błąd zapisu linii 6", Okno.Komunikaty);
        // The failed row's account keeps its original value.
        Assert.Equal("66116022020000000123456789", wb[4, 5].Value);
        string[] linie = Linie(plik, cp1250);
        Assert.Equal(":20:STARTDISP", linie[0]);
        // 11 of the 12 rows: only the failed one is missing, so no demo limit cuts this format.
        Assert.Equal(11, linie.Count(l => l.StartsWith(":61:")));
        // The row whose account was emptied writes empty ^30 and ^38 fields.
        Assert.Contains("^30  ^38PL", linie);
        // An outflow is written with D and a comma amount.
        Assert.Contains(":61:2403010301DN230,50N765NONREF//4390411608205116", linie);
        Assert.Contains(":61:2403040304DN1200,00N765NONREF//4390411608205116", linie);
        // ^30 takes the account's first eight digits, 22114020; ^38 is PL followed by the full
        // account.
        Assert.Contains("^3022114020  ^38PL22114020040000350276543210", linie);
        Assert.Contains("<33 Żabka Polska Sp. z o.o. ", linie);
        // "13 MT942" reads the statement's account back without the slash and the country.
        Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj").SelectedIndex = 12;
        Okno.Kliknij(f, "buttonWBOtworzPlik", plik);
        // Column 10 holds the statement account that came from KontoFirmowe.
        Assert.Equal("55114000000000000000000001", wb[10, 0].Value);
        // Each record ends in "-" and the file in one more: no empty records are read.
        Assert.Equal(11, wb.Rows.Count);
        f.Close();
    }

    [Fact]
    public void VideotelReadsBackWithTenRowsInDemo()
    {
        FormWB f = Otworz();
        string plik = Plik("wb.exp");
        Okno.Kliknij(f, "buttonWBOptima", Format("Videotel"), plik, OK);
        string[] linie = Linie(plik, cp1250);
        // The file opens with the statement date written as dd/MM/yyyy.
        Assert.Equal("#DATA# \"01/03/2024\"", linie[0]);
        Assert.Equal(10, linie.Count(l => l.StartsWith("#OPERACJA#")));
        Assert.Equal("-", linie.Last());
        // "Videotel - franczyza": the address is the description without spaces.
        string franczyza = Plik("franczyza.exp");
        Okno.Kliknij(f, "buttonWBOptima", Format("Videotel - franczyza"), franczyza, OK);
        // The description "Zapłata FV 1/2024 " comes out as "ZapłataFV1/2024" at the end of the
        // operation line.
        Assert.EndsWith(" \"ZapłataFV1/2024\"", Linie(franczyza, cp1250).First(l => l.StartsWith("#OPERACJA#")));
        Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj").SelectedIndex = 4;
        Okno.Kliknij(f, "buttonWBOtworzPlik", plik);
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        Assert.Equal(10, wb.Rows.Count);
        Assert.Equal(10, wb.Rows.Count);
        // Row index 1 brings the outflow, account and description back as they were written.
        Assert.Equal("-230,50", wb[2, 1].Value);
        Assert.Equal("22114020040000350276543210", wb[4, 1].Value);
        Assert.Equal("Zakupy biurowe ", wb[5, 1].Value);
        // A row whose date can't be written is reported, not left out in silence.
        wb[0, 1].Value = "2024";
        Okno.Kliknij(f, "buttonWBOptima", Format("Videotel"), Plik("krotka.exp"), OK);
        Assert.Contains("Błąd zapisu linii 2", Okno.Komunikaty);
        f.Close();
    }

    [Fact]
    public void VideotelWithSettlementsStopsWithoutThem()
    {
        FormWB f = Otworz();
        string plik = Plik("rozrachunki.exp");
        // No path follows the format, since the export stops at the message before any save
        // dialog, so no file appears.
        Okno.Kliknij(f, "buttonWBOptima", Format("Videotel z rozrachunkami FAKIR"), OK);
        Assert.Contains("Brak rozrachunków. Połącz sie z bazą FAKIR", Okno.Komunikaty);
        Assert.False(File.Exists(plik));
        f.Close();
    }

    [Fact]
    public void PkoBpCsvReadsBackAsTheSameStatement()
    {
        FormWB f = Otworz();
        string plik = Plik("pko.csv");
        Okno.Kliknij(f, "buttonWBOptima", Format("PKO BP (CSV)"), plik, OK);
        Okno.Kliknij(f, "buttonWBOtworzPlik", plik);
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        // All 12 rows come back, so this format is not held to ten rows.
        Assert.Equal(12, wb.Rows.Count);
        Assert.Equal("-230,50", wb[2, 1].Value);
        Assert.Equal("22114020040000350276543210", wb[4, 1].Value);
        // Column 1 of the last row is its inflow, 415,25.
        Assert.Equal("415,25", wb[1, 11].Value);
        f.Close();
    }

    [Fact]
    public void CancellingTheFormatWritesNothing()
    {
        FormWB f = Otworz();
        Okno.Kliknij(f, "buttonWBOptima");
        // With no answers the format dialog is dismissed, FormatKonwersja is -1 and no message is
        // shown.
        Assert.Equal(-1, Globals.FormatKonwersja);
        Assert.Empty(Okno.Komunikaty);
        f.Close();
    }

    [Fact]
    public void ZapiszWritesTenRowsInDemo()
    {
        FormWB f = Otworz();
        string plik = Plik("zapisz.csv");
        // An empty cell keeps its place in the row.
        Okno.Pole<DataGridView>(f, "dataGridViewWB")[3, 1].Value = null;
        Okno.Kliknij(f, "buttonWBZapisz", plik, OK);
        string[] linie = Linie(plik, cp1250);
        Assert.Equal(11, linie.Length);
        Assert.StartsWith("Data operacji;Wpłata +;Wypłata -;Kontrahent;", linie[0]);
        // The emptied counterparty leaves an empty field between two separators, so the account
        // stays in its own column.
        Assert.StartsWith("2024-03-01;0,00;,'-230,50;;22114020040000350276543210;", linie[2]);
        Assert.StartsWith("2024-03-13;", linie[10]);
        f.Close();
    }

    [Fact]
    public void CzytajCsvWritesTheAccountColumnAsText()
    {
        FormWB f = Otworz();
        string plik = Plik("czytaj.csv");
        Okno.Kliknij(f, "buttonWBCzytajExcel", plik, OK);
        string[] linie = Linie(plik, cp1250);
        Assert.Equal(11, linie.Length);
        // Column 3 here is the counterparty, written with its spaces kept.
        Assert.StartsWith("2024-03-01;1500,00;,'0,00; Jan Kowalski ;", linie[1]);
        f.Close();
    }

    [Fact]
    public void ExcelHoldsTenRowsInDemo()
    {
        FormWB f = Otworz();
        string plik = Plik("wb.xlsx");
        Okno.Kliknij(f, "buttonExcel", plik, OK);
        using (ExcelPackage p = new ExcelPackage(new FileInfo(plik)))
        {
            ExcelWorksheet arkusz = p.Workbook.Worksheets[1];
            // Row 1 is the header and rows 2 to 11 the ten rows written.
            Assert.Equal(11, arkusz.Dimension.End.Row);
            Assert.Equal("Data operacji", arkusz.Cells[1, 1].Value);
            Assert.Equal(" Żabka Polska Sp. z o.o. ", arkusz.Cells[3, 4].Value);
            // Amounts are stored as comma text, not as numbers.
            Assert.Equal("1000,00", arkusz.Cells[11, 2].Value);
        }
        f.Close();
    }

    [Fact]
    public void CardTransactionsAreSaved()
    {
        FormWB f = Otworz();
        Okno.Kliknij(f, "buttonCzytajKarta");
        string plik = Plik("karty.csv");
        Okno.Kliknij(f, "buttonWBKartyZapisz", plik, OK);
        string[] linie = Linie(plik, cp1250);
        // The header and one card transaction.
        Assert.Equal(2, linie.Length);
        Assert.StartsWith("2024-03-14;2024-03-13;,' Poczta Polska S.A. ;-60,00;PLN;12;", linie[1]);
        f.Close();
    }

    [Fact]
    public void KsiegowanieWritesItsFiles()
    {
        FormWB f = Otworz();
        // A "25" with no space after it ends the last row's description.
        Okno.Pole<DataGridView>(f, "dataGridViewWB")[5, 11].Value = "Zapłata faktury 7/2025";
        Okno.Kliknij(f, "buttonKsiegowanieCzytaj");
        string katalog = Path.GetDirectoryName(Plik("x"));
        // The folder dialog is answered by setting its path and closing the window passed in with
        // OK.
        Okno.Kliknij(f, "buttonKsiegowanieGeneruj", (Action<Form>)(okno =>
        {
            Okno.Pole<FolderBrowserDialog>(okno, "owner").SelectedPath = katalog;
            okno.DialogResult = DialogResult.OK;
        }));
        Assert.Empty(Okno.Komunikaty);
        // One header line, one position per statement row (all 12), one contractor line and an
        // empty prac.txt.
        Assert.Single(Linie(Path.Combine(katalog, "nag_dok.txt"), cp1250));
        string[] pozycje = Linie(Path.Combine(katalog, "poz_dok.txt"), cp1250);
        Assert.Equal(12, pozycje.Length);
        // Amounts in this format use a dot, unlike the comma of the other exports.
        Assert.Equal("1;900;110-001-003;1500.00;1500.00;0;0;PLN;PLN;Zapłata FV 1/2024 ;155537;", pozycje[0]);
        Assert.Single(Linie(Path.Combine(katalog, "kontrah.txt"), cp1250));
        Assert.Equal("", File.ReadAllText(Path.Combine(katalog, "prac.txt")));
        f.Close();
    }

    [Fact]
    public void KonwerterTurnsWindows1250IntoUtf8AndBack()
    {
        FormWB f = Okno.Start();
        string utf8 = Plik("utf8.txt");
        string zwrot = Plik("cp1250.txt");
        Okno.Kliknij(f, "buttonOtworzPlik", Okno.Dane("export/konwerter1250.txt"));
        // The text as decoded from Windows-1250; the last empty item comes from the file's final
        // newline.
        Assert.Equal(new[] { "Zażółć gęślą jaźń", "Łódź, Kraków; Gdańsk", "" }, Okno.Pole<RichTextBox>(f, "richTextBoxPlik").Lines);
        // Index 3, which KodowanieLiter maps to utf-8.
        Okno.Pole<ComboBox>(f, "comboBoxZapiszKonwLitery").SelectedIndex = 3;
        Okno.Kliknij(f, "buttonZapiszKonwerter", utf8, OK);
        // A byte order mark, if one is written, is trimmed so only the text is compared.
        Assert.Equal(File.ReadAllText(Okno.Dane("export/konwerter1250.txt"), cp1250), File.ReadAllText(utf8, new UTF8Encoding(false)).TrimStart('\uFEFF'));

        Okno.Pole<ComboBox>(f, "comboBoxCzytajKonwLitery").SelectedIndex = 3;
        Okno.Pole<ComboBox>(f, "comboBoxZapiszKonwLitery").SelectedIndex = 0;
        Okno.Kliknij(f, "buttonOtworzPlik", utf8);
        Okno.Kliknij(f, "buttonZapiszKonwerter", zwrot, OK);
        // Equal bytes show the round trip through utf-8 loses no Polish letter.
        Assert.Equal(File.ReadAllBytes(Okno.Dane("export/konwerter1250.txt")), File.ReadAllBytes(zwrot));
        f.Close();
    }

    // Printing needs a printer: the PDF printer of CUPS that start.sh installs.
    static void Drukarka()
    {
        // The message names what the printing tests need when no printer is installed.
        Assert.True(PrinterSettings.InstalledPrinters.Count > 0, "Brak drukarki (CUPS z drukarką PDF, start.sh)");
    }

    // Prints "Raporty" (the printout chosen by its radio button) into page images instead of
    // the printer; returns the number of pages.
    static int Raporty(FormWB f, string wydruk = "radioButtonWydrukWB")
    {
        // Pages are drawn into images held in memory instead of being sent to the printer.
        PreviewPrintController strony = new PreviewPrintController();
        Okno.Pole<PrintDocument>(f, "printDocument1").PrintController = strony;
        Okno.Kliknij(f, "buttonWBDokument",
            (Action<Form>)(okno =>
            {
                Okno.Pole<RadioButton>(okno, wydruk).Checked = true;
                Okno.Pole<Button>(okno, "buttonDrukuj").PerformClick();
            }),
            (Action<Form>)(okno => okno.DialogResult = DialogResult.OK));
        return strony.GetPreviewPageInfo().Length;
    }

    // "Drukuj": the number of pages its preview window shows.
    static int Drukuj(FormWB f)
    {
        int liczba = 0;
        Okno.Kliknij(f, "buttonWBDrukuj", (Action<Form>)(okno =>
        {
            PrintPreviewControl podglad = ((PrintPreviewDialog)okno).PrintPreviewControl;
            // The control makes its pages when it is first painted.
            PreviewPageInfo[] strony = null;
            // Up to 100 passes of the message loop give the control its first paint; page_infos is
            // read from the control's fields.
            for (int i = 0; i < 100 && (strony == null || strony.Length == 0); i++)
            {
                Application.DoEvents();
                strony = Okno.Pole<PreviewPageInfo[]>(podglad, "page_infos");
            }
            liczba = strony.Length;
            okno.Close();
        }));
        return liczba;
    }

    // Ten copies of the statement's rows: 120 rows, more than a page holds.
    static void Powiel(DataGridView wb)
    {
        // Nine passes add 12 rows each: 12 + 108 = 120 rows.
        for (int n = 0; n < 9; n++)
            for (int i = 0; i < 12; i++)
                wb.Rows.Add(wb.Rows[i].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
    }

    [Fact]
    public void RaportyPrintsTheStatement()
    {
        Drukarka();
        FormWB f = Otworz();
        Assert.Equal(1, Raporty(f));
        List<string> wydruk = Okno.Pole<List<string>>(f, "printWB");
        // Three heading lines, the 12 rows and two closing lines.
        Assert.Equal(3 + 12 + 2, wydruk.Count);
        Assert.StartsWith("2024-03-01        0,00     -230,50   Żabka Polska Sp. z o.o. ", wydruk[4]);

        Powiel(Okno.Pole<DataGridView>(f, "dataGridViewWB"));
        int strony = Raporty(f);
        Assert.True(strony > 1);
        // A second print gives the same page count, so nothing left from the first print adds
        // pages.
        Assert.Equal(strony, Raporty(f));
        f.Close();
    }

    [Fact]
    public void DrukujShowsThePreviewOfTheRows()
    {
        Drukarka();
        FormWB f = Otworz();
        Assert.Equal(1, Drukuj(f));
        DataGridView druk = Okno.Pole<DataGridView>(Okno.Pole<DataGridViewPrinter>(f, "MyDataGridViewPrinter"), "grid");
        // Four columns; column 3 joins the counterparty and the description with " za ".
        Assert.Equal(4, druk.ColumnCount);
        Assert.Equal(12, druk.Rows.Count);
        Assert.Equal(" Żabka Polska Sp. z o.o.  za Zakupy biurowe ", druk[3, 1].Value);

        Powiel(Okno.Pole<DataGridView>(f, "dataGridViewWB"));
        int strony = Drukuj(f);
        Assert.True(strony > 1);
        Assert.Equal(strony, Drukuj(f));
        f.Close();
    }

    [Fact]
    public void RaportyWithIdPrintsTheCodeColumn()
    {
        Drukarka();
        FormWB f = Otworz();
        Assert.Equal(1, Raporty(f, "radioButtonWydrukWBMag"));
        List<string> wydruk = Okno.Pole<List<string>>(f, "printWB");
        Assert.Contains("ID/Kod", wydruk[1]);
        // With the ID/Kod column the counterparty is cut to fit its column.
        Assert.Equal("2024-03-01        0,00     -230,50         Żabka Polska Sp. z   Zakupy biurowe ", wydruk[4]);
        f.Close();
    }

    [Fact]
    public void VideotelErsteAddsTheSumsAsSaldoOperations()
    {
        FormWB f = Otworz();
        string plik = Plik("erste.exp");
        Okno.Kliknij(f, "buttonWBOptima", Format("Videotel - Erste Bank"), plik, OK);
        string[] linie = Linie(plik, cp1250);
        // The 10 rows written and the two saldo operations.
        Assert.Equal(12, linie.Count(l => l.StartsWith("#OPERACJA#")));
        // The sum of inflows, 6.465.75, written with a dot before the decimals as well.
        Assert.StartsWith("#OPERACJA# \"6.465.75\" \"SALDO wpływ\"", linie[linie.Length - 3]);
        Assert.StartsWith("#OPERACJA# \"-1.785.49\" \"SALDO wypływ\"", linie[linie.Length - 2]);
        f.Close();
    }
}
