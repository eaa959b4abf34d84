using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using OfficeOpenXml;

namespace WB
{
    public partial class FormWB
    {
        // The account column written as text by "Czytaj CSV" and Salda rozrachunków, as the other
        // CSV_ZAPISZ callers pass it.
        int KolRach = 2;
        DataGridViewPrinter MyDataGridViewPrinter;

        /// <summary>
        /// Statement for the bank import of Comarch OPTIMA: a ';' CSV in Windows-1250 with a header
        /// line, then per row date, signed amount (decimal comma), currency, contractor account,
        /// contractor, address and description.
        /// </summary>
        private void CSV_OPTIMA(string nazwa, DataGridView dgv, bool naglowek)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = "Zapisać plik?";
            saveFileDialog1.DefaultExt = "CSV";
            saveFileDialog1.FileName = nazwa + ".CSV";
            saveFileDialog1.Filter = "CSV files (*.CSV)|*.CSV|All files (*.*)|*.*";
            string s = string.Empty;
            if (naglowek)
                s = "Data;Kwota;Waluta;Rachunek;Kontrahent;Adres;Opis" + Environment.NewLine;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (Aktywacja == 0 && i == 10)
                    break;
                double kwota = GetDouble(PoleZapisu(dgv, Kol_Wplywy, i), 0) + GetDouble(PoleZapisu(dgv, Kol_Wyplywy, i), 0);
                s = s + PoleZapisu(dgv, Kol_Data, i) + ";" + DoubleToString(kwota, 2, ",") + ";" + PoleZapisu(dgv, Kol_Waluta, i) + ";"
                    + PoleZapisu(dgv, Kol_RachunekKontrahenta, i).Replace(" ", "") + ";" + PoleZapisu(dgv, Kol_Kontrahent, i) + ";"
                    + PoleZapisu(dgv, Kol_AdresKontr, i) + ";" + PoleZapisu(dgv, Kol_Opis, i) + Environment.NewLine;
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(saveFileDialog1.FileName, s, Encoding.GetEncoding(1250));
                MessageBox.Show("Dane zostały poprawnie zapisane do pliku.", "OK");
            }
            else
                MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
        }

        /// <summary>
        /// "Operacje bankowe" for the bank import of WAPRO Fakir: a ';' CSV in Windows-1250 with a
        /// header line, then per row date, inflow, outflow (both positive, decimal comma),
        /// contractor account, contractor, description.
        /// </summary>
        private void CSV_Fakir(string nazwa, DataGridView dgv, bool naglowek)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = "Zapisać plik?";
            saveFileDialog1.DefaultExt = "CSV";
            saveFileDialog1.FileName = nazwa + ".CSV";
            saveFileDialog1.Filter = "CSV files (*.CSV)|*.CSV|All files (*.*)|*.*";
            string s = string.Empty;
            if (naglowek)
                s = "Data;Wpływ;Wypływ;Rachunek;Kontrahent;Opis" + Environment.NewLine;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (Aktywacja == 0 && i == 10)
                    break;
                double kwota = GetDouble(PoleZapisu(dgv, Kol_Wplywy, i), 0) + GetDouble(PoleZapisu(dgv, Kol_Wyplywy, i), 0);
                s = s + PoleZapisu(dgv, Kol_Data, i) + ";" + DoubleToString(kwota > 0 ? kwota : 0, 2, ",") + ";" + DoubleToString(kwota < 0 ? -kwota : 0, 2, ",") + ";"
                    + PoleZapisu(dgv, Kol_RachunekKontrahenta, i).Replace(" ", "") + ";" + PoleZapisu(dgv, Kol_Kontrahent, i) + ";"
                    + PoleZapisu(dgv, Kol_Opis, i) + Environment.NewLine;
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(saveFileDialog1.FileName, s, Encoding.GetEncoding(1250));
                MessageBox.Show("Dane zostały poprawnie zapisane do pliku.", "OK");
            }
            else
                MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
        }

        /// <summary>
        /// A cell's text for the CSV writers: "" for an empty cell, ';' taken out.
        /// </summary>
        private static string PoleZapisu(DataGridView dgv, int kolumna, int wiersz)
        {
            return Convert.ToString(dgv[kolumna, wiersz].Value).Replace(";", "");
        }

        /// <summary>
        /// Konwerter "Otwórz": the chosen text file read into the text box in the "read" encoding.
        /// </summary>
        private void CzytaJPlikKonwersja()
        {
            OpenFileDialog openFileDialogKonwersja = new OpenFileDialog();
            openFileDialogKonwersja.Title = "Otwórz plik";
            openFileDialogKonwersja.Filter = "wszystko (*.*)|*.*";
            openFileDialogKonwersja.RestoreDirectory = true;
            if (openFileDialogKonwersja.ShowDialog() != DialogResult.OK)
                return;
            string kod = Globals.KodowanieLiter(comboBoxCzytajKonwLitery.SelectedIndex);
            richTextBoxPlik.Text = File.ReadAllText(openFileDialogKonwersja.FileName, Encoding.GetEncoding(kod));
        }

        /// <summary>
        /// Konwerter "Zapisz": the text box saved in the "write" encoding.
        /// </summary>
        private void KonwerterZapisz()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "Zapisać plik?";
            saveFileDialog1.Filter = "wszystko (*.*)|*.*";
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            string kod = Globals.KodowanieLiter(comboBoxZapiszKonwLitery.SelectedIndex);
            File.WriteAllText(saveFileDialog1.FileName, richTextBoxPlik.Text, Encoding.GetEncoding(kod));
            MessageBox.Show("Dane zostały poprawnie zapisane do pliku.", "OK");
        }

        // The next line of printWB to print; back to 0 after the last page.
        int printWBLinia;

        /// <summary>
        /// Prints the lines of printWB (built by WydrukWB / WydrukWBMag) in a monospaced font, as
        /// many as fit between the margins on each page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font czcionka = new Font(FontFamily.GenericMonospace, 8))
            {
                float wysokosc = czcionka.GetHeight(e.Graphics);
                float y = e.MarginBounds.Top;
                while (printWBLinia < printWB.Count && y + wysokosc <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(printWB[printWBLinia], czcionka, Brushes.Black, e.MarginBounds.Left, y);
                    y += wysokosc;
                    printWBLinia++;
                }
            }
            e.HasMorePages = printWBLinia < printWB.Count;
            if (!e.HasMorePages)
                printWBLinia = 0;
        }

        /// <summary>
        /// An unbound copy of the grid: the same columns and the values of all rows.
        /// </summary>
        private DataGridView CopyDataGridView(DataGridView dgv)
        {
            DataGridView kopia = new DataGridView();
            kopia.AllowUserToAddRows = false;
            // New columns rather than clones: Mono's clone keeps the header cell of the source
            // column, which the source grid then can no longer paint.
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                int k = kopia.Columns.Add(c.Name, c.HeaderText);
                kopia.Columns[k].Width = c.Width;
                kopia.Columns[k].Visible = c.Visible;
                kopia.Columns[k].DefaultCellStyle = c.DefaultCellStyle.Clone();
            }
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                int w = kopia.Rows.Add();
                for (int j = 0; j < dgv.ColumnCount; j++)
                    kopia[j, w].Value = dgv[j, i].Value;
            }
            return kopia;
        }

        /// <summary>
        /// Prints the grid through MyPrintDocument: in the print preview when podglad is set,
        /// otherwise after the print dialog.
        /// </summary>
        private void PreviewWB(DataGridView dgv, bool podglad)
        {
            MyDataGridViewPrinter = new DataGridViewPrinter(dgv, MyPrintDocument, "Wyciąg bankowy " + textBoxRachunekFirmy.Text);
            if (podglad)
            {
                MyPrintPreviewDialog.ShowDialog(this);
                return;
            }
            MyPrintDialog.Document = MyPrintDocument;
            if (MyPrintDialog.ShowDialog(this) == DialogResult.OK)
                MyPrintDocument.Print();
        }

        /// <summary>
        /// "Excel": the statement grid saved as an .xlsx sheet, the column headers in the first
        /// row and one grid row per sheet row.
        /// </summary>
        private void buttonExcel_Click(object sender, EventArgs e)
        {
            if (dataGridViewWB.Rows.Count < 1)
            {
                MessageBox.Show("Błąd. Brak danych do zapisu.", "Błąd");
                return;
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = "Zapisać plik?";
            saveFileDialog1.DefaultExt = "xlsx";
            saveFileDialog1.FileName = "Zestawienie WB .xlsx";
            saveFileDialog1.Filter = "Excel (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            using (ExcelPackage pakiet = new ExcelPackage())
            {
                ExcelWorksheet arkusz = pakiet.Workbook.Worksheets.Add("WB");
                for (int j = 0; j < dataGridViewWB.ColumnCount; j++)
                    arkusz.Cells[1, j + 1].Value = dataGridViewWB.Columns[j].HeaderText;
                for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
                {
                    if (Aktywacja == 0 && i == 10)
                        break;
                    for (int j = 0; j < dataGridViewWB.ColumnCount; j++)
                        arkusz.Cells[i + 2, j + 1].Value = Convert.ToString(dataGridViewWB[j, i].Value);
                }
                pakiet.SaveAs(new FileInfo(saveFileDialog1.FileName));
            }
            MessageBox.Show("Dane zostały poprawnie zapisane do pliku.", "OK");
        }

        private void buttonExcel_ForeColorChanged(object sender, EventArgs e)
        {
        }

        private void panelTopKontrola_Paint(object sender, PaintEventArgs e)
        {
        }

    }
}
