/*
 * Runs the main form through the test helper Okno, which opens it, reaches its controls by field
 * name and answers its dialogs. The first test checks the format list and that chosen settings
 * survive closing and reopening. The second reads closing balances from an MT940 file.
 */
using System.Windows.Forms;
using WB;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartListsFormatsAndKeepsChosenSettings()
    {
        FormWB f = Okno.Start();
        ComboBox rodzaj = Okno.Pole<ComboBox>(f, "comboBoxWBRodzaj");
        Assert.Empty(Okno.Komunikaty);
        Assert.Equal(98, rodzaj.Items.Count);
        Assert.Equal("1 MT940 PeKaO SA", rodzaj.Items[0]);
        Assert.Equal("99 BNP Paribas", rodzaj.Items[97]);
        // The list of format names behind the combo box must hold one entry per item.
        Assert.Equal(rodzaj.Items.Count, Okno.Pole<System.Collections.Generic.List<string>>(f, "listRodzajFormatu").Count);

        // Index 13 shows as "14 PKO BP csv" below. The items run from 1 to 99 across 98 entries,
        // so one number is skipped.
        rodzaj.SelectedIndex = 13;
        Okno.Pole<ComboBox>(f, "comboBoxWBKodowanieLiter").SelectedIndex = 3;
        f.Close();

        // A fresh Start must bring back the format and encoding chosen before the first form
        // closed.
        FormWB g = Okno.Start();
        Assert.Empty(Okno.Komunikaty);
        Assert.Equal("14 PKO BP csv", Okno.Pole<ComboBox>(g, "comboBoxWBRodzaj").Text);
        Assert.Equal(3, Okno.Pole<ComboBox>(g, "comboBoxWBKodowanieLiter").SelectedIndex);
        // Resetting the encoding keeps later Start calls in other tests from inheriting index 3.
        Okno.Pole<ComboBox>(g, "comboBoxWBKodowanieLiter").SelectedIndex = 0;
        g.Close();
    }

    [Fact]
    public void SaldaReadsClosingBalancesOfMT940()
    {
        FormWB f = Okno.Start();
        Okno.Kliknij(f, "buttonWBSaldaCzytaj", Okno.Dane("salda.sta"));
        DataGridView salda = Okno.Pole<DataGridView>(f, "dataGridViewWBSalda");
        Assert.Empty(Okno.Komunikaty);
        // Each balance row holds its date in column 0 and its amount as text in column 1. The
        // second balance is negative, -20.
        Assert.Equal("2024-03-15", salda[0, 0].Value);
        Assert.Equal(1234.5, double.Parse((string)salda[1, 0].Value));
        Assert.Equal("2024-03-18", salda[0, 1].Value);
        Assert.Equal(-20.0, double.Parse((string)salda[1, 1].Value));
        f.Close();
    }
}
