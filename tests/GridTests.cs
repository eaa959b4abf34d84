using System.Windows.Forms;
using WB;
using Xunit;

public class GridTests
{
    static FormWB Otworz(string format, string plik)
    {
        FormWB f = Okno.Start();
        Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj").SelectedIndex = int.Parse(format) - 1;
        Okno.Kliknij(f, "buttonWBOtworzPlik", Okno.Dane("import/" + plik));
        return f;
    }

    [Fact]
    public void FiltersNarrowTheGrid()
    {
        FormWB f = Otworz("32", "alior1.csv");
        DataGridView wb = Okno.Pole<DataGridView>(f, "dataGridViewWB");
        Assert.Equal(3, wb.Rows.Count);
        Assert.Equal("2024-03-01", wb[0, 0].Value);

        Okno.Pole<ComboBox>(f, "comboBoxWBOperacje").SelectedIndex = 1;
        Okno.Kliknij(f, "buttonFiltrCzytajR");
        Assert.Equal(1, wb.Rows.Count);
        Assert.Equal("320,50", wb[1, 0].Value);

        Okno.Pole<ComboBox>(f, "comboBoxWBOperacje").SelectedIndex = 0;
        Okno.Pole<CheckBox>(f, "checkBoxWBFIiltrWzorzec").Checked = true;
        Okno.Pole<TextBox>(f, "textBoxFiltrOpis").Text = "zus";
        Okno.Kliknij(f, "buttonFiltrCzytajR");
        Assert.Equal(1, wb.Rows.Count);
        Assert.Equal("Skladka ZUS", wb[5, 0].Value);

        Okno.Kliknij(f, "buttonWBFiltryCzysc");
        Assert.Equal(3, wb.Rows.Count);
        Assert.Equal("Ilość listowana:3", Okno.Pole<Label>(f, "lbListowaneRekordy").Text);
        f.Close();
    }
}
