using System;
using System.Drawing;
using System.Windows.Forms;

namespace WB
{
    /// <summary>
    /// The program's help text ("&Opis").
    /// </summary>
    public class FormHelp : Form
    {
        private TextBox textBoxOpis;
        private Button buttonZamknij;

        public FormHelp()
        {
            textBoxOpis = new TextBox { Name = "textBoxOpis", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, BackColor = SystemColors.Window, TabStop = false };
            textBoxOpis.Text = string.Join(Environment.NewLine, new string[] {
            "WB - wyciągi bankowe",
            "",
            "Program czyta wyciągi bankowe zapisane w formatach banków (MT940, MT942, CSV, XML, Excel, Elixir, Videotel i inne), pokazuje operacje w tabeli i zapisuje je w formatach programów księgowych.",
            "",
            "Czytanie wyciągu",
            "1. Wybierz format w polu \"Rodzaj WB\" albo z menu \"Ustaw format\".",
            "2. Wybierz kodowanie liter pliku (zwykle Windows 1250 albo UTF-8).",
            "3. Kliknij \"Otwórz\" i wskaż jeden lub kilka plików. Zaznaczone \"Łączenie\" dopisuje operacje do już wczytanych.",
            "Pole \"Wybierz firmę i rachunek\" ustawia rachunek, bank, format, kodowanie i folder zapisane na zakładce \"Rachunki Bankowe\".",
            "",
            "Zapis",
            "\"Zapisz jako\" zapisuje wyciąg w formacie programu księgowego (Optima, Videotel, MT942, Fakir, PKO BP CSV). \"Zapisz\" na zakładce \"Raporty\" zapisuje tabelę do pliku CSV. Zakładki po prawej (Rachunek, Daty kwoty, Wzorce opisów) zawężają listę operacji.",
            "",
            "Ustawienia",
            "Przycisk obok pola formatu otwiera parametry: folder roboczy (tu otwierają się wyciągi), folder zapisu i folder archiwum oraz opcje eksportu (długość opisu, rozszerzenie .txt, salda, VAT, rachunek firmowy).",
            "Zakładka \"Formaty MT940\": \"Dodaj\" i \"Popraw\" (albo dwuklik) zapisują definicję formatu \"MT940 zdefiniowany\"; \"Usuń lokalizacje\" usuwa zaznaczone definicje (zaznacz na lewym marginesie).",
            "Zakładka \"Rachunki Bankowe\": \"Dodaj\" i \"Popraw\" (albo dwuklik) zapisują rachunek firmowy.",
            "Ustawienia są w folderze WB w katalogu domowym użytkownika.",
            "",
            "Wersja testowa",
            "Bez aktywacji program działa w wersji testowej: zapis CSV, Videotel i Excel obejmuje 10 pierwszych pozycji, a część danych w zestawieniach jest zastąpiona napisami DEMO. Kod aktywacji wpisuje się w menu \"Pomoc > Aktywacja\"; potwierdza go serwis licencji producenta."
            });
            buttonZamknij = new Button { Name = "buttonZamknij", Text = "&Zamknij", Dock = DockStyle.Bottom, Height = 30, DialogResult = DialogResult.Cancel };
            Controls.Add(textBoxOpis);
            Controls.Add(buttonZamknij);
            CancelButton = buttonZamknij;
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Opis programu";
        }
    }
}
