/*
 * Tests the tool buttons of the main form. Most tests open the same four-row statement with
 * Wyciag, press one button and compare a grid column as strings through Kolumna. Others work on
 * the IBAN tab, the accounts check grid or the invoice file. Answers passed to Okno.Kliknij are
 * given to the dialogs the button opens; Daty builds one such answer. Kontrahenci fills the
 * contractor grid with an in-memory table in place of the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WB;
using Xunit;

public class ToolsTests
{
    /// <summary>The statement tests/data/tools/wyciag.csv opened as format 47 (VWbank CSV).</summary>
    static FormWB Wyciag(out DataGridView wb)
    {
        FormWB f = Okno.Start();
        // Index 46 is the 47th entry. The tests below read this statement's column 0 (date), 5
        // (description) and 11 (currency).
        Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj").SelectedIndex = 46;
        Okno.Kliknij(f, "buttonWBOtworzPlik", Okno.Dane("tools/wyciag.csv"));
        wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        // Every expected array below assumes exactly these four rows.
        Assert.Equal(4, wb.Rows.Count);
        return f;
    }

    static string[] Kolumna(DataGridView dgv, int kolumna)
    {
        // Convert.ToString turns a null cell into "", so an emptied cell and a missing value
        // compare the same.
        return Enumerable.Range(0, dgv.Rows.Count).Select(i => Convert.ToString(dgv[kolumna, i].Value)).ToArray();
    }

    static Action<Form> Daty(Action<Form> ustaw)
    {
        // Sets the dialog's controls and then presses OK, so the tool runs with those settings.
        return d => { ustaw(d); Okno.Pole<Button>(d, "buttonOK").PerformClick(); };
    }

    [Fact]
    public void ZmienDatySetsOneDateOrShiftsByDays()
    {
        DataGridView wb;
        FormWB f = Wyciag(out wb);
        Okno.Kliknij(f, "buttonWBDaty", Daty(d =>
        {
            Okno.Pole<NumericUpDown>(d, "numericUpDownDni").Value = 2;
            Okno.Pole<RadioButton>(d, "radioButtonDni").Checked = true;
        }));
        // The dates start as 2024-03-01, 05, 20 and 21, so a 2-day shift gives 03, 07, 22 and 23.
        Assert.Equal(new[] { "2024-03-03", "2024-03-07", "2024-03-22", "2024-03-23" }, Kolumna(wb, 0));

        Okno.Kliknij(f, "buttonWBDaty", Daty(d =>
        {
            Okno.Pole<DateTimePicker>(d, "dateTimePickerData").Value = new DateTime(2024, 4, 30);
            Okno.Pole<RadioButton>(d, "radioButtonData").Checked = true;
        }));
        // The single-date option overwrites every row with the picked date.
        Assert.Equal(new[] { "2024-04-30", "2024-04-30", "2024-04-30", "2024-04-30" }, Kolumna(wb, 0));

        // "Anuluj" (no answer: the dialog is cancelled) leaves the dates alone.
        Okno.Kliknij(f, "buttonWBDaty");
        Assert.Equal("2024-04-30", wb[0, 3].Value);
        f.Close();
    }

    [Fact]
    public void SumujTotalsEachContractorAndAll()
    {
        DataGridView wb;
        FormWB f = Wyciag(out wb);
        // The button name is spelled this way on the form. The sums open in a separate window, and
        // Single also asserts that exactly one such window is open.
        Okno.Kliknij(f, "buttonWBumuj");
        FormWBSuma suma = Application.OpenForms.OfType<FormWBSuma>().Single();
        DataGridView s = Okno.Pole<DataGridView>(suma, "dataGridViewSuma");
        // There is one row per contractor, then the total row "Razem".
        Assert.Equal(new[] { "Jan Kowalski", "Anna Nowak", "Bank", "Razem" }, Kolumna(s, 0));
        Assert.Equal("61109010140000071219812874", s[1, 0].Value);
        // Column 2 holds inflows: only Anna Nowak's 320,50, which is also the total.
        Assert.Equal(new[] { "0,00", "320,50", "0,00", "320,50" }, Kolumna(s, 2));
        // Column 3 holds outflows: -147,60 + 0,00 + -1,50 = -149,10 in the total row.
        Assert.Equal(new[] { "-147,60", "0,00", "-1,50", "-149,10" }, Kolumna(s, 3));
        suma.Close();
        f.Close();
    }

    [Fact]
    public void UsunWalutaEmptiesTheCurrency()
    {
        DataGridView wb;
        FormWB f = Wyciag(out wb);
        // Column 11 holds the currency, which starts as PLN.
        Assert.Equal("PLN", wb[11, 0].Value);
        Okno.Kliknij(f, "buttonWBUsunWaluta");
        Assert.Equal(new[] { "", "", "", "" }, Kolumna(wb, 11));
        f.Close();
    }

    [Fact]
    public void ZmienFormatDatyTurnsTheDatesRoundAndBack()
    {
        DataGridView wb;
        FormWB f = Wyciag(out wb);
        Okno.Kliknij(f, "buttonWBZmienFormatDaty");
        // The first press turns yyyy-MM-dd into dd-MM-yyyy, and the second press turns it back.
        Assert.Equal(new[] { "01-03-2024", "05-03-2024", "20-03-2024", "21-03-2024" }, Kolumna(wb, 0));
        Okno.Kliknij(f, "buttonWBZmienFormatDaty");
        Assert.Equal(new[] { "2024-03-01", "2024-03-05", "2024-03-20", "2024-03-21" }, Kolumna(wb, 0));
        f.Close();
    }

    [Fact]
    public void UsunNIPTakesTheIdcFieldOut()
    {
        DataGridView wb;
        FormWB f = Wyciag(out wb);
        Okno.Kliknij(f, "buttonNIPUsun");
        // Only the "/IDC/number" part is removed, so "/VAT/23,00/IDC/1234567890/INV/FV-1-2024"
        // becomes "/VAT/23,00/INV/FV-1-2024". Rows without it stay as they were.
        Assert.Equal(new[] { "/VAT/23,00/INV/FV-1-2024", "Zwrot kaucji za lokal", "Prowizja za przelew",
            "/VAT/4,60/INV/FV 7/2024/TXT/czynsz" }, Kolumna(wb, 5));
        f.Close();
    }

    [Fact]
    public void ZmienZnakiTurnsDashesIntoSlashes()
    {
        DataGridView wb;
        FormWB f = Wyciag(out wb);
        Okno.Kliknij(f, "buttonZmienZnaki");
        // "FV-1-2024" becomes "FV/1/2024". A description without dashes is left alone.
        Assert.Equal("/VAT/23,00/IDC/1234567890/INV/FV/1/2024", wb[5, 0].Value);
        Assert.Equal("Zwrot kaucji za lokal", wb[5, 1].Value);
        f.Close();
    }

    [Fact]
    public void OpisOplataDescribesTheRowsOfThatAmount()
    {
        DataGridView wb;
        FormWB f = Wyciag(out wb);
        Okno.Kliknij(f, "buttonOpisOplata");
        // With the boxes as the form opens, only the third row, the bank fee, is replaced by
        // OPŁATA.
        Assert.Equal(new[] { "/VAT/23,00/IDC/1234567890/INV/FV-1-2024", "Zwrot kaucji za lokal", "OPŁATA",
            "/VAT/4,60/IDC/9876543210/INV/FV 7/2024/TXT/czynsz" }, Kolumna(wb, 5));

        // The amount box also matches the inflow column.
        Okno.Pole<TextBox>(f, "textBoxKoszt").Text = "320,50";
        Okno.Pole<TextBox>(f, "textBoxOPIS").Text = "KAUCJA";
        Okno.Kliknij(f, "buttonOpisOplata");
        Assert.Equal("KAUCJA", wb[5, 1].Value);

        // An empty amount box matches no row (not the "0,00" of the other column).
        Okno.Pole<TextBox>(f, "textBoxKoszt").Text = "";
        Okno.Kliknij(f, "buttonOpisOplata");
        // The column is unchanged from the previous step.
        Assert.Equal(new[] { "/VAT/23,00/IDC/1234567890/INV/FV-1-2024", "KAUCJA", "OPŁATA",
            "/VAT/4,60/IDC/9876543210/INV/FV 7/2024/TXT/czynsz" }, Kolumna(wb, 5));
        f.Close();
    }

    [Fact]
    public void PoprawVatTxtAddsTheInvoiceNumber()
    {
        DataGridView wb;
        FormWB f = Wyciag(out wb);
        Okno.Kliknij(f, "buttonwWBPoprawVatTxt");
        // "/TXT/" plus the INV value is appended where it is missing. The last row already has
        // /TXT/ and stays as it was.
        Assert.Equal(new[] { "/VAT/23,00/IDC/1234567890/INV/FV-1-2024/TXT/FV-1-2024", "Zwrot kaucji za lokal",
            "Prowizja za przelew", "/VAT/4,60/IDC/9876543210/INV/FV 7/2024/TXT/czynsz" }, Kolumna(wb, 5));
        f.Close();
    }

    [Fact]
    public void RozrachunkiNameAndTableOptions()
    {
        FormWB f = Okno.Start();
        CheckBox nazwa = Okno.Pole<CheckBox>(f, "checkBoxWBRozlNazwa");
        // Typing a contractor ticks the name option, and clearing the text unticks it.
        Okno.Pole<TextBox>(f, "textBoxWBRozlKontrahent").Text = "Kow";
        Assert.True(nazwa.Checked);
        Okno.Pole<TextBox>(f, "textBoxWBRozlKontrahent").Text = "";
        Assert.False(nazwa.Checked);

        CheckBox rok = Okno.Pole<CheckBox>(f, "checkBoxRozRokDokumentu");
        CheckBox syntetyka = Okno.Pole<CheckBox>(f, "checkBoxRozAnalityka");
        rok.Checked = true;
        syntetyka.Checked = true;
        // Choosing the settlements table both disables and unticks the document-year and
        // checkBoxRozAnalityka options.
        Okno.Pole<RadioButton>(f, "radioButtonWBTabRozrach").Checked = true;
        Assert.False(rok.Enabled || rok.Checked || syntetyka.Enabled || syntetyka.Checked);
        f.Close();
    }

    static FormWB IBAN()
    {
        FormWB f = Okno.Start();
        // The IBAN controls are used with their tab selected.
        Okno.Pole<TabControl>(f, "tabControlWBMain").SelectedTab = Okno.Pole<TabPage>(f, "tabPageIBAN");
        return f;
    }

    [Fact]
    public void SprawdzIBANSaysValidOrInvalid()
    {
        FormWB f = IBAN();
        TextBox numer = Okno.Pole<TextBox>(f, "textBoxIBAN");
        Label komunikat = Okno.Pole<Label>(f, "lbKomunikat");
        // The spaces are dropped, as the error message at the next check shows the number without
        // them.
        numer.Text = "61 1090 1014 0000 0712 1981 2874";
        Okno.Kliknij(f, "buttonIBANSprawdz");
        Assert.Equal("Numer jest poprawny.", komunikat.Text);
        // A valid number leaves the bank label empty.
        Assert.Equal("", Okno.Pole<Label>(f, "lbBank").Text);

        // Swapping the last two digits (74 to 47) makes the mod 97 check fail.
        numer.Text = "61 1090 1014 0000 0712 1981 2847";
        Okno.Kliknij(f, "buttonIBANSprawdz");
        Assert.Equal("Numer IBAN 61109010140000071219812847 jest błędny.", komunikat.Text);

        // Mod 97 passes, but a Polish number has 28 characters.
        numer.Text = "78123";
        Okno.Kliknij(f, "buttonIBANSprawdz");
        Assert.Equal("Numer IBAN 78123 jest błędny.", komunikat.Text);
        f.Close();
    }

    [Fact]
    public void GenerujIBANListsNumbersThatPassTheCheck()
    {
        FormWB f = IBAN();
        TextBox numer = Okno.Pole<TextBox>(f, "textBoxIBAN");
        ComboBox rozwiazania = Okno.Pole<ComboBox>(f, "comboBoxIBANRozwiaz");
        // XX in place of the check digits has a single answer, 61.
        numer.Text = "XX109010140000071219812874";
        Okno.Kliknij(f, "buttonIBANGeneruj");
        Assert.True(rozwiazania.Visible);
        Assert.Equal(new object[] { "61109010140000071219812874" }, rozwiazania.Items.Cast<object>().ToArray());
        Assert.Equal("Liczba rozwiązań: 1", Okno.Pole<Label>(f, "lbKomunikat").Text);

        // XX at the end gives several candidates. Each one listed is checked again with the check
        // button.
        numer.Text = "611090101400000712198128XX";
        Okno.Kliknij(f, "buttonIBANGeneruj");
        string[] lista = rozwiazania.Items.Cast<string>().ToArray();
        Assert.Contains("61109010140000071219812874", lista);
        foreach (string iban in lista)
        {
            numer.Text = iban;
            Okno.Kliknij(f, "buttonIBANSprawdz");
            Assert.Equal("Numer jest poprawny.", Okno.Pole<Label>(f, "lbKomunikat").Text);
        }
        f.Close();
    }

    /// <summary>Stands for the contractor list that the FK tab loads from the database.</summary>
    static void Kontrahenci(FormWB f, params string[] nipy)
    {
        DataTable t = new DataTable();
        // The columns are ID, Nazwa, Rachunek, Kod and NIP. The rows get IDs 1, 2, … and names K0,
        // K1, …, with empty account and code.
        foreach (string k in new[] { "ID", "Nazwa", "Rachunek", "Kod", "NIP" }) t.Columns.Add(k);
        for (int i = 0; i < nipy.Length; i++) t.Rows.Add((i + 1).ToString(), "K" + i, "", "", nipy[i]);
        DataGridView dgv = Okno.Pole<DataGridView>(f, "dataGridViewWBFKKontrahenci");
        dgv.DataSource = t;
        // Turning off the new-row line keeps the grid's row count equal to the given NIPs.
        dgv.AllowUserToAddRows = false;
    }

    [Fact]
    public void OtworzKontrolaKontReadsTheAccountsFile()
    {
        FormWB f = Okno.Start();
        DataGridView konta = Okno.Pole<DataGridView>(f, "dataGridViewKonta");
        // Opened twice: the second open shows its file's rows only.
        for (int i = 0; i < 2; i++) Okno.Kliknij(f, "buttonWBKontrolaKont", Okno.Dane("tools/konta.csv"));
        // The file has two accounts, K1 and K2.
        Assert.Equal(2, konta.Rows.Count);
        // The columns are code, name, NIP, account, an empty column and the status OK.
        Assert.Equal(new[] { "K1", "Firma Łódź", "1234567890", "61109010140000071219812874", "", "OK" },
            Enumerable.Range(0, 6).Select(c => (string)konta[c, 0].Value).ToArray());
        Assert.Equal("9876543210", konta[2, 1].Value);
        Assert.Equal("Rachunek", konta.Columns[3].HeaderText);
        // Columns up to 4 stay in view when the grid scrolls sideways.
        Assert.True(konta.Columns[4].Frozen);
        f.Close();
    }

    [Fact]
    public void OtworzKontaExcelReportsUnknownNIP()
    {
        FormWB f = Okno.Start();
        // The dashed NIP matches K1's 1234567890, so K1 is kept and K2 is reported.
        Kontrahenci(f, "123-456-78-90");
        Okno.Pole<CheckBox>(f, "checkBoxKontaExcel").Checked = true;
        // A unique temporary path keeps parallel or repeated runs from sharing a report.
        string raport = Path.Combine(Path.GetTempPath(), "wt5b-bledy-" + Guid.NewGuid().ToString("N") + ".txt");
        // Opened twice: the second report lists each row once.
        for (int i = 0; i < 2; i++) Okno.Kliknij(f, "buttonWBKontrolaKont", Okno.Dane("tools/konta.csv"), raport, DialogResult.OK);
        DataGridView konta = Okno.Pole<DataGridView>(f, "dataGridViewKonta");
        Assert.Equal(1, konta.Rows.Count);
        Assert.Equal("K1", konta[0, 0].Value);
        Assert.Equal("Zestawienie błedów" + Environment.NewLine + "K2;Jan Kowalski;9876543210;27114020040000300201355387;;;" + Environment.NewLine,
            File.ReadAllText(raport, Encoding.GetEncoding(1250)));
        File.Delete(raport);
        f.Close();
    }

    [Fact]
    public void KontrolaNIPMarksNIPsMissingFromTheContractors()
    {
        FormWB f = Okno.Start();
        // Only K2's NIP 9876543210 is known, so K1's row is marked "Błąd NIP RACH" and K2 stays
        // OK.
        Kontrahenci(f, "9876543210");
        Okno.Kliknij(f, "buttonWBKontrolaKont", Okno.Dane("tools/konta.csv"));
        Okno.Kliknij(f, "buttonKontrolaNIP");
        DataGridView konta = Okno.Pole<DataGridView>(f, "dataGridViewKonta");
        Assert.Equal(new[] { "Błąd NIP RACH", "OK" }, Kolumna(konta, 5));
        f.Close();
    }

    [Fact]
    public void ImportKontLoadsTheFileInTheChosenEncoding()
    {
        FormWB f = Okno.Start();
        // Index 3 is the choice under which this UTF-8 file reads "Firma Łódź" correctly.
        Okno.Pole<ComboBox>(f, "comboBoxImportKodowanie").SelectedIndex = 3;
        Okno.Kliknij(f, "buttonImportKont", Okno.Dane("tools/konta-utf8.csv"));
        DataGridView konta = Okno.Pole<DataGridView>(f, "dataGridViewKonta");
        Assert.Equal(2, konta.Rows.Count);
        // An import row has nine columns, in a different layout from the accounts check.
        Assert.Equal(new[] { "K1", "", "", "Firma Łódź", "1234567890", "", "90-001", "Piotrkowska 1", "61109010140000071219812874" },
            Enumerable.Range(0, 9).Select(c => (string)konta[c, 0].Value).ToArray());

        // With "Konta Excel" ticked this button does nothing.
        Okno.Pole<CheckBox>(f, "checkBoxKontaExcel").Checked = true;
        // No file is answered. The grid keeping its two rows shows the button does nothing.
        Okno.Kliknij(f, "buttonImportKont");
        Assert.Equal(2, konta.Rows.Count);
        f.Close();
    }

    [Fact]
    public void AuchanOpensTheInvoiceFile()
    {
        FormWB f = Okno.Start();
        Okno.Kliknij(f, "buttonAuchanCzytaj", Okno.Dane("tools/auchan.csv"));
        DataGridView a = Okno.Pole<DataGridView>(f, "dataGridViewAuchan");
        // The new-row line is left out of the count when the grid shows it.
        Assert.Equal(2, a.Rows.Count - (a.AllowUserToAddRows ? 1 : 0));
        Assert.Equal(new[] { "FV 1", "2018-03-15", "Sklep 1" }, Enumerable.Range(0, 3).Select(c => (string)a[c, 0].Value).ToArray());
        Assert.Equal("2018-03-30", a[9, 1].Value);
        // The amount stays as text, with a dot.
        Assert.Equal("5.40", a[10, 1].Value);
        Assert.True(a.Columns[4].Frozen);
        Assert.Empty(Okno.Komunikaty);
        f.Close();
    }
}
