/*
 * Turns bank statement exports, held line by line in listPlik, into records of twelve
 * '!'-separated fields that are added to listWB, and writes posting import files built from a grid
 * of postings. Most readers skip a preamble and pick the delimiter by comparing the ';' and ','
 * counts from IleZnakow on the first data line. Each reader splits the columns, moves a negative
 * amount into the second amount field with flag D (otherwise flag C), and resets the per-record
 * fields before the next line. A failure caught by a reader's outer try ends that reader with a
 * message, and records added so far stay in listWB. GenerujKsiegowania fills the shared static
 * listKG lists from dataGridViewKsiegowania and writes them out, and KursWalutyDnia looks up a
 * rate in the KursyWalut text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using OfficeOpenXml;

namespace WB
{
    public partial class FormWB : Form
    {
        /// <summary>
        /// Rate table text for KursWalutyDnia. Rows are split on '\n' and columns on ';', and the
        /// first row is a header naming the currencies. It must be set before a lookup, because a
        /// null value makes the Split there throw.
        /// </summary>
        public static string KursyWalut;
        /// <summary>
        /// Header lines for nag_dok.txt. Like the other listKG lists it is static, so one set of
        /// lines is shared by every FormWB and kept between calls until GenerujKsiegowania clears
        /// it.
        /// </summary>
        public static System.Collections.Generic.List<string> listKGNaglowki = new List<string>();
        /// <summary>
        /// Posting lines for poz_dok.txt, one for each grid row that has a usable date.
        /// </summary>
        public static System.Collections.Generic.List<string> listKGPozycje = new List<string>();
        /// <summary>
        /// Contractor line for kontrah.txt. GenerujKsiegowania adds exactly one per run.
        /// </summary>
        public static System.Collections.Generic.List<string> listKGKontrah = new List<string>();
        /// <summary>
        /// Passed for the six files that get no lines from GenerujKsiegowania.
        /// </summary>
        public static System.Collections.Generic.List<string> listKGPuste = new List<string>();

        /// <summary>
        /// Builds the posting header, lines and contractor from dataGridViewKsiegowania, asks for a
        /// folder and writes all the import files there. Column use: 0 date, 1 debit account, 2
        /// debit amount, 4 credit account, 5 credit amount, 7 description, 8 statement number.
        /// </summary>
        private void GenerujKsiegowania()
        {
            // The lists are static and survive between runs. Without these Clear calls, a second
            // export would write the first run's lines again ahead of the new ones.
            listKGKontrah.Clear();
            listKGNaglowki.Clear();
            listKGPozycje.Clear();

            // The cursor is reset after the try/catch, so it returns to normal even when the catch
            // has handled an error.
            Cursor.Current = Cursors.WaitCursor;

            // Every placeholder in braces is filled below with string.Replace for each row. The
            // rest of the line, including the trailing number, is written as it stands.
            string txtPozycja = "{LPN};{ma};{wn};{kwota_ma};{kwota_wn};{KWAL_ma};{KWAL_wn};{PLN_ma};{PLN_wn};{OPIS};155537;";
            // {Data_D} occurs twice in this template, and Replace fills both with the same date.
            string txtNaglowek = "{LPN};0;{NR_dok};{Data_D};;;{Data_D};{Opis_nag};;0;{WB};{Dziennik};;0;";
            // Both {nazwa} slots receive the same text from textBoxKsiegowaniaKontrahent.
            string txtKontrahent = "PL; {nazwa}; {nazwa}; 1; 1;; ; 1; {ID};;; ; ;";

            try
            {
                int IL_Poz = 0;
                string txtK = txtKontrahent;
                txtK = txtK.Replace("{nazwa}", textBoxKsiegowaniaKontrahent.Text);
                txtK = txtK.Replace("{ID}", textBoxKsiegowaniaID.Text);
                listKGKontrah.Add(txtK);
                string txtN = txtNaglowek;
                // The DataGridView indexer takes the column first and then the row, so [0, 0] is
                // the date of the first row. An empty grid or an empty cell throws here, and the
                // catch shows the general error, so no file is written.
                string date = dataGridViewKsiegowania[0, 0].Value.ToString();
                // A date of at least 10 characters is read as yyyy-mm-dd and rewritten as
                // dd-mm-yyyy, e.g. "2019-03-15 00:00:00" gives "15-03-2019". A shorter value goes
                // into the header unchanged.
                if (date.Length > 9)
                {
                    date = date.Substring(8, 2) + '-' + date.Substring(5, 2) + '-' + date.Substring(0, 4);
                }
                // There is one header, numbered 1, and every posting line below gets the same
                // number 1.
                txtN = txtN.Replace("{LPN}", "1");
                // The statement number from column 8 of the first row serves both as the document
                // number and, after "Wyciąg Nr:", as the header description.
                txtN = txtN.Replace("{NR_dok}", dataGridViewKsiegowania[8, 0].Value.ToString());
                txtN = txtN.Replace("{Data_D}", date);
                txtN = txtN.Replace("{Opis_nag}", "Wyciąg Nr:" + dataGridViewKsiegowania[8, 0].Value.ToString());
                txtN = txtN.Replace("{WB}", textBoxKsiegowaniaSymboDok.Text);
                txtN = txtN.Replace("{Dziennik}", textBoxKsiegowaniaDziennik.Text);
                listKGNaglowki.Add(txtN);
                // Each grid row becomes one posting line, in grid order.
                for (int IL_Row = 0; IL_Row < dataGridViewKsiegowania.Rows.Count; IL_Row++)
                {
                    IL_Poz++;
                    string txt = txtPozycja;
                    date = dataGridViewKsiegowania[0, IL_Row].Value.ToString();
                    // Unlike the header, a row whose date is shorter than 10 characters is not
                    // written. A message names its 1-based position and the loop moves on to the
                    // next row.
                    if (date.Length > 9)
                    {
                        date = date.Substring(8, 2) + '-' + date.Substring(5, 2) + '-' + date.Substring(0, 4);
                    }
                    else
                    {
                        MessageBox.Show("Błąd daty pozycja " + (IL_Row + 1).ToString(), "UWAGA");
                        continue;
                    }
                    txt = txt.Replace("{LPN}", "1");
                    txt = txt.Replace("{Data_D}", date);
                    txt = txt.Replace("{OPIS}", dataGridViewKsiegowania[7, IL_Row].Value.ToString());
                    // Column 4 fills {ma} and column 1 fills {wn}, while their amounts come from
                    // columns 5 and 2.
                    txt = txt.Replace("{ma}", dataGridViewKsiegowania[4, IL_Row].Value.ToString());
                    txt = txt.Replace("{wn}", dataGridViewKsiegowania[1, IL_Row].Value.ToString());
                    // Decimal commas in the amounts become dots, so "1234,56" is written as
                    // "1234.56". Spaces and other characters stay as they are.
                    txt = txt.Replace("{kwota_ma}", dataGridViewKsiegowania[5, IL_Row].Value.ToString().Replace(",", "."));
                    txt = txt.Replace("{kwota_wn}", dataGridViewKsiegowania[2, IL_Row].Value.ToString().Replace(",", "."));
                    // For every line the foreign amounts are fixed at 0 and both currency fields
                    // at PLN.
                    txt = txt.Replace("{KWAL_ma}", "0");
                    txt = txt.Replace("{KWAL_wn}", "0");
                    txt = txt.Replace("{PLN_ma}", "PLN");
                    txt = txt.Replace("{PLN_wn}", "PLN");
                    listKGPozycje.Add(txt);

                }
                // If the dialog is cancelled, SelectedPath stays empty. Directory.GetFiles then
                // throws on the empty path, and the catch reports the error before any file is
                // written.
                var folderBrowserDialog1 = new FolderBrowserDialog();
                folderBrowserDialog1.ShowDialog();
                var filePaths = Directory.GetFiles(folderBrowserDialog1.SelectedPath);
                // The three files with content are written first. The six after them get the empty
                // listKGPuste.
                GenerukKsiegowania(folderBrowserDialog1.SelectedPath, "nag_dok.txt", listKGNaglowki);
                GenerukKsiegowania(folderBrowserDialog1.SelectedPath, "poz_dok.txt", listKGPozycje);
                GenerukKsiegowania(folderBrowserDialog1.SelectedPath, "kontrah.txt", listKGKontrah);
                // Cleared right before use, so the six files below get no lines even if something
                // was added to the shared list earlier.
                listKGPuste.Clear();
                GenerukKsiegowania(folderBrowserDialog1.SelectedPath, "vat.txt", listKGPuste);
                GenerukKsiegowania(folderBrowserDialog1.SelectedPath, "bt_klasyf.txt", listKGPuste);
                GenerukKsiegowania(folderBrowserDialog1.SelectedPath, "bt_klasyf_wielowym.txt", listKGPuste);
                GenerukKsiegowania(folderBrowserDialog1.SelectedPath, "majatek.txt", listKGPuste);
                GenerukKsiegowania(folderBrowserDialog1.SelectedPath, "mpk.txt", listKGPuste);
                GenerukKsiegowania(folderBrowserDialog1.SelectedPath, "prac.txt", listKGPuste);
            }
            catch
            {
                // Any exception thrown in the try block lands here. Files written before the
                // failure stay, and the later ones are not written.
                MessageBox.Show("Nieoczekiwany błąd podczas generowana dekretów", "UWAGA!!");
            }
            Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// Returns "date;rate" from the last table row whose date reads as lower than DataKursu. It
        /// returns "" when the currency is not in the header or when no row reaches the date.
        /// </summary>
        public string KursWalutyDnia(string DataKursu, bool DzienPoprzedni, string Waluta)
        {
            // Row 0 is the header and the data rows follow. The table must end with an empty line,
            // such as the empty string left after a trailing '\n', because that line stops the
            // loop below.
            string[] words = KursyWalut.Split('\n');
            // The rate column is the one the header row names with the currency ("1USD", "1CHF",
            // "100HUF"); a currency the header does not name has no rate.
            int IlKolumn = Array.FindIndex(words[0].Split(';'), k => k.TrimStart("0123456789".ToCharArray()) == Waluta);
            if (IlKolumn < 0) return "";

            // The loop runs until it meets an empty line. Without one, IL passes the end of words,
            // and the IndexOutOfRangeException is not caught in this method.
            for (int IL = 0; (words[IL].Length > 0); IL++)
            {
                string[] y3 = words[IL].Split(';');
                // The first two characters of the date column are dropped before the comparison.
                // Both dates go through GetDouble with 0 as its second argument and are compared
                // as numbers.
                y3[0] = y3[0].Remove(0, 2);
                double Liczba1 = GetDouble(DataKursu, 0);
                double Liczba2 = GetDouble(y3[0], 0);
                // The first row at or after the date ends the search, and the row before it is
                // returned. E.g. with trimmed row dates 5 and 8 and DataKursu 7, row 5 is passed
                // over, row 8 matches, and row 5's date and rate come back. If the first data row
                // already matches, the row before it is the header, and the header's cells are
                // returned.
                if (Liczba2 >= Liczba1 && IL > 0)
                {
                    string[] y4 = words[IL - 1].Split(';');
                    y4[0] = y4[0].Remove(0, 2);
                    return (y4[0] + ";" + y4[IlKolumn]);
                }
            }
            // Reached when every row before the empty line is earlier than DataKursu.
            return "";
        }
        /// <summary>
        /// Scans the line with a flag that flips at each '"'. Each ';' met while the flag is set is
        /// removed, and a space is inserted one position earlier. The length stays the same, so
        /// charArr, taken from the original line, still lines up with line. E.g. a quoted field
        /// "x;y" becomes " xy" and keeps its quotes.
        /// </summary>
        private string UsunSrednik(string line)
        {
            bool BBJukasz = false;
            char[] charArr = line.ToCharArray();
            for (int IL = 0; IL < line.Length; IL++)
            {
                if (charArr[IL] == '"')
                {
                    if (BBJukasz) { BBJukasz = false; }
                    else { BBJukasz = true; }
                }
                if ((charArr[IL] == ';') & BBJukasz == true)
                {
                    line = line.Remove(IL, 1);
                    line = line.Insert(IL - 1, " ");
                }
            }
            return line;
        }
        /// <summary>
        /// Counts the occurrences of C in line. The readers compare the ';' count with the ','
        /// count of a line to choose how to split it.
        /// </summary>
        private int IleZnakow(string line, char C)
        {
            int IL = 0;
            foreach (char C1 in line)
            {
                if (C1 == C) { IL++; }
            }
            return IL;
        }

        /// <summary>
        /// Reads a ';'-separated statement from listPlik into listWB. Lines up to and including the
        /// one containing "Data operac" are preamble. Each later line of at least 10 characters is
        /// a record, until column 1 no longer starts with "20".
        /// </summary>
        private void NestCSV()
        {

            try
            {
                if (listPlik.Count == 0) { return; }
                // BBJukasz is true while the preamble is read and turns false at the line
                // containing "Data operac". That line itself is still skipped by the continue.
                bool BBJukasz = true;
                string txtData = "";
                string txtKwota = "";
                string txtKwotaSplata = "";
                string txtOpis = "";
                string txtDlaKogo = "";
                string txtOdkogo = "";
                string txt4Opis = "";
                string txt5Opis = "";
                string txtNr = "";
                string txt6Opis = "";
                string txtSr = "";
                string txtWaluta = "";
                string txtLine = "";
                string txtKP = "";
                int il1 = 0;
                int il2 = 0;
                char Zn = ';';
                for (int IL = 0; IL < listPlik.Count; IL++)
                {
                    string line = listPlik[IL];
                    //czyścimy/odnajdujemy nr konta i walute
                    if (BBJukasz)
                    {
                        // Any preamble line containing "achun" has its spaces removed and is
                        // passed to NumericString.
                        if (line.IndexOf("achun") > -1)
                        {
                            string numer = listPlik[IL].Replace(" ", "");
                            NumericString(numer);
                        }
                        if (line.IndexOf("Data operac") != -1) { BBJukasz = false; }
                        continue;
                    }                  //nie badamy początkowej części pliku
                    // Short lines after the header, such as blank ones, are skipped without ending
                    // the loop.
                    if ((BBJukasz == false) && (line.Length < 10)) { continue; }

                    if (il2 > il1)
                    {
                        Zn = ';';
                        line = ZmienPrzecinek(line);
                    }
                    string[] words = line.Split(Zn);
                    // The transactions end at the first line whose column 1 is not a date starting
                    // "20", so the summary lines after them add no records.
                    if (words.Length < 2 || !words[1].Replace("\"", "").Trim().StartsWith("20")) { break; }
                    // words[0] needs at least 8 characters. Otherwise Substring throws, and the
                    // outer catch ends the whole conversion.
                    txtData = "20" + words[0].Substring(6, 2) + '-' + words[0].Substring(3, 2) + '-' + words[0].Substring(0, 2);
                    txtData = words[1];
                    // Column map for this layout: 1 date, 3 amount, 5 and 6 the two extra text
                    // fields, 7 description.
                    txtOpis = words[7];
                    txt4Opis = words[5];
                    txt5Opis = words[6];
                    txtKwotaSplata = "0.00";
                    txtKwota = words[3];
                    if (Zn == ',')
                    {
                        int ilosc = words.Length;
                        if (ilosc > 3)
                        {
                            txtKwota = words[ilosc - 4] + ',' + words[ilosc - 3];
                            if (words[ilosc - 3].Length == 1)
                            {
                                txtKwota = txtKwota + '0';
                            }
                        }
                    }
                    txt4Opis = txt4Opis.Replace("\"", "");
                    txtOpis = txtOpis.Replace("\"", "");
                    txt5Opis = txt5Opis.Replace("\"", "");
                    // A minus anywhere in the amount gives flag D. E.g. "-12,50" moves into
                    // txtKwotaSplata and txtKwota becomes "0,00". Any other amount keeps
                    // txtKwotaSplata at "0.00" and gets flag C.
                    if (txtKwota.IndexOf('-') != -1)
                    {
                        //mamy do czynienia z Wypłatą gotówki
                        txtKwotaSplata = txtKwota;
                        txtKwota = "0,00";
                        txtWaluta = "D";
                    }
                    else
                    {
                        txtWaluta = "C";
                    }
                    // Spaces are removed from the date, so "2019-03-15 " becomes "2019-03-15".
                    txtData = txtData.Replace(" ", "");
                    txt5Opis = TylkoCyfry(txt5Opis);
                    txt4Opis = txt4Opis.Replace(",", "");
                    txtWaluta = txtWaluta.Replace(",", "");
                    // txt5Opis shorter than 26 characters after TylkoCyfry is replaced by txtNr,
                    // and txt4Opis shorter than 4 by txtKP. This method never fills either of
                    // them, so both fields become empty.
                    if (txt5Opis.Length < 26) { txt5Opis = txtNr; }
                    if (txt4Opis.Length < 4) { txt4Opis = txtKP; }
                    // The record has twelve '!'-separated fields in the order shown. This reader
                    // puts txtLine, which stays empty, in the last one, and txtSr, txtDlaKogo,
                    // txtOdkogo and txtNr are empty as well.
                    txt6Opis = txtData + '!' + txtKwota + '!' + txtKwotaSplata + '!' + txt4Opis + '!' + txt5Opis
                                + '!' + txtOpis + '!' + txtWaluta + '!' + txtSr + '!' + txtDlaKogo + '!' + txtOdkogo + '!' + txtNr + '!' + txtLine;
                    listWB.Add(txt6Opis);
                    // The per-record fields are reset after each record, so the next line starts
                    // blank.
                    txtData = "";
                    txtWaluta = "";
                    txtKwota = "";
                    txtKwotaSplata = "";
                    txt5Opis = "";
                    txt4Opis = "";
                    txtSr = "";
                    txtOpis = "";
                    txt6Opis = "";
                }

            }
            catch
            {
                //wystąpił krytyczny błąd-wyświetlić komunikat o błędnym pliku lub nie wybranym pliku
                MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
            }


        }
        /// <summary>
        /// Reads a statement whose preamble ends at "Data operacji" and whose records are the
        /// following lines that start with "20". Rodzaj 0 takes the description from column 3
        /// alone, and any other value joins columns 2 and 3.
        /// </summary>
        private void czytajmBankI(int Rodzaj)
        {
            try
            {
                if (listPlik.Count == 0) { return; }
                bool BBJukasz = true;
                string txtData = "";
                string txtKwota = "";
                string txtKwotaSplata = "";
                string txtOpis = "";
                string txtDlaKogo = "";
                string txtOdkogo = "";
                string txt4Opis = "";
                string txt5Opis = "";
                string txtNr = "";
                string txt6Opis = "";
                string txtSr = "";
                string txtWaluta = "";
                string txtKodWaluty = "";
                string txtLine = "";
                string txtKP = "";
                int il1 = 0;
                int il2 = 0;
                char Zn = ';';
                for (int IL = 0; IL < listPlik.Count; IL++)
                {
                    string line = listPlik[IL];
                    //czyścimy/odnajdujemy nr konta i walute
                    if (BBJukasz)
                    {
                        // In the preamble, the line after one containing "umer rachunku" goes
                        // through TylkoCyfry into textBoxRachunekFirmy. If the match is on the
                        // last line, listPlik[IL + 1] throws and the outer catch stops the
                        // conversion.
                        if (line.IndexOf("umer rachunku") > -1)
                        {
                            string numer = listPlik[IL + 1].Replace(" ", "");
                            textBoxRachunekFirmy.Text = TylkoCyfry(numer);
                        }
                        if (line.IndexOf("Data operacji") != -1) { BBJukasz = false; }
                        continue;
                    }
                    //nie badamy początkowej części pliku
                    if ((BBJukasz == false) && (line.Length < 10)) { continue; }

                    //sprawdźmy czy mamy numer wyciągu konta


                    if (line.IndexOf("Numer rachunku") != -1)
                    {
                        txtNr = listPlik[IL + 1];
                        txtNr = TylkoCyfry(txtNr);
                    }
                    if (line.IndexOf("Waluta") != -1)
                    {
                        txtKodWaluty = listPlik[IL + 1].Substring(0, 3);
                    }
                    if (line.IndexOf("Klient;") != -1)
                    {
                        txtKP = listPlik[IL + 1];
                        txtKP = txtKP.Replace(";", " ");
                    }
                    // Quotes are removed before the first two characters are taken, so a line that
                    // starts with a quoted year counts as a date line.
                    if (line.Length > 2)
                        txtLine = line.Replace("\"", "").Substring(0, 2);
                    else
                        txtLine = "";
                    bool BBdata = txtLine.Equals("20");
                    //Przerwiemy jak nie mamy mikrowycinka
                    if (BBdata == false)
                    {
                        if (BBJukasz == false) { break; }
                    }
                    if (BBdata == false)
                    { continue; }
                    // The delimiter counts are taken from the first data line only and kept for
                    // the rest. If that line has neither ';' nor ',', both counts stay 0 and the
                    // counting repeats on the next line.
                    if ((il2 + il1) == 0)
                    {
                        il1 = IleZnakow(line, ';');
                        il2 = IleZnakow(line, ',');
                    }
                    // A line with more commas than semicolons goes through UsunPrzecinek before it
                    // is split.
                    if (il2 > il1)
                    {
                        Zn = ',';
                        line = UsunPrzecinek(line);
                    }
                    else
                    {
                        Zn = ';';
                    }
                    int pl2 = 0;
                    // A line containing "Rozli" is read with shifted columns: 8 and 10 for the two
                    // text fields and 11 for the amount, where those columns exist.
                    if (line.IndexOf("Rozli") > -1) { pl2 = 1; }
                    Zn = ';';
                    // Column map for the ';' split: 1 date, 2 and 3 description, 4 text split at
                    // the KodPocztowy position, 5 or 6 the 26-character field, 6 amount.
                    string[] words = line.Split(Zn);
                    txtData = words[1];
                    // txtOpis is empty at the start of each record, so this line sets it. A
                    // description under 3 characters falls back to column 2. When column 2
                    // contains "KART" or "ELIXI" in any letter case, the description is always
                    // columns 2 and 3 joined by a space.
                    if (Rodzaj == 0) { txtOpis = txtOpis + words[3]; } else { txtOpis = txtOpis + words[2] + ' ' + words[3]; }
                    if (txtOpis.Length < 3) { txtOpis = words[2]; }
                    if ((words[2].ToUpper().IndexOf("KART") != -1)) { txtOpis = words[2] + ' ' + words[3]; }
                    if ((words[2].ToUpper().IndexOf("ELIXI") != -1)) { txtOpis = words[2] + ' ' + words[3]; }

                    txt4Opis = words[4];
                    // A positive position from KodPocztowy splits txt4Opis: the tail from that
                    // position goes to txtSr, and the head stays in txt4Opis. Ulica then gives a
                    // position in the head, and that tail is added to txtSr after a space. E.g.
                    // with "ABCDEFGH", 5 and 3, txtSr ends as "FGH DE" and txt4Opis as "ABC". A
                    // result of 0 or less leaves txt4Opis whole.
                    int txtKPNr = KodPocztowy(txt4Opis);
                    if (txtKPNr > 0)
                    {
                        txtSr = txt4Opis.Substring(txtKPNr, txt4Opis.Length - txtKPNr);
                        txt4Opis = txt4Opis.Substring(0, txtKPNr);
                        txtKPNr = Ulica(txt4Opis);
                        if (txtKPNr > 0)
                        {
                            txtSr = txtSr + ' ' + txt4Opis.Substring(txtKPNr, txt4Opis.Length - txtKPNr);
                            txt4Opis = txt4Opis.Substring(0, txtKPNr);
                        }
                    }
                    txt5Opis = words[5];
                    // Column 5 is replaced by column 6 when it has fewer than 26 characters.
                    if (txt5Opis.Length < 26) { txt5Opis = words[6]; }
                    if (txt5Opis.Length != 26)
                    {
                        // The inner try swallows the index error of a "Rozli" line with too few
                        // columns. Such a line keeps whatever was assigned before the failing
                        // index.
                        try
                        {
                            if (pl2 == 1)
                            {
                                txt4Opis = words[8];
                                txt5Opis = words[10];
                            }
                        }
                        catch
                        {
                        }
                    }
                    //sprawdźmy czy mamy wpłatę gotówki lub wypłatę
                    txtKwotaSplata = "0.00";
                    // The amount comes from column 6 with spaces and quotes removed. A line of
                    // exactly 10 columns uses column 7 as it stands, and a "Rozli" line with more
                    // than 10 columns uses column 11.
                    txtKwota = words[6].Replace(" ", "").Replace("\"", "");
                    if (words.Length == 10) { txtKwota = words[7]; }
                    if (pl2 == 1 && words.Length > 10) { txtKwota = words[11]; }
                    if (Zn == ',')
                    {
                        int ilosc = words.Length;
                        if (ilosc > 3)
                        {
                            txtKwota = words[ilosc - 4] + ',' + words[ilosc - 3];
                            if (words[ilosc - 3].Length == 1)
                            {
                                txtKwota = txtKwota + '0';
                            }
                        }
                    }
                    txt4Opis = txt4Opis.Replace("\"", "");
                    txtOpis = txtOpis.Replace("\"", "");
                    txt5Opis = txt5Opis.Replace("\"", "");
                    if (txtKwota.IndexOf('-') != -1)
                    {
                        //mamy do czynienia z Wypłatą gotówki
                        txtKwotaSplata = txtKwota;
                        txtKwota = "0,00";
                        txtWaluta = "D";
                    }
                    else
                    {
                        txtWaluta = "C";
                    }
                    // Only dates in dd.mm.yyyy form with a "20" year are turned into yyyy-mm-dd,
                    // e.g. "15.03.2019" becomes "2019-03-15". Other dates pass through unchanged.
                    if (txtData.IndexOf(".20") == 5 || txtData.IndexOf("-20") == 5)
                    {
                        txtData = txtData.Substring(6, 4) + '-'
                                  + txtData.Substring(3, 2) + '-'
                                  + txtData.Substring(0, 2);
                    }
                    txtData = txtData.Replace(" ", "");

                    txt5Opis = TylkoCyfry(txt5Opis);
                    txt4Opis = txt4Opis.Replace(",", "");
                    txtWaluta = txtWaluta.Replace(",", "");

                    // txtNr and txtKP come from the lookups above and stay set across records, so
                    // a short field falls back to the last values found.
                    if (txt5Opis.Length < 26) { txt5Opis = txtNr; }
                    if (txt4Opis.Length < 4) { txt4Opis = txtKP; }


                    // The last field is the currency code from the "Waluta" lookup, which stays
                    // empty until one is found.
                    txt6Opis = txtData + '!' + txtKwota + '!' + txtKwotaSplata + '!' + txt4Opis + '!' + txt5Opis
                                + '!' + txtOpis + '!' + txtWaluta + '!' + txtSr + '!' + txtDlaKogo + '!' + txtOdkogo + '!' + txtNr + '!' + txtKodWaluty;
                    listWB.Add(txt6Opis);
                    // Only the per-record fields are reset. txtNr, txtKP and txtKodWaluty carry
                    // over to the following records.
                    txtData = "";
                    txtWaluta = "";
                    txtKwota = "";
                    txtKwotaSplata = "";
                    txt5Opis = "";
                    txt4Opis = "";
                    txtSr = "";
                    txtOpis = "";
                    txt6Opis = "";


                }
            }
            catch
            {
                //wystąpił krytyczny błąd-wyświetlić komunikat o błędnym pliku lub nie wybranym pliku
                MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
            }


        }
        /// <summary>
        /// Reads a statement whose account number follows a "#dla rachunk" line and whose records
        /// start after "Data operacji". A failure inside one record shows that record's 1-based
        /// line number and still adds what was read. A failure outside it stops the conversion.
        /// </summary>
        private void czytajmBankUniwersalny()
        {
            try
            {
                if (listPlik.Count == 0) { return; }
                bool BBJukasz = true;
                string txtData = "";
                string txtKwota = "";
                string txtKwotaSplata = "";
                string txtOpis = "";
                string txtDlaKogo = "";
                string txtOdkogo = "";
                string txt4Opis = "";
                string txt5Opis = "";
                string txtNr = "";
                string txt6Opis = "";
                string txtSr = "";
                string txtWaluta = "";
                string txtKodWaluty = "";
                string txtLine = "";
                string txtKP = "";
                int il1 = 0;
                int il2 = 0;
                char Zn = ';';
                for (int IL = 0; IL < listPlik.Count; IL++)
                {
                    string line = listPlik[IL];
                    //czyścimy/odnajdujemy nr konta i walute

                    if (BBJukasz)
                    {
                        if (line.IndexOf("#dla rachunk") > -1)
                        {
                            // If the match is on the last line, this index throws and the outer
                            // catch stops the conversion.
                            string numer = listPlik[IL + 1];

                            textBoxRachunekFirmy.Text = TylkoCyfry(numer);
                        }
                        if (line.IndexOf("Data operacji") != -1) { BBJukasz = false; }
                        continue;
                    }
                    //nie badamy początkowej części pliku
                    if ((BBJukasz == false) && (line.Length < 10)) { continue; }


                    // Counted on the first line past the preamble. A line with more commas than
                    // semicolons is passed through ZmienPrzecinek and then split on ';'.
                    if ((il2 + il1) == 0)
                    {
                        il1 = IleZnakow(line, ';');
                        il2 = IleZnakow(line, ',');
                    }
                    if (il2 > il1)
                    {
                        Zn = ';';
                        line = ZmienPrzecinek(line);
                    }

                    // Records are lines that start with "20" once quotes are removed, and the
                    // first other line ends the loop.
                    if (line.Length > 2)
                        txtLine = line.Replace("\"", "").Substring(0, 2);
                    else
                        txtLine = "";
                    bool BBdata = txtLine.Equals("20");
                    //Przerwiemy jak nie mamy mikrowycinka
                    if (BBdata == false)
                    {
                        if (BBJukasz == false) { break; }
                    }
                    if (BBdata == false)
                    { continue; }
                    if ((il2 + il1) == 0)
                    {
                        il1 = IleZnakow(line, ';');
                        il2 = IleZnakow(line, ',');
                    }
                    if (il2 > il1)
                    {
                        Zn = ';';
                    }
                    try
                    {
                        // The inner try covers one record. An error shows a message with the
                        // 1-based line number, and the record is still added below with the fields
                        // set before the error.
                        string[] words = line.Split(Zn);
                        int pl1 = 0;
                        // Quotes are removed and slashes become dashes, e.g. "2019/03/15" becomes
                        // "2019-03-15".
                        txtData = words[0].Replace("\"", "").Replace("/", "-");
                        try
                        {
                            // Column 1 is split on commas. When column 1 is shorter than 36
                            // characters and column 2 is longer than 36, column 2 is split
                            // instead. The first part becomes txt4Opis.
                            string[] words2 = words[1].Split(',');
                            if (words[1].Length < 36)
                            {
                                if (words[2].Length > 36)
                                {
                                    words2 = words[2].Split(',');
                                }
                            }
                            txt4Opis = words2[0];
                            if (words2.Length > 1)
                            {
                                // When there is more than one part and the last one is longer than
                                // 30 characters, its last 30 characters go through TylkoCyfry into
                                // txt5Opis. E.g. a 40-character part yields its characters 10 to
                                // 39.
                                if (words2[words2.Length - 1].Length > 30)
                                {
                                    txt5Opis = TylkoCyfry(words2[words2.Length - 1].Substring(words2[words2.Length - 1].Length - 30));
                                }
                            }
                            // If nothing was found, the last part of column 2 is tried the same
                            // way, but only when column 2 is longer than 36 characters. Otherwise
                            // the parts already split are checked again.
                            if (txt5Opis.Length == 0)
                            {
                                if (words[2].Length > 36)
                                {
                                    words2 = words[2].Split(',');
                                }
                                if (words2.Length != 0)
                                {
                                    if (words2[words2.Length - 1].Length > 30)
                                    {
                                        txt5Opis = TylkoCyfry(words2[words2.Length - 1].Substring(words2[words2.Length - 1].Length - 30));
                                    }
                                }
                            }
                            // The description is the second part, or the only part when there is
                            // one. It is cut at the first double space and trimmed at the start,
                            // so "ABC  DEF" gives "ABC", and a value that starts with two spaces
                            // gives an empty description.
                            if (words2.Length > 1)
                            {
                                txtOpis = words2[1].Replace("\"", "");
                            }
                            else
                            {
                                txtOpis = words2[0].Replace("\"", "");
                            }
                            pl1 = txtOpis.IndexOf("  ");
                            if (pl1 > -1) { txtOpis = txtOpis.Substring(0, pl1).TrimStart(); ; }
                            // The C flag is set only when the parsing above finishes. After a
                            // silent failure there, the flag stays empty unless the amount below
                            // is negative.
                            txtWaluta = "C";
                        }
                        catch
                        {
                        }
                        //sprawdźmy czy mamy wpłatę gotówki lub wypłatę
                        txtKwotaSplata = "0.00";
                        // The amount is column 4 with "PLN", quotes and spaces removed. When
                        // GetDouble reads it as 0, column 5 is taken instead.
                        txtKwota = words[4].Replace("PLN", "").Replace("\"", "").Replace(" ", "");
                        if (GetDouble(txtKwota, 0) == 0)
                        {
                            txtKwota = words[5].Replace("PLN", "").Replace("\"", "").Replace(" ", "");
                        }
                        // A minus moves the amount into txtKwotaSplata and sets flag D. "EUR" is
                        // stripped only after this test.
                        if (txtKwota.IndexOf("-") > -1)
                        {
                            txtWaluta = "D";
                            txtKwotaSplata = txtKwota;
                            txtKwota = "0,00";
                        }
                        txtKwotaSplata = txtKwotaSplata.Replace("EUR", "");
                        txtKwota = txtKwota.Replace("EUR", "");
                        txt4Opis = txt4Opis.Replace("\"", "");
                        txtOpis = txtOpis.Replace("\"", "");
                        txt5Opis = txt5Opis.Replace("\"", "");

                        // txtNr and txtKP are never filled in this method, so both fallbacks give
                        // empty fields.
                        if (txt5Opis.Length < 26) { txt5Opis = txtNr; }
                        if (txt4Opis.Length < 4) { txt4Opis = txtKP; }
                    }
                    catch
                    {
                        MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.Nr " + (IL+1).ToString(), "Błąd");
                    }
                    // txtKodWaluty is never filled here, so the last field is always empty for
                    // this layout.
                    txt6Opis = txtData + '!' + txtKwota + '!' + txtKwotaSplata + '!' + txt4Opis
                                + '!' + txt5Opis + '!' + txtOpis + '!' + txtWaluta + '!' + txtSr
                                + '!' + txtDlaKogo + '!' + txtOdkogo + '!' + txtNr + '!' + txtKodWaluty;
                    listWB.Add(txt6Opis);
                    txtData = "";
                    txtWaluta = "";
                    txtKwota = "";
                    txtKwotaSplata = "";
                    txt5Opis = "";
                    txt4Opis = "";
                    txtSr = "";
                    txtOpis = "";
                    txt6Opis = "";


                }
            }
            catch
            {
                //wystąpił krytyczny błąd-wyświetlić komunikat o błędnym pliku lub nie wybranym pliku
                MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
            }


        }
        /// <summary>
        /// Reads lines of at least 20 characters after the "Data operacji" header, up to a line
        /// containing "Saldo ko". The currency code is taken from the line after the first line
        /// containing "Waluta", wherever that line stands in the file.
        /// </summary>
        private void czytajmBankII()
        {
            try
            {
                if (listPlik.Count == 0) { return; }
                bool BBJukasz = true;
                string txtData = "";
                string txtKwota = "";
                string txtKwotaSplata = "";
                string txtOpis = "";
                string txtDlaKogo = "";
                string txtOdkogo = "";
                string txt4Opis = "";
                string txt5Opis = "";
                string txtNr = "";
                string txt6Opis = "";
                string txtSr = "";
                string txtWaluta = "";
                string txtKodWaluty = "";
                string txtKP = "";
                int il1 = 0;
                int il2 = 0;
                char Zn = ';';
                for (int IL = 0; IL < listPlik.Count; IL++)
                {
                    string line = listPlik[IL];
                    //Odczyt waluty z końca pliku
                    if (txtKodWaluty.Length == 0)
                    {
                        // This lookup runs before the length test, so it also finds short lines,
                        // and it stops once a code is set. The line after the match needs at least
                        // three characters, or the Substring throws.
                        if (line.IndexOf("Waluta") > -1)
                        {
                            txtKodWaluty = listPlik[IL + 1].Substring(0, 3);
                        }
                    }
                    // The "Data operacji" line must itself be at least 20 characters long.
                    // Otherwise it is skipped here, the preamble never ends, and no record is
                    // read.
                    if (line.Length < 20) { continue; }
                    //czyścimy/odnajdujemy nr konta i walute
                    if (BBJukasz)
                    {
                        if (line.IndexOf("Data operacji") != -1) { BBJukasz = false; }
                        continue;
                    }
                    //nie badamy początkowej części pliku
                    if ((BBJukasz == false) && (line.Length < 10)) { continue; }
                    //Przerwiemy gdy znajdziem informacje o Opłatach,odestkach i kaucji
                    int IL1 = line.IndexOf("Saldo ko");
                    if (IL1 > -1) { break; }
                    // The first data line decides the handling. With more ';' than ',', each line
                    // goes through UsunSrednik. Otherwise, a tie included, Zn becomes ',' and
                    // lines go through UsunPrzecinek. The split below uses ';' in both cases.
                    if ((il2 + il1) == 0)
                    {
                        il1 = IleZnakow(line, ';');
                        il2 = IleZnakow(line, ',');
                    }
                    if (il1 > il2)
                    {
                        line = UsunSrednik(line);
                    }
                    else
                    {
                        Zn = ',';
                        line = UsunPrzecinek(line);
                    }
                    // A leading quote is dropped, so column 0 does not start with one. Lines here
                    // are at least 20 characters long, so Substring(0, 1) always finds a
                    // character.
                    if (line.Substring(0, 1) == "\"")
                    { line = line.Remove(0, 1); }
                    string[] words = line.Split(';');
                    // Column map: 1 date, 2 and 3 description, 4 text split by KodPocztowy and
                    // Ulica, 5 second text field, 6 amount.
                    string Kwota = words[6].Replace(" ", "").Replace("\"", "");
                    txtData = words[1];
                    txtOpis = txtOpis + words[3];
                    if (txtOpis.Length < 3) { txtOpis = words[2]; }
                    if ((words[2].ToUpper().IndexOf("KART") != -1)) { txtOpis = words[2] + ' ' + words[3]; }
                    if ((words[2].ToUpper().IndexOf("ELIXI") != -1)) { txtOpis = words[2] + ' ' + words[3]; }
                    txt4Opis = words[4];
                    int txtKPNr = KodPocztowy(txt4Opis);
                    if (txtKPNr > 0)
                    {
                        txtSr = txt4Opis.Substring(txtKPNr, txt4Opis.Length - txtKPNr);
                        txt4Opis = txt4Opis.Substring(0, txtKPNr);
                        txtKPNr = Ulica(txt4Opis);
                        if (txtKPNr > 0)
                        {
                            txtSr = txtSr + " " + txt4Opis.Substring(txtKPNr, txt4Opis.Length - txtKPNr);
                            txt4Opis = txt4Opis.Substring(0, txtKPNr);
                        }
                    }
                    txt5Opis = words[5];
                    //sprawdźmy czy mamy wpłatę gotówki lub wypłatę
                    txtKwotaSplata = "0,00";
                    txtKwota = Kwota;
                    // With Zn set to ',', the amount is rebuilt from the fourth and third columns
                    // from the end, and a one-digit second part gets a trailing 0. E.g. 10 columns
                    // holding "12" and "5" in columns 6 and 7 give "12,50".
                    if (Zn == ',')
                    {
                        int ilosc = words.Length;
                        if (ilosc > 3)
                        {
                            txtKwota = words[ilosc - 4] + ',' + words[ilosc - 3];
                            if (words[ilosc - 3].Length == 1)
                            {
                                txtKwota = txtKwota + '0';
                            }
                        }
                    }
                    txt4Opis = txt4Opis.Replace("\"", "");
                    txtOpis = txtOpis.Replace("\"", "");
                    // Runs of spaces shrink in steps from five down to two. E.g. seven spaces
                    // become three after the first Replace and one after the third.
                    txtOpis = txtOpis.Replace("     ", " ");
                    txtOpis = txtOpis.Replace("    ", " ");
                    txtOpis = txtOpis.Replace("   ", " ");
                    txtOpis = txtOpis.Replace("  ", " ");
                    txt5Opis = txt5Opis.Replace("\"", "");
                    if (txtKwota.IndexOf('-') != -1)
                    {
                        //mamy do czynienia z Wypłatą gotówki

                        txtKwotaSplata = txtKwota;
                        txtKwota = "0,00";
                        txtWaluta = "D";
                    }
                    else
                    {
                        txtWaluta = "C";
                    }
                    // Amounts without a comma get ",00" appended, so "150" becomes "150,00" and
                    // "-20" becomes "-20,00".
                    if (txtKwotaSplata.IndexOf(",") == -1) { txtKwotaSplata = txtKwotaSplata + ",00"; }
                    if (txtKwota.IndexOf(",") == -1) { txtKwota = txtKwota + ",00"; }
                    if (txtData.IndexOf(".20") == 5 || txtData.IndexOf("-20") == 5)
                    {
                        txtData = txtData.Substring(6, 4) + '-'
                                  + txtData.Substring(3, 2) + '-'
                                  + txtData.Substring(0, 2);
                    }
                    txtData = txtData.Replace(" ", "");

                    txt5Opis = TylkoCyfry(txt5Opis);
                    txt4Opis = txt4Opis.Replace(",", "");
                    txtWaluta = txtWaluta.Replace(",", "");

                    if (txt5Opis.Length < 26) { txt5Opis = txtNr; }
                    if (txt4Opis.Length < 4) { txt4Opis = txtKP; }
                    // An empty description gets a fixed text when the raw line from listPlik,
                    // before any quote or semicolon handling, contains "PROWIZ".
                    if (txtOpis.Length == 0)
                    {
                        if (listPlik[IL].IndexOf("PROWIZ") > -1)
                        {
                            txtOpis = "PROWIZJA-PRZELEW SEPA";
                        }
                    }
                    txt6Opis = txtData + '!' + txtKwota + '!' + txtKwotaSplata + '!' + txt4Opis + '!' + txt5Opis
                                + '!' + txtOpis + '!' + txtWaluta + '!' + txtSr + '!' + txtDlaKogo + '!' + txtOdkogo + '!' + txtNr + '!' + txtKodWaluty;
                    listWB.Add(txt6Opis);
                    txtData = "";
                    txtWaluta = "";
                    txtKwota = "";
                    txtKwotaSplata = "";
                    txt5Opis = "";
                    txt4Opis = "";
                    txtSr = "";
                    txtOpis = "";
                    txt6Opis = "";


                }
            }
            catch
            {
                //wystąpił krytyczny błąd-wyświetlić komunikat o błędnym pliku lub nie wybranym pliku
                MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
            }


        }
        /// <summary>
        /// Has no preamble. Every line of at least 20 characters before one containing "Saldo ko"
        /// is a record, split on the delimiter chosen from the first such line, with the amounts
        /// given in hundredths.
        /// </summary>
        private void czytajmBankIII()
        {
            try
            {
                if (listPlik.Count == 0) { return; }
                string data = "";
                string txtKwota = "";
                string txtKwotaSplata = "";
                string txtOpis = "";
                string txtDlaKogo = "";
                string txtOdkogo = "";
                string txt4Opis = "";
                string txt5Opis = "";
                string txtNr = "";
                string txt6Opis = "";
                string txtSr = "";
                string txtWaluta = "";
                string txtLine = "";

                int il1 = 0;
                int il2 = 0;
                char Zn = ';';
                for (int IL = 0; IL < listPlik.Count; IL++)
                {
                    string line = listPlik[IL];

                    if (line.Length < 20) { continue; }
                    //Przerwiemy gdy znajdziem informacje o Opłatach,odestkach i kaucji
                    int IL1 = line.IndexOf("Saldo ko");
                    if (IL1 > -1) { break; }
                    if ((il2 + il1) == 0)
                    {
                        il1 = IleZnakow(line, ';');
                        il2 = IleZnakow(line, ',');
                    }
                    // More ';' than ',' means UsunSrednik and a ';' split. Otherwise the line goes
                    // through UsunPrzecinek and is split on ','. Here the split uses Zn, so the
                    // choice changes the columns.
                    if (il1 > il2)
                    {
                        line = UsunSrednik(line);
                    }
                    else
                    {
                        Zn = ',';
                        line = UsunPrzecinek(line);
                    }
                    if (line.Substring(0, 1) == "\"")
                    { line = line.Remove(0, 1); }
                    string[] words2 = line.Split(Zn);
                    // Column 5 holds the amount in hundredths. GetDouble's value is multiplied by
                    // 0.01 and passed to DoubleToString with 2 and ",", so 12345 becomes the value
                    // 123.45.
                    string Kwota = words2[5].Replace(" ", "").Replace("\"", "");
                    txtKwotaSplata = "0,00";
                    txtKwota = DoubleToString(GetDouble(Kwota, 0) * 0.01, 2, ",");
                    data = words2[0];
                    data = words2[0];
                    // A positive amount gets flag C and its description from column 2. Zero or a
                    // negative amount gets flag D, its description from column 4, column 2 in
                    // txt4Opis, and the amount, sign included, in txtKwotaSplata.
                    if (GetDouble(Kwota, 0) > 0)
                    {
                        txtOpis = words2[2].Replace(" ", "").Replace("'", "");
                        txt4Opis = "";
                        txtWaluta = "C";
                    }
                    else
                    {
                        txtOpis = words2[4].Replace(" ", "").Replace("'", "");
                        txt4Opis = words2[2];
                        txtWaluta = "D";
                        txtKwotaSplata = DoubleToString(GetDouble(Kwota, 0) * 0.01, 2, ",");
                        txtKwota = "0,00";
                    }
                    // Column 3 is split at the KodPocztowy position: the head stays in txtSr, and
                    // the tail, plus the tail after the Ulica position, goes to txt5Opis. This is
                    // the reverse of the other readers.
                    txtSr = words2[3];
                    int txtKPNr = KodPocztowy(txtSr);
                    if (txtKPNr > 0)
                    {
                        txt5Opis = txtSr.Substring(txtKPNr, txtSr.Length - txtKPNr);
                        txtSr = txtSr.Substring(0, txtKPNr);
                        txtKPNr = Ulica(txtSr);
                        if (txtKPNr > 0)
                        {
                            txt5Opis = txt5Opis + " " + txtSr.Substring(txtKPNr, txtSr.Length - txtKPNr);
                            txtSr = txtSr.Substring(0, txtKPNr);
                        }
                    }
                    // The currency field is always "PLN" in this layout.
                    txtLine = "PLN";
                    txtSr = txtSr.Replace("\"", "");
                    txt4Opis = txt4Opis.Replace("\"", "");
                    txtOpis = txtOpis.Replace("\"", "");
                    txtOpis = TylkoCyfry(txtOpis);
                    txtSr = txtSr.Replace(",", "");
                    txtWaluta = txtWaluta.Replace(",", "");


                    // The field order differs from the other readers: txtSr is fourth, txtOpis
                    // fifth, txt4Opis sixth and txt5Opis eighth.
                    txt6Opis = data + '!' + txtKwota + '!' + txtKwotaSplata + '!' + txtSr + '!' + txtOpis
                                + '!' + txt4Opis + '!' + txtWaluta + '!' + txt5Opis + '!' + txtDlaKogo + '!' + txtOdkogo + '!' + txtNr + '!' + txtLine;
                    listWB.Add(txt6Opis);
                    data = "";
                    txtWaluta = "";
                    txtKwota = "";
                    txtKwotaSplata = "";
                    txtOpis = "";
                    txtSr = "";
                    txt5Opis = "";
                    txt4Opis = "";
                    txt6Opis = "";


                }
            }
            catch
            {
                //wystąpił krytyczny błąd-wyświetlić komunikat o błędnym pliku lub nie wybranym pliku
                MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
            }


        }
        /// <summary>
        /// Reads '|'-separated lines of at least 20 characters, with no header and no end marker.
        /// Column 1 is the date, 3 the amount, 4 the last record field and 5 a ';'-separated detail
        /// text.
        /// </summary>
        private void czytajmBankIIIDAT()
        {
            try
            {
                if (listPlik.Count == 0) { return; }
                string data = "";
                string txtKwota = "";
                string txtKwotaSplata = "";
                string txtOpis = "";
                string txtDlaKogo = "";
                string txtOdkogo = "";
                string txt4Opis = "";
                string txt5Opis = "";
                string txtNr = "";
                string txt6Opis = "";
                string txtSr = "";
                string txtWaluta = "";
                string txtLine = "";

                for (int IL = 0; IL < listPlik.Count; IL++)
                {
                    string line = listPlik[IL];

                    if (line.Length < 20) { continue; }


                    string[] words2 = line.Split('|');
                    // Column 1 is read as day, month and four-digit year at fixed positions and
                    // rewritten as yyyy-mm-dd, e.g. "15.03.2019" gives "2019-03-15". A value
                    // shorter than 10 characters throws, and the outer catch stops the conversion.
                    data = words2[1].Substring(6, 4) + '-'
                              + words2[1].Substring(3, 2) + '-'
                              + words2[1].Substring(0, 2);
                    txtKwotaSplata = "0,00";
                    txtKwota = "0,00";
                    // As in the CSV readers, a minus sign gives flag D and fills the second
                    // amount field.
                    if (words2[3].IndexOf('-') > -1)
                    {
                        txtKwotaSplata = words2[3];
                        txtWaluta = "D";
                    }
                    else
                    {
                        txtWaluta = "C";
                        txtKwota = words2[3];
                    }
                    // Column 4 is stored unchanged as the last field of the record.
                    txtLine = words2[4];
                    // With more than three parts, part 3 without " tyt: " is the description, part
                    // 2 is the text split by KodPocztowy and Ulica, and part 1 is the other field.
                    // With three or fewer parts, part 0 alone is the description.
                    string[] words3 = words2[5].Split(';');
                    if (words3.Length > 3)
                    {
                        txtOpis = txtOpis + words3[3].Replace(" tyt: ", "");
                        txt5Opis = words3[2];
                        txt4Opis = words3[1];
                        int txtKPNr = KodPocztowy(txt5Opis);
                        if (txtKPNr > 0)
                        {
                            txtSr = txt5Opis.Substring(txtKPNr, txt5Opis.Length - txtKPNr);
                            txt5Opis = txt5Opis.Substring(0, txtKPNr);
                            txtKPNr = Ulica(txt5Opis);
                            if (txtKPNr > 0)
                            {
                                txtSr = txtSr + " " + txt5Opis.Substring(txtKPNr, txt5Opis.Length - txtKPNr);
                                txt5Opis = txt5Opis.Substring(0, txtKPNr);
                            }
                        }
                        txt4Opis = words2[5];

                    }
                    else
                    {
                        txtOpis = words3[0];
                    }
                    // Leading spaces are trimmed and the first word is dropped, so "A B C" becomes
                    // "B C". A description with no space is kept whole.
                    txtOpis = txtOpis.TrimStart();
                    int PL3 = txtOpis.IndexOf(" ");
                    if (PL3 > -1)
                    {
                        txtOpis = txtOpis.Remove(0, PL3 + 1);
                    }
                    txt5Opis = txt5Opis.Replace("\"", "");
                    txtOpis = txtOpis.Replace("\"", "");

                    txt4Opis = txt4Opis.Replace("\"", "");
                    // A value over 29 characters keeps only its second ';'-separated part. Such a
                    // value without a ';' makes the [1] index throw, and the outer catch stops the
                    // conversion.
                    if (txt4Opis.Length > 29)
                    {
                        txt4Opis = txt4Opis.Split(';')[1];
                    }
                    txt4Opis = TylkoCyfry(txt4Opis);
                    txt5Opis = txt5Opis.Replace(",", "");


                    // Order: date, first amount, second amount, txt5Opis fourth and txt4Opis
                    // fifth, description, flag, txtSr, three empty fields, and the column 4 value
                    // last.
                    txt6Opis = data + '!' + txtKwota + '!' + txtKwotaSplata + '!' + txt5Opis + '!' + txt4Opis
                                + '!' + txtOpis + '!' + txtWaluta + '!' + txtSr + '!' + txtDlaKogo + '!' + txtOdkogo + '!' + txtNr + '!' + txtLine;
                    listWB.Add(txt6Opis);
                    data = "";
                    txtWaluta = "";
                    txtKwota = "";
                    txtKwotaSplata = "";
                    txtOpis = "";
                    txt4Opis = "";
                    txtSr = "";
                    txt5Opis = "";
                    txt6Opis = "";


                }
            }
            catch
            {
                //wystąpił krytyczny błąd-wyświetlić komunikat o błędnym pliku lub nie wybranym pliku
                MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
            }


        }

        /// <summary>
        /// Reads records after the "Data operacji" header, each starting with "20", until the first
        /// line that does not. The delimiter is chosen from the first record.
        /// </summary>
        private void czytajmBankIV()
        {
            try
            {
                if (listPlik.Count == 0) { return; }
                bool BBJukasz = true;
                string txtData = "";
                string txtKwota = "";
                string txtKwotaSplata = "";
                string txtOpis = "";
                string txtDlaKogo = "";
                string txtOdkogo = "";
                string txt4Opis = "";
                string txt5Opis = "";
                string txtNr = "";
                string txt6Opis = "";
                string txtSr = "";
                string txtWaluta = "";
                string txtKodWaluty = "";
                string txtLine = "";
                string txtKP = "";
                int il1 = 0;
                int il2 = 0;
                char Zn = ';';
                for (int IL = 0; IL < listPlik.Count; IL++)
                {
                    string line = listPlik[IL];
                    //czyścimy/odnajdujemy nr konta i walute
                    if (BBJukasz)
                    {
                        if (line.IndexOf("Data operacji") != -1) { BBJukasz = false; }
                        continue;
                    }
                    //nie badamy początkowej części pliku
                    if ((BBJukasz == false) && (line.Length < 10)) { continue; }

                    if (line.Length > 2)
                        txtLine = line.Replace("\"", "").Substring(0, 2);
                    else
                        txtLine = "";
                    bool BBdata = txtLine.Equals("20");
                    //Przerwiemy jak nie mamy mikrowycinka
                    if (BBdata == false)
                    {
                        if (BBJukasz == false) { break; }
                    }
                    if (BBdata == false)
                    { continue; }
                    if ((il2 + il1) == 0)
                    {
                        il1 = IleZnakow(line, ';');
                        il2 = IleZnakow(line, ',');
                    }
                    // With more ';' than ',' on the first record, lines go through UsunSrednik and
                    // are split on ';'. Otherwise, ties included, lines go through UsunPrzecinek
                    // and are split on ','.
                    if (il1 > il2)
                    {
                        line = UsunSrednik(line);
                    }
                    else
                    {
                        Zn = ',';
                        line = UsunPrzecinek(line);
                    }
                    // Column map: 0 date, 1 description, 4 text split by KodPocztowy and Ulica, 5
                    // second text field, 6 amount.
                    string[] words = line.Split(Zn);
                    txtData = words[0];

                    txtData = words[0];
                    txtOpis = words[1];

                    txt4Opis = words[4];
                    int txtKPNr = KodPocztowy(txt4Opis);
                    if (txtKPNr > 0)
                    {
                        txtSr = txt4Opis.Substring(txtKPNr, txt4Opis.Length - txtKPNr);
                        txt4Opis = txt4Opis.Substring(0, txtKPNr);
                        txtKPNr = Ulica(txt4Opis);
                        if (txtKPNr > 0)
                        {
                            txtSr = txtSr + " " + txt4Opis.Substring(txtKPNr, txt4Opis.Length - txtKPNr);
                            txt4Opis = txt4Opis.Substring(0, txtKPNr);
                        }
                    }
                    txt5Opis = words[5];
                    //sprawdźmy czy mamy wpłatę gotówki lub wypłatę
                    txtKwotaSplata = "0.00";
                    txtKwota = words[6];

                    // With the ',' split, the amount is rebuilt from the fourth and third columns
                    // from the end, and a one-digit second part gets a trailing 0.
                    if (Zn == ',')
                    {
                        int ilosc = words.Length;
                        if (ilosc > 3)
                        {
                            txtKwota = words[ilosc - 4] + ',' + words[ilosc - 3];
                            if (words[ilosc - 3].Length == 1)
                            {
                                txtKwota = txtKwota + '0';
                            }
                        }
                    }
                    txt4Opis = txt4Opis.Replace("\"", "");
                    txtOpis = txtOpis.Replace("\"", "");
                    txt5Opis = txt5Opis.Replace("\"", "");
                    // A minus moves the amount into txtKwotaSplata, leaves "0,00" in txtKwota and
                    // sets flag D. Any other amount gets flag C.
                    if (txtKwota.IndexOf('-') != -1)
                    {
                        //mamy do czynienia z Wypłatą gotówki
                        txtKwotaSplata = txtKwota;
                        txtKwota = "0,00";
                        txtWaluta = "D";
                    }
                    else
                    {
                        txtWaluta = "C";
                    }
                    if (txtData.IndexOf(".20") == 5 || txtData.IndexOf("-20") == 5)
                    {
                        txtData = txtData.Substring(6, 4) + '-'
                                  + txtData.Substring(3, 2) + '-'
                                  + txtData.Substring(0, 2);
                    }
                    txtData = txtData.Replace(" ", "");

                    txt5Opis = TylkoCyfry(txt5Opis);
                    txt4Opis = txt4Opis.Replace(",", "");
                    txtWaluta = txtWaluta.Replace(",", "");

                    // txtNr, txtKP and txtKodWaluty are never filled here, so these fallbacks and
                    // the last record field are empty.
                    if (txt5Opis.Length < 26) { txt5Opis = txtNr; }
                    if (txt4Opis.Length < 4) { txt4Opis = txtKP; }


                    txt6Opis = txtData + '!' + txtKwota + '!' + txtKwotaSplata + '!' + txt4Opis + '!' + txt5Opis
                                + '!' + txtOpis + '!' + txtWaluta + '!' + txtSr + '!' + txtDlaKogo + '!' + txtOdkogo + '!' + txtNr + '!' + txtKodWaluty;
                    listWB.Add(txt6Opis);
                    // Only the per-record fields are reset before the next line is read.
                    txtData = "";
                    txtWaluta = "";
                    txtKwota = "";
                    txtKwotaSplata = "";
                    txt5Opis = "";
                    txt4Opis = "";
                    txtSr = "";
                    txtOpis = "";
                    txt6Opis = "";


                }
            }
            catch
            {
                //wystąpił krytyczny błąd-wyświetlić komunikat o błędnym pliku lub nie wybranym pliku
                MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
            }


        }

    }
}
