/*
 * Loads bank statement files and drives the main form's buttons. Opening a file clears or keeps
 * earlier data, reads each chosen file, runs one format reader picked by the numeric prefix of the
 * format combo, rebuilds the grid and rewrites its dates. Other handlers work on the filled grid:
 * they mark or remove rows with repeated contractor accounts, build a printable copy, split the
 * current account number into IBAN parts for the clipboard, export in a format chosen in a dialog,
 * and match rows to FK contractors. The load handler sets the pl-PL culture, loads settings, OLE
 * DB providers and the bank table, creates working folders and maximises the window. Nearly all
 * handlers share form state such as listWB and dataGridViewWB, so the grid handlers have data only
 * after a file has been opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.XPath;
using WB.Properties;
using System.Drawing.Printing;
using System.Threading;
using System.Globalization;
using OfficeOpenXml;
using ExcelLibrary.SpreadSheet;
using System.Reflection;

using Newtonsoft.Json;

namespace WB
{
    public partial class FormWB : Form
    {
        /// <summary>
        /// Returns 0 for any argument; the parameter is never read.
        /// </summary>
        public int RodzajWyciagu(string WB)
        {
            return 0;
        }
        /// <summary>
        /// Serves both the open button and reopening an entry of the loaded-files list. Which one
        /// runs is decided by btn, not by the format.
        /// </summary>
        private void buttonWBOtworzPlik_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            textBoxWBRachunekBankowy.Text = "";
            Button btn;
           // A sender that is not a Button is treated as the open button, so the file dialog is
           // shown. Any other Button reloads the entry selected in comboBoxWBPliki.
           if (sender is System.Windows.Forms.Button)
            {
                btn = sender as Button;
            }
           else
            {
                btn = buttonWBOtworzPlik;
            }
           try
           {
               openFileDialog1.Title = "Otwórz plik";
               openFileDialog1.Filter = "Pliki  EX(*.*)|*.*|wszystko (*.*)|*.*";
               openFileDialog1.FileName = "";
               openFileDialog1.FilterIndex = 1;
               openFileDialog1.RestoreDirectory = true;
               openFileDialog1.InitialDirectory = FolderRoboczy;
               // When the append option is ticked, listWB and the combos keep their content and
               // the new file's operations are added to them. Otherwise everything from the
               // previous file is cleared first.
               if (!checkBoxWBPlikDoczytaj.Checked)
               {
                   listWB.Clear();
                   comboBoxWBKontrahenci.Items.Clear();
                   comboBoxWBKontrahenci.SelectedIndex = -1;
                   comboBoxWBKontrahenci.Text = "";
                   comboBoxWBRachunekFirmy.Items.Clear();
                   comboBoxWBRachunekFirmy.SelectedIndex = -1;
                   comboBoxWBRachunekFirmy.Text = "";
                   textBoxFiltrRachunek.Text = "";
               }
               string filepath = "";
               int rodzaj = comboBoxWBRodzaj.SelectedIndex;
               string tym = comboBoxWBRodzaj.Text;
               if (tym.Length > 3)
                   tym = tym.Substring(0, 2);
               // The format number comes from the leading digits of the combo text, not from
               // SelectedIndex; for "68 Faktoring" the text is cut to "68" and parsed. Texts of
               // three characters or fewer are parsed whole, and an unparsable text gives 0, for
               // which no reader runs.
               rodzaj = (int)GetDouble(tym, 1.0);
               // Only formats 68 and 97 narrow the dialog filter; every other format keeps the
               // all-files filter set above.
               if (rodzaj == 68) // Faktoring Excel
                   openFileDialog1.Filter = "Pliki  (0071-*.xlsx)|*.xlsx*|wszystko (*.*)|*.*";
               if (rodzaj == 97)
                   openFileDialog1.Filter = "Pliki  (*.xls)|*.xls*|wszystko (*.*)|*.*";
               // bilet is true only for the format numbers listed in the condition below. It is
               // passed unchanged to czytajPlik for every file of the batch.
               bool bilet = false;  //nie
               if (rodzaj == 8 || rodzaj == 6 || rodzaj == 10 || rodzaj == 15 || rodzaj == 20 || rodzaj == 25 || rodzaj == 26 
                   || rodzaj == 32  || rodzaj == 34 || rodzaj == 35 || rodzaj == 40 || rodzaj == 42 || rodzaj == 45 || 
                   rodzaj == 46 || rodzaj == 47 || rodzaj == 52 || rodzaj == 53 || rodzaj == 58 || rodzaj == 59 || rodzaj == 66 
                   || rodzaj == 74 || rodzaj == 75 || rodzaj == 82 || rodzaj == 86)
                   bilet = true;  //tak

               // For format 4 (user-defined MT940) with more than one definition loaded, the user
               // picks one first. The open stops if RezygnujForma is set once that dialog closes.
               if (rodzaj == 4 && listMT940.Count > 1)
               {
                   FormWBWybierzMT940 wbm = new FormWBWybierzMT940();
                   wbm.ShowDialog();
                   if (RezygnujForma)
                       return;
               }
               // The files the per-file loop below reads: those chosen in the dialog, or the one
               // chosen in "Wczytane dotychczas pliki".
               string[] pliki = new string[0];
               // Multiselect lets several files be read in one go. Cancelling the dialog ends the
               // handler before anything is read.
               if (btn == buttonWBOtworzPlik)
               {
                   openFileDialog1.Multiselect = true;
                   if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
                       return;
                   filepath = openFileDialog1.FileName; //tylko pierwszy plik
                   pliki = openFileDialog1.FileNames;
               }
               else
               {
                   // If no entry is selected, SelectedItem is null and the ToString call throws;
                   // the outer catch then reports the error.
                   filepath = comboBoxWBPliki.SelectedItem.ToString();  // ewentualne doczytywanie
                   pliki = new string[] { filepath };
               }
               // An empty path ends the handler before any file is read or any reader runs.
               if (filepath == "")
                   return;
               // drukProgram is true for the first czytajPlik call only.
               bool drukProgram = true;
               foreach (string plik in pliki )
               {
                   try
                   {
                       // A file that fails to read is reported by czytajPlik and the rest of the
                       // batch goes on.
                       czytajPlik(plik, bilet, drukProgram);
                       //pojedynczo po czytaniu
                       if (btn == buttonWBOtworzPlik)
                           comboBoxWBPliki.Items.Add(plik);
                       // The flag is cleared only after a file reads without an exception. If the
                       // first file fails, the next one is still read with drukProgram true.
                       drukProgram = false;
                   }
                   catch { }
               }

               // The grid is unbound and its position reset before the reader runs; czytajWBGrid
               // binds it again after the dispatch below.
               dataGridViewWB.DataSource = null;
               PozycjaGrid = 0;
               // The currency chosen in the combo is stored before any reader runs. An empty
               // selection throws here and is reported by the outer catch.
               ParametryWaluta = comboBoxWBWaluta.SelectedItem.ToString();
               // At most one reader runs per format number. Numbers with no branch, such as 0 or
               // 98, run none, and the grid is only rebuilt from listWB. Readers that take
               // filepath see only the first selected file.
               if (rodzaj == 1) czytajMT940();
               if (rodzaj == 2) czytajMT940mBank();
               if (rodzaj == 3) czytajMT940CityHandlowy();
               // The user-defined MT940 reader starts with the company account box emptied.
               if (rodzaj == 4) { textBoxRachunekFirmy.Text = string.Empty; czytajMT940Definiowany(); }
               if (rodzaj == 5) czytajVideotel();
               if (rodzaj == 6) czytajMultinank();
               // The same mBank reader handles format 7 with argument 0 and format 78 with
               // argument 1.
               if (rodzaj == 7) czytajmBankI(0);
               if (rodzaj == 8) czytajOptima();
               if (rodzaj == 9) czytajPeKaO();
               if (rodzaj == 10) czytajRaifeissen();
               if (rodzaj == 11) czytajQIF();
               if (rodzaj == 12) czytajBREBank();
               if (rodzaj == 13) czytajMT942();
               if (rodzaj == 14) czytajPKOBP();
               if (rodzaj == 15) czytajCreditAgricol();
               if (rodzaj == 16) czytajING();
               if (rodzaj == 17) czytajPBK();
               // The Eliksir reader handles format 18 with false and format 27 with true.
               if (rodzaj == 18) czytajEliksir(false);
               if (rodzaj == 19) czytajBOS();
               if (rodzaj == 20) czytajIdeaBank();
               if (rodzaj == 21) czytajBankZnin();
               if (rodzaj == 22) czytajBGZMT940();
               if (rodzaj == 23) czytajMT940walutaING();
               if (rodzaj == 24) czytajWBKcsv();
               if (rodzaj == 25) czytajVistula();// VISTULA:)  
               if (rodzaj == 26) czytajPodlaskiBS();// Podlaski BS
               if (rodzaj == 27) czytajEliksir(true); // Eliksir U¿ywany
               // XMLSkierniewice handles format 28 with false and format 31 with true.
               if (rodzaj == 28) XMLSkierniewice(filepath, false);
               if (rodzaj == 29) CzytajWyciagPDF(filepath);
               if (rodzaj == 30) czytajWBK2csv();
               if (rodzaj == 31) XMLSkierniewice(filepath, true);  // xls
               if (rodzaj == 32) czytajAlior1();
               if (rodzaj == 33) CzytajPrzelew24Excel(filepath);
               if (rodzaj == 34) czytajWBKcsv3();
               if (rodzaj == 35) czytajIdeaBankII();
               if (rodzaj == 36) czytajPKOBP_2();
               if (rodzaj == 37) czytajmBankII();
               if (rodzaj == 38) czytajINGII();
               if (rodzaj == 39) czytajWBKcsvLista();
               if (rodzaj == 40) czytajCreditAgricolCSV_II();
               if (rodzaj == 41) CzytajExcelWaluta(filepath);
               if (rodzaj == 42) czytajPKOBPIII();
               // Santander XML reads each selected file itself instead of the single path, with
               // the same skip-on-error rule as the loop above.
               if (rodzaj == 43)
               {
                   foreach (string plik in pliki)
                   {
                       try
                       {
                           XMLSantander(plik, true, false);
                       }
                       catch { }
                   }
               }  // Santander
               if (rodzaj == 44) czytajAlior2();
               if (rodzaj == 45) czytajPlatnosci();
               if (rodzaj == 46) czytajCSVSkierniewiceI();
               if (rodzaj == 47) czytajCSVLista();
               if (rodzaj == 48) czytajTekstowy();
               // The City CSV readers get 1 and 2 for formats 49 and 50.
               if (rodzaj == 49) czytajCITYCSV(1);
               if (rodzaj == 50) czytajCITYCSV2(2);
               if (rodzaj == 51) czytajPKOBPIV();
               if (rodzaj == 52) czytajCreditAgricolCSV_III();
               if (rodzaj == 53) czytajPKOBPV();
               if (rodzaj == 54) czytajCSVBSNamysłow();
               if (rodzaj == 55) CzytajExcelPKOBP(filepath);
               if (rodzaj == 56) czytajmBankIIIDAT();
               if (rodzaj == 57) czytajmBankIII();
               if (rodzaj == 58) czytajCSVBSPiaseczno();
               if (rodzaj == 59) czytajPKOBPVI();
               if (rodzaj == 60) czytajmBankMT940();
               if (rodzaj == 61) MilleniumCSV();
               if (rodzaj == 62) XMLVWBank(filepath);
               if (rodzaj == 63) czytajmBankUniwersalny();
               if (rodzaj == 64) XML_PKOBP_Bank(filepath);
               if (rodzaj == 65) CzytajExcelSantander(filepath);
               if (rodzaj == 66) czytajIdeaBankIII();
               if (rodzaj == 67) czytajFranczyza();
               if (rodzaj == 68) FaktoringExcel(filepath);
               if (rodzaj == 69) FaktoringExcelVAT(filepath);
               if (rodzaj == 70) czytajPKOBPVII();
               if (rodzaj == 71) XMLBSBrodnica(filepath);
               if (rodzaj == 72) czytajPKOUnivwersalny();
               if (rodzaj == 73) czytajCSVBelskDuzy();
               if (rodzaj == 74) czytajPKOBPIX();
               if (rodzaj == 75) czytajPKOBPX();
               if (rodzaj == 76) czytajmBankERP();
               if (rodzaj == 77) czytajKantor();
               if (rodzaj == 78) czytajmBankI(1);
               if (rodzaj == 79) czytajXMLGlubczyce(filepath);
               if (rodzaj == 80) CzytajExcelNestBank(filepath);
               // Formats 81 and 84 use two different Santander XML readers, both called with true,
               // true.
               if (rodzaj == 81) XMLSantanderVer2(filepath, true,true);
               if (rodzaj == 82) czytajCSV_WISE();
               if (rodzaj == 83) czytajPKOBPXI();
               if (rodzaj == 84) XMLSantanderVer3(filepath, true,true);
               if (rodzaj == 85) NestCSV();
               if (rodzaj == 86) czytajmBankBialystok();
               if (rodzaj == 87) PayUeBay();
               if (rodzaj == 88) czytajVWbankCSV();
               if (rodzaj == 89) PayU();
               if (rodzaj == 90) PayUTransaction();
               if (rodzaj == 91) czytajmBankKartyCSV();
               if (rodzaj == 92) czytajSantanderCSV();
               if (rodzaj == 93) MilleniumCSVII();
               if (rodzaj == 94) XMLBosISO(filepath,true,true );
               if (rodzaj == 95) DeelCSV();
               if (rodzaj == 96) XML_JPK(filepath);
               if (rodzaj == 97) CzytajKabareExcel(filepath);
               if (rodzaj == 99) BNPPariba();
               // Rebuilds the grid from listWB using the current filter controls, the same call
               // the filter button makes.
               czytajWBGrid();
               // The per-file loop has already added every chosen path. Without append the list is
               // cleared here and only the first path is added back: with three files chosen, the
               // list ends with one entry.
               if (!checkBoxWBPlikDoczytaj.Checked)
                   comboBoxWBPliki.Items.Clear();
               if (btn  == buttonWBOtworzPlik)
                   comboBoxWBPliki.Items.Add(filepath);
                // The first label counts every operation in listWB; the second counts only the
                // grid rows left after filtering.
                lbLiczbaPrzelewow.Text = "Ilość operacji: " + listWB.Count ;
                lbListowaneRekordy.Text = "";
                lbListowaneRekordy.Text = "Ilość listowana:" + dataGridViewWB.Rows.Count;
                // For an account longer than 25 characters, the eight characters after the first
                // two are looked up as a bank code. For "61109010140000071219812874" the lookup
                // gets "10901014".
                if (textBoxRachunekFirmy.Text.Length > 25)
                    textBoxNazwaBank.Text = NazwaBanku(textBoxRachunekFirmy.Text.Substring(2, 8));
                // Column 0 dates get '.' and '/' replaced by '-', so "01.11.2021" and "01/11/2021"
                // both become "01-11-2021".
                for (int col = 0; col < dataGridViewWB.Rows.Count; col++) // wywalanie kropek i I
                    dataGridViewWB[0, col].Value = dataGridViewWB[0, col].Value.ToString().Replace(".", "-").Replace("/", "-");
                // A 10-character date whose last four characters contain "202" is reordered from
                // dd-mm-yyyy to yyyy-mm-dd: "01-11-2021" becomes "2021-11-01". A date already in
                // yyyy-mm-dd form has "1-01" there and is left as it is. Only years 2020 to 2029
                // match.
                for (int col = 0; col < dataGridViewWB.Rows.Count; col++) // 01-11-2021 - litera
                {
                    if (dataGridViewWB[0, col].Value.ToString().Length == 10 
                        && dataGridViewWB[0, col].Value.ToString().Substring(6,4).IndexOf("202") > - 1
                        ) 
                        dataGridViewWB[0, col].Value = dataGridViewWB[0, col].Value.ToString().Substring(6, 4) + "-" + dataGridViewWB[0, col].Value.ToString().Substring(3, 2) + "-" + dataGridViewWB[0, col].Value.ToString().Substring(0, 2);
                }
           }
            catch (Exception bleq) 
           {
               // Errors from the dialog, the dispatch, the grid rebuild or the date rewrite all
               // end here. Errors from single files in the per-file loops are swallowed earlier.
               MessageBox.Show("Błąd.Konwersja nie powiodła się." + bleq.Message, "Błąd");
           }
            Cursor.Current = Cursors.Default;
        }
        private void buttonKoniec_Click(object sender, EventArgs e)
        {
            // The FK database connection is closed first, but only when SQLFKOpen is set.
            if (SQLFKOpen)
                database.Close();
            Close();
        }
        private void buttonWBFiltr_Click(object sender, EventArgs e)
        {
            // Applies the current filter controls by rebuilding the grid from listWB.
            czytajWBGrid();
        }
        private void buttonRachunekFiltrCzysc_Click(object sender, EventArgs e)
        {
            textBoxFiltrRachunek.Text = "";
        }
        private void buttonKontrahentFiltrFiltr_Click(object sender, EventArgs e)
        {
            // Only clears the contractor choice; the grid changes on the next czytajWBGrid call.
            comboBoxWBKontrahenci.SelectedIndex = -1;
        }
        /// <summary>
        /// Marks rows whose contractor account repeats and optionally deletes them. After sorting
        /// by account, the loop walks from the last row up and selects each row equal to the row
        /// above it, so the first row of every run is kept. With accounts A, A, B, only row 1 is
        /// selected.
        /// </summary>
        private void buttonWBUsun_Click(object sender, EventArgs e)
        {
            if (dataGridViewWB.Rows.Count < 1)
            {
                MessageBox.Show("Brak danych.");
                return;
            }
            dataGridViewWB.Sort(dataGridViewWB.Columns[Kol_RachunekKontrahenta], System.ComponentModel.ListSortDirection.Ascending); // sortujê po numerze rachunku
            string numer1; string numer2;
            // The loop stops at i == 1, so row 0 is only ever compared as the row above and is
            // never selected by it.
            for (int i = dataGridViewWB.Rows.Count - 1; i > 0; i--)
            {
                numer1 = (string)dataGridViewWB[Kol_RachunekKontrahenta, i].Value;
                numer2 = (string)dataGridViewWB[Kol_RachunekKontrahenta, (i - 1)].Value;
                if (checkBoxWBNumery.Checked) // tylko numer rachunku w kolumnie 4 bez zakończenia
                {
                    // The shortened numbers are the ones compared below.
                    if (numer1 != null && numer1.Length > 8)
                        numer1 = numer1.Substring(0, 8);
                    if (numer2 != null && numer2.Length > 8)
                        numer2 = numer2.Substring(0, 8);
                }
                // Two rows with a null account compare equal, so rows without an account also
                // count as repeats.
                if (numer1 == numer2)
                {
                    dataGridViewWB.Rows[i].Selected = true;
                }
            }
            if (checkBoxWBUsuwaj.Checked)
            {
                if (dataGridViewWB.SelectedRows.Count > 0)
                { 
                    // The count is taken once because SelectedRows shrinks with each removal.
                    // Removing SelectedRows[0] count times removes every row that was selected.
                    int count = dataGridViewWB.SelectedRows.Count;
                    for (int i = 0; i < count; i++)
                        dataGridViewWB.Rows.RemoveAt(dataGridViewWB.SelectedRows[0].Index);
                } 
            }
            return;
        }
        /// <summary>
        /// Draws one page per event through the shared MyDataGridViewPrinter. When DrawDataGridView
        /// returns false, HasMorePages keeps its default false and the job ends.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Continue to call DrawDataGridView until the function returns false.
            if (MyDataGridViewPrinter.DrawDataGridView(e.Graphics) == true)
            {
                // More pages to print, set HasMorePages to True to send another
                // PagePrint event.
                e.HasMorePages = true;
            }
        }
        private void buttonWBDrukuj_Click(object sender, EventArgs e)
        {
            // The printed copy keeps only its first four columns. Column 3 is refilled with the
            // contractor name (column 3) and the description (column 5) from the shown grid, each
            // first cut to 50 characters.
            DataGridView dgv = new DataGridView();
            dgv = CopyDataGridView(dataGridViewWB);
            if (dataGridViewWB.Rows.Count < 1)
            {
                MessageBox.Show("Błąd. Brak danych do wydruku.", "Błąd");
                return;
            }
            dgv.ColumnCount = 4;
            dgv.Columns[3].HeaderText = "Kontrahent            treść operacji";
            for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
            {
                string nazwa = dataGridViewWB[3, i].Value.ToString();
                string opis = dataGridViewWB[5, i].Value.ToString();
                if (nazwa.Length > 50)
                    nazwa = nazwa.Substring(0, 50);
                if (opis.Length > 50)
                    opis = opis.Substring(0, 50);
                // Without the short-print option, column 3 wraps and rows grow to fit, so name and
                // description print on two lines.
                if (!checkBoxWBDrukSkr.Checked)
                {
                    dgv.Columns[3].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                }
                // Short mode pads the name with 26 spaces and cuts it to 25, so " za " starts at
                // the same place on every line. The description is cut to 30: "ABC" gives "ABC"
                // plus 22 spaces, then " za " and the text.
                if (checkBoxWBDrukSkr.Checked)
                {
                    nazwa = nazwa + "                          ";
                    nazwa = nazwa.Substring(0, 25);
                    if (opis.Length > 30)
                        opis = opis.Substring(0, 30);
                    nazwa = nazwa + " za " + opis;
                }
                else
                    nazwa = nazwa + Environment.NewLine + opis;
                dgv[3, i].Value = nazwa;
            }
            // The copy is shown in a preview through PreviewWB with the true argument.
            dgv.Columns[3].Width = 130;
            PreviewWB(dgv, true); // podglad
        }
        /// <summary>
        /// Works on the current row: it fills the description, reads the NIP and splits the
        /// contractor account for the IBAN fields and the clipboard. Any error, such as a missing
        /// current cell or an empty value, is swallowed and leaves the fields partly filled.
        /// </summary>
        private void buttonWBSchowek_Click(object sender, EventArgs e)
        {
            if (dataGridViewWB.Rows.Count < 1)
            {
                MessageBox.Show("Błąd. Brak danych.", "Błąd");
                return;
            }
            try
            {
                textBoxWBKraj.Text = string.Empty;
                lbKomunikat.Text = string.Empty;
                int row = dataGridViewWB.CurrentCell.RowIndex;
                textBoxWBOpisTekst.Text = dataGridViewWB[Kol_Opis, row].Value.ToString();
                string NIP = dataGridViewWB[KolNIP, row].Value.ToString();
                string numer = dataGridViewWB[Kol_RachunekKontrahenta,row].Value.ToString(); //10.09.2016
                if (numer.Length > 2)
                {
                    // A first character that is not a digit is taken as a country code.
                    // "DE89370400440532013000" sets DE, and the code is cut off the number unless
                    // the copy-whole option is ticked. A number starting with a digit is treated
                    // as PL.
                    if (numer[0] > '9' || numer[0] < '0')
                    {
                        textBoxWBKraj.Text = numer.Substring(0, 2);
                        textBoxWBIBANKraj.Text = numer.Substring(0, 2);
                        if (!checkBoxKopiujCalyRach.Checked)
                            numer = numer.Remove(0, 2);
                    }
                    else
                    {
                        textBoxWBKraj.Text = "PL";
                        textBoxWBIBANKraj.Text = "PL";
                    }
                }
                if (textBoxWBKraj.Text == "PL")
                    NumericString(numer);
                // An empty account clears the clipboard instead of copying.
                if (numer.Length > 0)
                {
                    if (!checkBoxKopiujCalyRach.Checked)
                    {
                        Clipboard.SetText(numer);
                        // When the NIP option is on, the NIP replaces the account number on the
                        // clipboard; the last SetText below then leaves it there.
                        if (checkBoxWBNip.Checked)
                            Clipboard.SetText(NIP);
                    }
                }
                else
                {
                    Clipboard.Clear();
                }
                // The IBAN box and the account filter get the number as it now stands, still
                // prefixed when the copy-whole option kept the country code.
                textBoxIBAN.Text = numer;
                textBoxFiltrRachunek.Text = numer;
                string numerRozbijany = textBoxIBAN.Text;
                // Only numbers of 26 characters or more are split: "PL" is dropped if found, then
                // two check digits and an eight-digit bank code. E.g.
                // "PL61109010140000071219812874" gives "61", bank "10901014", account
                // "0000071219812874".
                if (numerRozbijany.Length >= 26)
                {
                        if (numerRozbijany.IndexOf("PL") != - 1)
                            numerRozbijany = numerRozbijany.Remove(0, 2);
                    textBoxWBIBANCk.Text = numerRozbijany.Substring(0, 2);
                    numerRozbijany = numerRozbijany.Remove(0, 2);
                    textBoxBankRachunek.Text = numerRozbijany;
                    textBoxWBIBANBank.Text = numerRozbijany.Substring(0, 8);
                    numerRozbijany = numerRozbijany.Remove(0, 8);
                }
                // For numbers shorter than 26 characters nothing was split, so the account box
                // gets the whole number.
                if (!checkBoxKopiujCalyRach.Checked)
                    textBoxWBIBANKonto.Text = numerRozbijany;
                // This is the clipboard value when the NIP option is off or copy-whole is on.
                // Every "PL" is removed first, so with copy-whole a non-Polish prefix stays but
                // "PL" does not.
                numer = numer.Replace("PL", ""); // wywalam kod
                if (!checkBoxWBNip.Checked || checkBoxKopiujCalyRach.Checked)
                    Clipboard.SetText(numer);
            }
            catch { }
        }
        private void buttonWBZapisz_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (dataGridViewWB.Rows.Count < 1)
            {
                MessageBox.Show("Błąd. Brak danych do zapisu.", "Błąd");
                return;
            }
            string nazwa = "Zestawienie WB ";
            // The whole grid is written by CSV_ZAPISZ with the name prefix, the true flag and mode
            // 2.
            CSV_ZAPISZ(nazwa, dataGridViewWB, true, 2);
            Cursor.Current = Cursors.Default;
        }
        private void aktywacjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Aktywacja wbAkt = new Aktywacja();
            wbAkt.ShowDialog();
            // Activation is checked again after the dialog, so a key entered there takes effect at
            // once.
            AktywacjaProgramu();
        }
        /// <summary>
        /// Startup order: menu, grid styling and sort comparer, pl-PL culture for this thread,
        /// settings loaders, OLE DB providers, bank table, folders, bank list and window size. A
        /// failure anywhere outside the two inner try blocks skips all later steps and shows one
        /// message.
        /// </summary>
        private void FormWB_Load(object sender, EventArgs e)
        {
            try
            {
                WstawMenu();
                dataGridViewWB.EnableHeadersVisualStyles = false; //Required to set a custom header color
                lbVer.Text += " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
                comboBoxWBRozlOdZnak.SelectedIndex = 0;
                comboBoxWBRozlDoZnak.SelectedIndex = 0;
                // WartoscSortCompare handles every sort of the main grid, including the one
                // buttonWBUsun_Click starts.
                dataGridViewWB.SortCompare += new DataGridViewSortCompareEventHandler(WartoscSortCompare);
                dataGridViewWB.ColumnHeadersDefaultCellStyle.BackColor = Color.LightGray;
                dataGridViewWB.DefaultCellStyle.Font = new Font("Verdana", 8);
                for (int i = 0; i < dataGridViewWB.ColumnCount; i++)
                {
                    dataGridViewWB.Columns[i].HeaderCell.Style.Font = new Font("Verdana", 8);
                }
                // formaty liczbowe
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
                System.Globalization.NumberFormatInfo format = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InstalledUICulture.NumberFormat.Clone();
                format.NumberDecimalSeparator = ",";
                // The loaders run after the thread culture has been switched to pl-PL.
                AktywacjaProgramu();
                loadParametry();
                loadDefinicjaMT940();
                loadUstawienia();
                loadKonfiguracja();
                loadRachunki();
                loadKonfiguracjaFKSQL(); //17.01.2014
                listRodzajFormatu.Clear();
                CzytajInter();

                // listRodzajFormatu is rebuilt from the format combo texts after CzytajInter, so
                // it lists the items as they stand at this point.
                for (int il = 0; il < comboBoxWBRodzaj.Items.Count; il++)  // dodane 44
                    listRodzajFormatu.Add(comboBoxWBRodzaj.Items[il].ToString());
               
                // Each OLE DB provider reported by the enumerator adds its first three columns to
                // dataGridViewOLEDB. Its first column also goes to listOleDb and to
                // textBoxPytanie, separated by ';'.
                OleDbEnumerator myOleDbEnumerator = new OleDbEnumerator();
                DataTable myDataTable = myOleDbEnumerator.GetElements();
                string tym = string.Empty;
                string tym2 = string.Empty;
                string tym3 = string.Empty;
                foreach (DataRow drow in myDataTable.Rows)
                {
                    tym = drow[0].ToString();
                    tym2 = drow[1].ToString();
                    tym3 = drow[2].ToString();
                    textBoxPytanie.Text += tym + ";";
                    string[] row = { "0", "0", "0" };
                    listOleDb.Add(tym);  //lista Oledb
                    row[0] = tym;
                    row[1] = tym2;
                    row[2] = tym3;
                    dataGridViewOLEDB.Rows.Add(row);
                }
                printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                // Column 1 is formatted with invariant-culture rules but with a space as the group
                // separator, so thousands are split by spaces and the decimal separator is a
                // point.
                System.Globalization.NumberFormatInfo nfi = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InvariantCulture.NumberFormat.Clone();
                nfi.NumberGroupSeparator = " ";
                dataGridViewWB.Columns[1].DefaultCellStyle.FormatProvider = nfi;
                
                // The date filter starts at yesterday and ends 30 days ahead. The statement
                // control date is today.
                dateTimePickerWBDataOd.CustomFormat = "yyyy/MM/dd";
                dateTimePickerWBFiltrDatDo.CustomFormat = "yyyy/MM/dd";
                dateTimePickerDataKontrWyciag.CustomFormat = "yyyy/MM/dd";
                dateTimePickerDataKontrWyciag.Value = DateTime.Today;
                dateTimePickerWBDataOd.Value = DateTime.Today.AddDays(-1);
                dateTimePickerWBFiltrDatDo.Value = DateTime.Today.AddDays(30);
                //13.06.2018 dodanie obs³ugi bazy banków
                string[] lines = Resources.Banki.Split('\n'); //roz³o¿enie na wiersze
                // Each line of the embedded bank list goes into listBanki before
                // NazwaBankuOdszyfruj runs. A failure shows a message and startup goes on.
                try
                {
                    foreach (string line in lines)
                    {
                        listBanki.Add(line);
                    }
                    NazwaBankuOdszyfruj();
                }
                catch
                {
                    MessageBox.Show("Nie mozna odczytać banków.", "Błąd");
                }
                // utworzyc folder WB
                try
                {
                    //  Do listy wyciagow
                    string folder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    // Creates FolderWB and FolderWyciagow under the user's Documents folder when
                    // missing. If the FolderRoboczy setting points to a folder that does not
                    // exist, a "Roboczy" folder is created under the statements folder instead.
                    folder += FolderWB;
                    DirectoryInfo baseDir = new DirectoryInfo(folder);
                    if (!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }
                    folder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";
                    if (!Directory.Exists(folder + FolderWyciagow))
                    {
                        Directory.CreateDirectory(folder + FolderWyciagow);
                    }
                    folder = folder + FolderWyciagow + "\\";
                    if (!Directory.Exists(FolderRoboczy)) // tym to ustawienia
                    {
                        Directory.CreateDirectory(folder + "Roboczy");
                    }
                }
                catch
                {
                    MessageBox.Show("Nie mozna utworzyć folderu roboczego. Utaw foldery w paramatrach", "Błąd");
                }
                // Fills the bank list with no city filter, the same call the search button makes
                // with a city.
                czytajBanki("", 0);
                //----------------------- 
                this.Top = 10;
                // The window is sized to the virtual screen, which spans all monitors, capped at
                // that size and then maximised.
                this.Height = (int)SystemInformation.VirtualScreen.Height;
                this.Width = (int)SystemInformation.VirtualScreen.Width;
                this.MaximumSize = new Size(this.Width, this.Height);
                this.WindowState = FormWindowState.Maximized;
            }
            catch
            {
                MessageBox.Show("Nie mozna odczytać parametrów startowych", "Błąd");
            }
        }
        private void label9_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://producent.example/");
        }
        private void comboBoxWBOperacje_SelectedValueChanged(object sender, EventArgs e)
        {
            // Choosing the first operation type clears the amount range.
            if (comboBoxWBOperacje.SelectedIndex == 0)
            {
                textBoxKwotaOd.Text = "";
                textBoxKwotaDo.Text = "";
            }
        }
        private void buttonWBCreateCE_Click(object sender, EventArgs e)
        {
        }
        private void buttonMT940_Click(object sender, EventArgs e)
        {
            FormKonfiguracja frKon = new FormKonfiguracja();
            frKon.ShowDialog();
            // Parameters are reloaded so changes made in the configuration dialog apply at once.
            loadParametry();
        }
        private void buttonKonfiguracje_Click(object sender, EventArgs e)
        {
            tabControlWBMain.SelectedIndex = 5;
        }
        private void buttonWB_Click(object sender, EventArgs e)
        {
            tabControlWBMain.SelectedIndex = 0;
        }
        private void buttonFakir_Click(object sender, EventArgs e)
        {
            tabControlWBMain.SelectedIndex = 1;
        }
        private void buttonSQLCE_Click(object sender, EventArgs e)
        {
            // Tab 4 is also the tab buttonIBAN_Click opens.
            tabControlWBMain.SelectedIndex = 4;
        }
        /// <summary>
        /// Matches statement rows to contractors in the FK database. It loads contractors and
        /// settlements through buttonWBFKSQL_Click, adds two columns if needed, maps rows with the
        /// column indexes below, reads settlements and inserts their symbols. The account filter
        /// step at the end runs even when no contractors were found.
        /// </summary>
        private void buttonUstalNumer_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                buttonWBFKSQL_Click(sender, e);  //Wczytuje kantrahentów i rozrachunki
                if (dataGridViewWBFKKontrahenci.RowCount > 0)
                {
                    int KolLPKontrahent = 2;
                    int KolKodFakir = 8;
                    int KolKodWB = 1;
                    int KolSymbol = 9;
                    int nazwa = 25;
                    // The two columns are added only while the grid has fewer than 15 columns;
                    // column 12 is then right-aligned.
                    if (dataGridViewWB.ColumnCount < 15)
                    {
                        AddColumnsProgrammatically(dataGridViewWB, "ID/Kod Fakir", "Nazwa skrócona");
                        dataGridViewWB.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    CzytajKontrahent(KolLPKontrahent);
                    if (checkBoxFKKodFakir.Checked)
                    {
                        KolKodFakir = 8;
                    }
                    int dgv6 = 27;
                    IDKontrahent(KolLPKontrahent, KolKodFakir, KolKodWB, KolSymbol, nazwa,dgv6);
                    CzytajRozrachunki();
                    string waluta = string.Empty;
                    try
                    {
                        // The currency of the first row is used for the settlement symbols. A
                        // missing row or value gives an empty currency.
                        waluta = dataGridViewWB[Kol_Waluta, 0].Value.ToString().Trim();
                    }
                    catch
                    {
                        waluta = string.Empty;
                    }
                    WstawSymboleRozrachunku(waluta);
                }
                else
                {
                    MessageBox.Show("Brak danych.", "Błąd");
                }
                buttonFKZaznaczRachunki_Click(sender, e); // Zaznaczam rachunki, jest to filtr rachunków
            }
            catch (Exception blad) 
            {
                MessageBox.Show("Błąd." + blad.Message, "Błąd");
            }
            Cursor.Current = Cursors.Default;
        } // Ustal Numer
        private void buttonIBANSprawdz_Click(object sender, EventArgs e)
        {
            // The country box and the digits of the number are joined, and spaces and dashes are
            // removed. "PL" with "61 1090 1014 0000 0712 1981 2874" gives
            // "PL61109010140000071219812874", whose bank part at index 4 is "10901014".
            textBoxIBAN.Text = NumericString(textBoxIBAN.Text);
            string iban = textBoxWBIBANKraj.Text + textBoxIBAN.Text;
            iban = iban.Replace(" ", "");
            iban = iban.Replace("-", "");
            if (isIBAN(iban) == true)
            {
                lbKomunikat.Text = "Numer jest poprawny.";
                string bank = iban.Substring(4, 8);
                lbBank.Text = NazwaBanku(bank);
            }
            else
                lbKomunikat.Text = "Numer IBAN " + iban + " jest błędny.";
        }
        private void buttonIBANWklej_Click(object sender, EventArgs e)
        {
            IDataObject tym;
            tym = Clipboard.GetDataObject();
            if (tym.GetDataPresent(NumericString(DataFormats.Text)))
            {
                textBoxIBAN.Text = (string)tym.GetData(DataFormats.Text);
            }
        }
        private void buttonIBAN_Click(object sender, EventArgs e)
        {
            tabControlWBMain.SelectedIndex = 4;
            textBoxIBAN.Focus();
        }
        /// <summary>
        /// Exports the grid in the format picked in FormKonwersjaZapisz. ZapisKurs is true when the
        /// first row's rate cell is longer than 3 characters, such as "4,3215", and false when the
        /// cell is missing or shorter. FormatKonwersja -1 cancels; values with no branch below
        /// write nothing.
        /// </summary>
        private void buttonWBOptima_Click(object sender, EventArgs e)
        {
            string nazwa = string.Empty;
            if (dataGridViewWB.Rows.Count < 1)
            {
                MessageBox.Show("Błąd. Brak danych do zapisu.", "Błąd");
                return;
            }
            Globals.ZapisKurs = false;
            try
            {
                if (dataGridViewWB[Kol_Kurs, 0].Value.ToString().Length > 3)
                    Globals.ZapisKurs = true;
            }
            catch
            {
                Globals.ZapisKurs = false;
            }
            FormKonwersjaZapisz frzap = new FormKonwersjaZapisz();
            frzap.ShowDialog(this);
            if (Globals.FormatKonwersja == -1)
                return;
            if (Globals.FormatKonwersja == 0)
            {
                nazwa = "Zestawienie OPTIMA ";
                CSV_OPTIMA(nazwa, dataGridViewWB, true);
            }
            if (Globals.FormatKonwersja == 2)
            {
                nazwa = "Zestawienie MT942 ";
                CSV_MT942(nazwa, dataGridViewWB, true);
            }
            if (Globals.FormatKonwersja == 3)
            {
                nazwa = "Operacje bankowe  ";
                CSV_Fakir(nazwa, dataGridViewWB, true);
            }
            if (Globals.FormatKonwersja == 4 || Globals.FormatKonwersja == 6 || Globals.FormatKonwersja == 7
                || Globals.FormatKonwersja == 9    // Erste Bank
                ) // BelbeFen
            {
                nazwa = "WB BelbeFen ";
                if (Globals.FormatKonwersja == 6)
                {
                    nazwa = nazwa + " rozrachunki";
                    // The settlements variant needs rows in dataGridViewRozrachunki, so it stops
                    // with a message when none are loaded.
                    if (dataGridViewRozrachunki.Rows.Count == 0)
                    {
                        MessageBox.Show("Brak rozrachunków. Połącz sie z bazą FAKIR", "UWAGA");
                        return;
                    }
                }
                string waluta = "PLN";
                try
                {
                    // The currency for the file name comes from column 11 of the first row.
                    waluta = dataGridViewWB[11, 0].Value.ToString();
                }
                catch
                {
                    waluta = "PLN;";
                }
                if (Globals.FormatKonwersja == 7)
                {
                    nazwa = "WB franczyza ";
                }
                // The name holds the first and last grid dates, e.g. "WB BelbeFen  od 2021-11-01
                // do 2021-11-30 waluta PLN".
                nazwa = nazwa + " od " + dataGridViewWB[0, 0].Value.ToString() + "  do " + dataGridViewWB[0, dataGridViewWB.Rows.Count - 1].Value.ToString() +
                    " waluta " + waluta;
                zapiszVideotel(nazwa, dataGridViewWB, true);
            }
            if (Globals.FormatKonwersja == 8)  // PKO BP
            {
                //10.11.2021
                nazwa = " PKO BP csv operacje m-c " + dataGridViewWB[0, 0].Value.ToString().Substring(0, 7) + "_" + textBoxRachunekFirmy.Text;
                // The first seven characters of the first date give the month, "2021-11" for
                // "2021-11-01", followed by the company account.
                CSV_ZAPISZ_PKO_BP(nazwa, dataGridViewWB, true);
            }
        }
        private void dataGridViewWB_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a row runs the same clipboard and IBAN split as the copy button.
            if (dataGridViewWB.Rows.Count == 0)
                return;
            buttonWBSchowek_Click(sender, e);
        }
        private void buttonIBANSchowek_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(textBoxIBAN.Text);
        }
        private void buttonWBIBANCopyC_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(textBoxWBIBANCk.Text);
        }
        private void buttonWBIBANCopyB_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(textBoxWBIBANBank.Text);
        }
        private void buttonWBIBANCopyR_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(textBoxWBIBANKonto.Text);
        }
        private void buttonWBAktywuj_Click(object sender, EventArgs e)
        {
            Aktywacja wbAkt = new Aktywacja();
            wbAkt.ShowDialog();
            // Unlike the menu item, this reloads only the activation code after the dialog.
            loadKodAktywacji();
        }
        private void buttonWBSzukajBank_Click(object sender, EventArgs e)
        {
            string mejsto = comboBoxBankMiasto.Text.Trim();
            // The city text is trimmed before the bank list is filtered by it.
            czytajBanki(mejsto,0);
        }
    }
}
