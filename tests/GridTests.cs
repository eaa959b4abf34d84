/*
 * Loads bank-statement files into the statement grid and checks the in-grid tools: filters by
 * operation, text pattern, contractor, account, amount and date, then go-to and mark searches,
 * format lookup by typing, sorting and shading. Otworz picks the import format by its number and
 * opens a file from the test data, and every other step works on the grid that this produces.
 * Czytaj re-applies the active filters, which most filter checkboxes need before the grid changes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WB;
using Xunit;

public class GridTests
{
    /// <summary>
    /// The format number picks the combo item at index number − 1, so "32" selects the item that is
    /// shown as "32 ...".
    /// </summary>
    static FormWB Otworz(string format, string plik)
    {
        FormWB f = Okno.Start();
        Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj").SelectedIndex = int.Parse(format) - 1;
        // The file path answers the open dialog raised by the button.
        Okno.Kliknij(f, "buttonWBOtworzPlik", Okno.Dane("import/" + plik));
        return f;
    }

    [Fact]
    public void FiltersNarrowTheGrid()
    {
        FormWB f = Otworz("32", "alior1.csv");
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        // The file gives three rows, with amounts -150,00, 320,50 and -99,99.
        Assert.Equal(3, wb.Rows.Count);
        Assert.Equal("2024-03-01", wb[0, 0].Value);

        // Index 1 leaves only the one positive amount, 320,50.
        Okno.Pole<ComboBox>(f, "comboBoxWBOperacje").SelectedIndex = 1;
        Okno.Kliknij(f, "buttonFiltrCzytajR");
        Assert.Equal(1, wb.Rows.Count);
        Assert.Equal("320,50", wb[1, 0].Value);

        // The operation filter is reset to index 0 first, so the pattern search below acts alone.
        Okno.Pole<ComboBox>(f, "comboBoxWBOperacje").SelectedIndex = 0;
        Okno.Pole<CheckBox>(f, "checkBoxWBFIiltrWzorzec").Checked = true;
        // Lower-case "zus" matches "Skladka ZUS" because case matching (checkBoxWBFiltrLitery) is
        // off.
        Okno.Pole<TextBox>(f, "textBoxFiltrOpis").Text = "zus";
        Okno.Kliknij(f, "buttonFiltrCzytajR");
        Assert.Equal(1, wb.Rows.Count);
        Assert.Equal("Skladka ZUS", wb[5, 0].Value);

        // Clearing the filters brings all three rows back, and the counter label follows the row
        // count.
        Okno.Kliknij(f, "buttonWBFiltryCzysc");
        Assert.Equal(3, wb.Rows.Count);
        Assert.Equal("Ilość listowana:3", Okno.Pole<Label>(f, "lbListowaneRekordy").Text);
        f.Close();
    }

    /// <summary>
    /// Calls ToString on every cell, so it expects no null cell values in the column.
    /// </summary>
    static string[] Kolumna(DataGridView wb, int k)
    {
        return wb.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[k].Value.ToString()).ToArray();
    }

    static void Czytaj(FormWB f)
    {
        Okno.Kliknij(f, "buttonFiltrCzytajR");
    }

    [Fact]
    public void ContractorAndAccountFiltersNarrowTheGrid()
    {
        FormWB f = Otworz("18", "eliksir.txt");
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        ComboBox kontrahenci = Okno.Pole<ComboBox>(f, "comboBoxWBKontrahenci");
        // Picking a contractor has no effect until Czytaj; the button after it brings both rows
        // back.
        kontrahenci.SelectedItem = "Anna Nowak";
        Czytaj(f);
        Assert.Equal(new[] { "Anna Nowak" }, Kolumna(wb, 3));
        Okno.Kliknij(f, "buttonKontrahentFiltrFiltr");
        Assert.Equal(2, wb.Rows.Count);

        Okno.Pole<CheckBox>(f, "checkBoxWBFiltrRachunek").Checked = true;
        TextBox rachunek = Okno.Pole<TextBox>(f, "textBoxFiltrRachunek");
        // OnKeyPress is protected, so it is called through reflection. A letter is marked Handled
        // and therefore rejected, while '*' is accepted.
        MethodInfo klawisz = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
        KeyPressEventArgs litera = new KeyPressEventArgs('a'), gwiazdka = new KeyPressEventArgs('*');
        klawisz.Invoke(rachunek, new object[] { litera });
        klawisz.Invoke(rachunek, new object[] { gwiazdka });
        Assert.True(litera.Handled);
        Assert.False(gwiazdka.Handled);
        // "*" stands for any run of characters, so "11*" keeps the account beginning with 11.
        rachunek.Text = "11*";
        Czytaj(f);
        Assert.Equal(new[] { "11222233334444555566667777" }, Kolumna(wb, 4));
        // "?" stands for one character: "9?88*3333" matches 99888877776666555544443333, with "?"
        // taking the second 9 and "*" running up to the closing 3333.
        rachunek.Text = "9?88*3333";
        Czytaj(f);
        Assert.Equal(new[] { "99888877776666555544443333" }, Kolumna(wb, 4));
        // With no trailing "*" the pattern has to cover the whole number, so "9?88" matches no
        // account.
        rachunek.Text = "9?88";
        Czytaj(f);
        Assert.Equal(0, wb.Rows.Count);
        Okno.Kliknij(f, "buttonRachunekFiltrCzysc");
        Assert.Equal(2, wb.Rows.Count);
        f.Close();
    }

    [Fact]
    public void CompanyAccountComboNarrowsTheGrid()
    {
        FormWB f = Otworz("27", "eliksir.txt");
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        // Choosing an account in this combo filters at once, without Czytaj.
        Okno.Pole<ComboBox>(f, "comboBoxWBRachunekFirmy").SelectedItem = "99888877776666555544443333";
        Assert.Equal(new[] { "Anna Nowak" }, Kolumna(wb, 3));
        Okno.Kliknij(f, "buttonWBRachunekFiryCzysc");
        Assert.Equal(2, wb.Rows.Count);
        f.Close();
    }

    [Fact]
    public void AmountAndDateRangesNarrowTheGrid()
    {
        FormWB f = Otworz("32", "alior1.csv");
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        // The lower bound compares absolute amounts: 150 and 320,50 reach 100 but 99,99 does not;
        // adding the upper bound of 200 then drops 320,50.
        Okno.Pole<CheckBox>(f, "checkBoxWBFiltrKwotyOd").Checked = true;
        Okno.Pole<TextBox>(f, "textBoxKwotaOd").Text = "100";
        Czytaj(f);
        Assert.Equal(new[] { "-150,00", "320,50" }, Kolumna(wb, 1));
        Okno.Pole<CheckBox>(f, "checkBoxWBFiltrKwotyDo").Checked = true;
        Okno.Pole<TextBox>(f, "textBoxKwotaDo").Text = "200";
        Czytaj(f);
        Assert.Equal(new[] { "-150,00" }, Kolumna(wb, 1));
        // Both amount bounds are switched off so that only the date bounds act on the grid below.
        Okno.Pole<CheckBox>(f, "checkBoxWBFiltrKwotyOd").Checked = false;
        Okno.Pole<CheckBox>(f, "checkBoxWBFiltrKwotyDo").Checked = false;

        Okno.Pole<CheckBox>(f, "checkBoxWBFiltrDatOd").Checked = true;
        Okno.Pole<DateTimePicker>(f, "dateTimePickerWBDataOd").Value = new DateTime(2024, 3, 4);
        Czytaj(f);
        // From 4 March keeps the 5 and 20 March rows; adding "to 10 March" leaves just 5 March.
        Assert.Equal(new[] { "2024-03-05", "2024-03-20" }, Kolumna(wb, 0));
        Okno.Pole<CheckBox>(f, "checkBoxWBFiltrDatDo").Checked = true;
        Okno.Pole<DateTimePicker>(f, "dateTimePickerWBFiltrDatDo").Value = new DateTime(2024, 3, 10);
        Czytaj(f);
        Assert.Equal(new[] { "2024-03-05" }, Kolumna(wb, 0));
        f.Close();
    }

    [Fact]
    public void PatternMethodsCaseAndColumns()
    {
        FormWB f = Otworz("32", "alior1.csv");
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        // With the "Znaki" method and case matching off, "z*" matches descriptions that begin with
        // z in either case.
        Okno.Pole<CheckBox>(f, "checkBoxWBFIiltrWzorzec").Checked = true;
        TextBox wzorzec = Okno.Pole<TextBox>(f, "textBoxFiltrOpis");
        Okno.Pole<RadioButton>(f, "radioButtonWBMetodaZnaki").Checked = true;
        wzorzec.Text = "z*";
        Czytaj(f);
        Assert.Equal(new[] { "Zaplata FV 12024", "Zwrot kaucji" }, Kolumna(wb, 5));
        // Turning on case matching makes lower-case "z*" match nothing. This setting stays on for
        // the rest of the test.
        Okno.Pole<CheckBox>(f, "checkBoxWBFiltrLitery").Checked = true;
        Czytaj(f);
        Assert.Equal(0, wb.Rows.Count);
        // The regular expression, which still matches case, needs a capital S at both ends, so
        // only "Skladka ZUS" is left.
        Okno.Pole<RadioButton>(f, "radioButtonWBMetodaWyrazenia").Checked = true;
        wzorzec.Text = "^S.*S$";
        Czytaj(f);
        Assert.Equal(new[] { "Skladka ZUS" }, Kolumna(wb, 5));
        // The simple method searches whichever column the radio buttons choose: the contractor
        // column 3 first, then the address column 7.
        Okno.Pole<RadioButton>(f, "radioButtonWBMetodaProsta").Checked = true;
        Okno.Pole<RadioButton>(f, "radioButtonWBFiltrKontrahent").Checked = true;
        wzorzec.Text = "Nowak";
        Czytaj(f);
        Assert.Equal(new[] { "Anna Nowak" }, Kolumna(wb, 3));
        Okno.Pole<RadioButton>(f, "radioButtonWBFiltrAdres").Checked = true;
        wzorzec.Text = "Warszawa";
        Czytaj(f);
        Assert.Equal(new[] { "ZUS Warszawa" }, Kolumna(wb, 7));
        f.Close();
    }

    [Fact]
    public void GoToAndMarkFindTheNextMatchingRow()
    {
        FormWB f = Otworz("32", "alior1.csv");
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        Okno.Pole<TextBox>(f, "textBoxFiltrOpis").Text = "z";
        // Each press moves to the next row whose description contains "z": row 0, then row 1.
        Okno.Kliknij(f, "buttonWBRachIdz");
        Assert.Equal(0, wb.CurrentCell.RowIndex);
        Okno.Kliknij(f, "buttonWBRachIdz");
        Assert.Equal(1, wb.CurrentCell.RowIndex);
        // The selection is cleared so that only the rows marked by the following clicks are
        // counted.
        wb.ClearSelection();
        Okno.Kliknij(f, "buttonWBFiltrZaznaczone");
        Assert.Equal(new[] { 2 }, wb.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToArray());
        // Nothing below the last match: the search goes on from the first row.
        Okno.Kliknij(f, "buttonWBFiltrZaznaczone");
        // Marking adds to the selection already made, so rows 0 and 2 end up selected together;
        // they are sorted because SelectedRows need not be in index order.
        Assert.Equal(new[] { 0, 2 }, wb.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(r => r).ToArray());
        f.Close();
    }

    /// <summary>The combo's text after typing (what was typed replaces the completed rest).</summary>
    static void Wpisz(ComboBox rodzaj, string tekst)
    {
        // Putting the caret at the end and raising OnKeyUp through reflection makes the combo
        // handle the text as if it had just been typed.
        rodzaj.Text = tekst;
        rodzaj.SelectionStart = tekst.Length;
        typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(rodzaj, new object[] { new KeyEventArgs(Keys.A) });
    }

    [Fact]
    public void TypingInTheFormatComboChoosesTheFormat()
    {
        FormWB f = Okno.Start();
        ComboBox rodzaj = Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj");
        // "Al" is not a prefix of any item yet still picks format 32, and "32 Alior csv" picks
        // format 44 rather than 32, so the leading number does not decide the match.
        Wpisz(rodzaj, "Al");
        Assert.Equal("32 Alior CSV wer.1 średnik", rodzaj.SelectedItem);
        Wpisz(rodzaj, "32 Alior csv");
        Assert.Equal("44 Alior csv II przecinek", rodzaj.SelectedItem);
        f.Close();
    }

    [Fact]
    public void AmountsSortAsNumbersAndShadingFollowsTheSort()
    {
        FormWB f = Otworz("32", "alior1.csv");
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        // Descending by value gives 320,50 > -99,99 > -150,00.
        wb.Sort(wb.Columns[1], System.ComponentModel.ListSortDirection.Descending);
        Assert.Equal(new[] { "320,50", "-99,99", "-150,00" }, Kolumna(wb, 1));
        wb.Sort(wb.Columns[3], System.ComponentModel.ListSortDirection.Ascending);
        Assert.Equal(new[] { "Anna Nowak", "Jan Kowalski", "ZUS" }, Kolumna(wb, 3));

        Okno.Pole<CheckBox>(f, "checkBoxWBKoloruj").Checked = true;
        // A left click on column 6's header (row index -1 is the header row) sorts by that column
        // and recalculates the shading.
        typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(wb, new object[] { new DataGridViewCellMouseEventArgs(6, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        Color[] kolory = wb.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor).ToArray();
        Assert.Equal(new[] { "C", "C", "D" }, Kolumna(wb, 6));
        // The two "C" rows keep the default colour and the "D" row, where the value changes, gets
        // WhiteSmoke.
        Assert.Equal(new[] { Color.Empty, Color.Empty, Color.WhiteSmoke }, kolory);
        f.Close();
    }
}
