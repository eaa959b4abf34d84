/*
 * Loads semicolon-separated account files into dataGridViewKonta and checks their NIP values
 * against the contractor grid dataGridViewWBFKKontrahenci. It also converts ING statement lines
 * from listPlik into '!'-separated records in listWB, and fills the transfer grid dataGridViewWB
 * with NIPs, card data, contractor IDs and booking rows. The account loaders share the static
 * listExcel. Contractor matching shares listKontrahenci, which CzytajKontrahent or
 * CzytajRachunkiKontrahenta must fill before ZaznaczRachunki, UstaNumerKontrahenta or IDKontrahent
 * read it. UstaNumerKontrahenta splits entries on '#', so it needs the whole-row entries of
 * CzytajKontrahent, while RachunekJest compares whole strings and fits the single-column entries
 * of CzytajRachunkiKontrahenta. Data is located by fixed column indexes, and several loops swallow
 * per-row exceptions so a malformed row is skipped rather than stopping the pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VATWhitelist;

namespace WB
{
    public partial class FormWB : Form
    {
        /// <summary>
        /// Both CSV loaders empty this shared static list and fill it with the lines of the file
        /// opened. Row 0 is always treated as the header.
        /// </summary>
        public static List<string> listExcel = new List<string>();
        /// <summary>
        /// Column index in dataGridViewWB that IDKontrahent fills with the contractor ID. Its
        /// second pass reads Kol_ID + 1, which equals Kol_NazwaSkr (15), to find rows that still
        /// have no name.
        /// </summary>
        public static int Kol_ID = 14;
        public static int Kol_NazwaSkr = 15;
        /// <summary>
        /// Column of dataGridViewWB where NIP_rachunek writes either the NIP taken from the
        /// description, the NIP found for the account, or "BRAK".
        /// </summary>
        public static int KolNIP = 8;
        /// <summary>
        /// Counts the whitelist lookups made by NIP_rachunek; each increment is shown in
        /// lbLBLicznik.
        /// </summary>
        public static int BLilosc;
        /// <summary>
        /// Lets the user pick a CSV file, reads it as Windows-1250 into listExcel and shows each
        /// data row that passes the checks in dataGridViewKonta, with "OK" in column 5. Rows whose
        /// column 2 has fewer than 9 characters once spaces are removed are skipped. Any row that
        /// throws is dropped without a message.
        /// </summary>
        public void KontrolaKonta()
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            String Plik = String.Empty;
            String strBledy = String.Empty;

            try
            {
                openFileDialog1.Title = "Otwórz plik";
                openFileDialog1.Filter = "Pliki  EX(*.*)|*.csv|wszystko (*.*)|*.*";
                openFileDialog1.FileName = "";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.InitialDirectory = FormWB.FolderRoboczy;

                // A cancelled dialog ends the method before listExcel is touched, so the previous
                // file's lines stay in the list.
                if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return; 
                Plik = openFileDialog1.FileName;
            }
            catch
            {
                MessageBox.Show("Błąd czytania pliku kont", "Uwaga");
                return;
            }

            try
            {      string enc;
                   string STR_PLIK = "Windows-1250";
                   enc = STR_PLIK;
                    listExcel.Clear();
                    // When the chosen file does not exist, the list stays empty and the grid below
                    // is cleared with no rows added.
                    if (File.Exists(Plik))
                    {
                        var sr = new StreamReader(Plik, System.Text.Encoding.GetEncoding(enc));
                        string line;
                        while ((line = sr.ReadLine ()) != null)
                        {
                            // Lines shorter than 5 characters are dropped as they are read, so
                            // blank lines never become the header; row 0 is the first line that
                            // was kept.
                            if (line.Length >= 5) listExcel.Add(line);
                        }
                    }
            }
            catch
            {
                MessageBox.Show("Błąd czytania pliku kont", "Uwaga");
                return;
            }

            string[] strLinia  = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            dataGridViewKonta.Columns[2].HeaderText = "NIP";
            dataGridViewKonta.Columns[3].HeaderText = "Rachunek";
            dataGridViewKonta.Columns[4].HeaderText = "Uwagi";
            FreezeBand(dataGridViewKonta.Columns[4]);
            dataGridViewKonta.Rows.Clear();
            string Rachunek = string.Empty;
            string[] wiersz = new string[] {"", "","","","","","","",""};
            string[] listWiersz = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            for (int i = 1; i < FormWB.listExcel.Count; i++)
            {
                try
                {
                    // Appending ";;" adds two extra fields, so index 5 written below exists
                    // whenever the line has four fields: "a;b;c;d" becomes "a;b;c;d;;", which
                    // splits into six parts. The suffix is stored back into listExcel itself.
                    FormWB.listExcel[i] = FormWB.listExcel[i] + ";;";
                    listWiersz = FormWB.listExcel[i].Split(';');
                    listWiersz[2] = listWiersz[2].Replace(" ", "");
                    listWiersz[3] = listWiersz[3].Replace(" ", "");

                    // Column 2 must hold at least 9 characters after spaces are removed; shorter
                    // rows are skipped before any lookup.
                    if (listWiersz[2].Length < 9) continue;
                    string IDKontrahenta = IDKontrahentaNIP(listWiersz[2]);
                    // Splitting the stored line again means the row shown in the grid starts from
                    // the file's values, with only the spaces removed from columns 2 and 3.
                    listWiersz = FormWB.listExcel[i].Split(';');
                    listWiersz[2] = listWiersz[2].Replace(" ", "");
                    listWiersz[3] = listWiersz[3].Replace(" ", "");
                    string NIP = listWiersz[3];
                    // Column 3 must be at least 10 characters long: its first two characters and
                    // the next eight are cut here, and a shorter value throws, which the empty
                    // catch turns into a skipped row.
                    string KodKraju = NIP.Substring(0, 2);
                    string Waga = NIP.Remove(0, 2).Substring(0, 8);

                    // Column 5 is overwritten with "OK"; KntrolaNIP later replaces it for rows
                    // whose NIP is not in the contractor grid.
                    listWiersz[5] = "OK";
                    dataGridViewKonta.Rows.Add(listWiersz);
                    for (int ii = 0; ii < listWiersz.Length; ii++) listWiersz[ii] = string.Empty;
                }
                catch
                {
                }
            }
            Cursor.Current = System.Windows.Forms.Cursors.Default;
            if (strBledy.Length > 25)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = "Zapisać plik?";
                saveFileDialog1.DefaultExt = "txt";
                saveFileDialog1.FileName = "Błędy.txt";
                saveFileDialog1.Filter = "Plik files (*.txt)|*.txt|All files (*.*)|*.*";
                strBledy = "Zestawienie błedów" + Environment.NewLine + strBledy;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    System.IO.File.WriteAllText(saveFileDialog1.FileName, strBledy, Encoding.GetEncoding(1250));
                    MessageBox.Show("Dane zostały poprawnie zapisane do pliku.", "OK");
                    System.Diagnostics.Process.Start("notepad.exe", saveFileDialog1.FileName);
                }
                else
                {
                    MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
                }
            }
        }
        /// <summary>
        /// Marks each dataGridViewKonta row whose column-2 NIP has no match in column 4 of the
        /// contractor grid. Matching rows keep their earlier column-5 text. Only the NIP takes part
        /// in the comparison.
        /// </summary>
        public void KntrolaNIP()
        {
            for (int i = 0; i < dataGridViewKonta.Rows.Count; i++)
            {
                string NIP = dataGridViewKonta[2, i].Value.ToString();
                string Rach = dataGridViewKonta[3, i].Value.ToString();

                if (!SprawdzNIP(NIP, Rach))
                {
                    dataGridViewKonta[5, i].Value = "Błąd NIP RACH";
                }
            }
        }
        /// <summary>
        /// Works like KontrolaKonta but also requires the column-2 NIP to belong to a contractor.
        /// Rows whose NIP IDKontrahentaNIP cannot find go into an error list instead of the grid.
        /// That list can then be saved as a text file and opened in Notepad.
        /// </summary>
        public void CzytajExcelKonta()
        {
            Cursor.Current = Cursors.WaitCursor;
            String Plik = String.Empty;
            String strBledy = String.Empty;

            try
            {
                openFileDialog1.Title = "Otwórz plik";
                openFileDialog1.Filter = "Pliki  EX(*.*)|*.csv|wszystko (*.*)|*.*";
                openFileDialog1.FileName = "";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.InitialDirectory = FormWB.FolderRoboczy;

                if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;
                Plik = openFileDialog1.FileName;
            }
            catch
            {
                MessageBox.Show("Błąd czytania pliku kont", "Uwaga");
                return;
            }

            try
            {
                string enc;
                string STR_PLIK = "Windows-1250";
                enc = STR_PLIK;
                listExcel.Clear();
                if (File.Exists(Plik))
                {
                    var sr = new StreamReader(Plik, Encoding.GetEncoding(enc));
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.Length >= 5) listExcel.Add(line);
                    }
                }
            }
            catch
            {
                MessageBox.Show("Błąd czytania pliku kont", "Uwaga");
                return;
            }

            string[] linia = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            dataGridViewKonta.Columns[2].HeaderText = "NIP";
            dataGridViewKonta.Columns[3].HeaderText = "Rachunek";
            dataGridViewKonta.Columns[4].HeaderText = "Uwagi";
            FreezeBand(dataGridViewKonta.Columns[4]);
            dataGridViewKonta.Rows.Clear();
            string Rachunek = string.Empty;
            string[] wiersz = new string[] { "", "", "", "", "", "", "", "", "" };
            string[] listWiersz = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            for (int i = 1; i < FormWB.listExcel.Count; i++)
            {
                try
                {
                    listExcel[i] = listExcel[i] + ";;";
                    listWiersz = listExcel[i].Split(';');
                    listWiersz[2] = listWiersz[2].Replace(" ", "");
                    listWiersz[3] = listWiersz[3].Replace(" ", "");
                    if (listWiersz[2].Length < 9) continue;
                    string IDKontrahenta = IDKontrahentaNIP(listWiersz[2]);
                    // An unknown NIP sends the raw line to the error list, but only when the line,
                    // including the appended ";;", is longer than 26 characters. Shorter unmatched
                    // lines are dropped without a trace.
                    if (IDKontrahenta.Length == 0) 
                    {
                        if (listExcel[i].Length > 26) strBledy = strBledy + listExcel[i] + Environment.NewLine;
                        continue;
                    }
                    listWiersz = listExcel[i].Split(';');
                    listWiersz[2] = listWiersz[2].Replace(" ", "");
                    listWiersz[3] = listWiersz[3].Replace(" ", "");
                    string NIP = listWiersz[3];
                    string KodKraju = NIP.Substring(0, 2);
                    string Waga = NIP.Remove(0, 2).Substring(0, 8);
                    IDKontrahenta = IDKontrahentaNIP(listWiersz[2]);
                    listWiersz[5] = "OK";
                    dataGridViewKonta.Rows.Add(listWiersz);
                    for (int ii = 0; ii < listWiersz.Length; ii++) listWiersz[ii] = string.Empty;
                }
                catch
                {
                }
            }
            Cursor.Current = Cursors.Default;
            // Any collected line is at least 27 characters plus a line break, so one unmatched row
            // is enough to pass this threshold and offer the report.
            if (strBledy.Length > 25)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = "Zapisać plik?";
                saveFileDialog1.DefaultExt = "txt";
                saveFileDialog1.FileName = "Błędy.txt";
                saveFileDialog1.Filter = "Plik files (*.txt)|*.txt|All files (*.*)|*.*";
                // The heading is added only after the length test, so it does not count toward the
                // threshold.
                strBledy = "Zestawienie błedów" + Environment.NewLine + strBledy;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The report is written in code page 1250, the same encoding the input was
                    // read with, and is then opened in Notepad.
                    System.IO.File.WriteAllText(saveFileDialog1.FileName, strBledy, Encoding.GetEncoding(1250));
                    MessageBox.Show("Dane zostały poprawnie zapisane do pliku.", "OK");
                    System.Diagnostics.Process.Start("notepad.exe", saveFileDialog1.FileName);
                }
                else
                {
                    MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
                }
            }
        }
        /// <summary>
        /// Returns the NIP that the VAT whitelist service lists for an account, or an empty string.
        /// The value from TylkoCyfry must be exactly 26 characters long, or no query is made. Any
        /// exception from the query also gives an empty string. When no subject comes back,
        /// FirstOrDefault gives the default value instead of a NIP.
        /// </summary>
        private string SprawdzRachunek(string rachunek)
        {
            rachunek = TylkoCyfry(rachunek);
            if (rachunek.Length != 26) return String.Empty;
            VATWhitelist.VAT vat = new VATWhitelist.VAT();
            try
            {
                // The subjects of all returned entries are flattened in order and the NIP of the
                // first one is taken; any further subjects are ignored.
                return vat.SearchBank(rachunek)
                        .result.entries.SelectMany(x => x.subjects).Select(x => x.nip).ToArray().FirstOrDefault();
            }
            catch (Exception)
            {

            }
            return String.Empty;

        }
        /// <summary>
        /// Fills column KolNIP of each dataGridViewWB row with a NIP. Descriptions containing
        /// "VAT/" take the NIP from the text after "/IDC/". Other rows are looked up in the VAT
        /// whitelist by their account and receive either the NIP or "BRAK".
        /// </summary>
        private void NIP_rachunek()
        {
            Cursor.Current = Cursors.WaitCursor;
            for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
            {
                string Rachunek = dataGridViewWB[4, i].Value.ToString();
                string TKT = dataGridViewWB[5, i].Value.ToString();
                int PPP = TKT.IndexOf("VAT/");
                if (PPP > -1)
                {
                    PPP = TKT.IndexOf("/IDC/");
                    if (PPP > -1)
                    {
                        // Everything up to and including "/IDC/" is removed: for
                        // "X/VAT/1,00/IDC/1234567890/INV/7" this leaves "1234567890/INV/7", and
                        // its first 10 characters, "1234567890", become the NIP. If "/IDC/" or
                        // "/INV" is missing, the cell keeps its value.
                        TKT = TKT.Remove(0, PPP + 5);
                        PPP = TKT.IndexOf("/INV");
                        if (PPP > -1)
                        {
                            // At least 10 characters must follow "/IDC/" here, and this branch has
                            // no try block around it.
                            TKT = TKT.Substring(0, 10);
                            dataGridViewWB[FormWB.KolNIP, i].Value = TKT;
                        }
                    }
                }
                else
                {
                    try
                    {
                        Rachunek = TylkoCyfry(Rachunek);
                        // An account that is not 26 characters long is marked "BRAK" but still
                        // passed on. SprawdzRachunek then returns an empty string without a query,
                        // so the cell ends as "BRAK" either way.
                        if (Rachunek.Length != 26)
                        {
                            dataGridViewWB[FormWB.KolNIP, i].Value = "BRAK";
                        }
                        string NIP = SprawdzRachunek(Rachunek);
                        // The counter and label are updated for each row that reaches the lookup,
                        // and Refresh repaints the label at once so progress shows during the
                        // loop.
                        BLilosc++;
                        lbLBLicznik.Text = BLilosc.ToString();
                        lbLBLicznik.Refresh();
                        // Only a 10-character result is accepted as a NIP; anything else,
                        // including the empty string, is shown as "BRAK".
                        if (NIP.Length != 10)
                        {
                            dataGridViewWB[FormWB.KolNIP, i].Value = "BRAK";
                        }
                        else
                        {
                            dataGridViewWB[FormWB.KolNIP, i].Value = NIP;
                        }
                    }
                    catch { }
                }
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Converts ING statement lines in listPlik into '!'-separated records appended to listWB.
        /// Only lines beginning with "20" are converted and the others are passed over. Any
        /// exception stops the conversion with a message, leaving the records added so far in
        /// listWB.
        /// </summary>
        private void czytajING()
        {
            try
            {
                if (listPlik.Count == 0) return;
                bool blOK = true;
                string data = "";
                string NAL = "";
                string WI_MA = "";
                string WI_MaWaluta = "";
                string numer = "";
                string Rachunek = "";
                string RachunekKontrahenta = "";
                string Opis = "";
                string KodPoczta = "";
                string Miejscowosc = "";
                string NIP = "";
                string dana = "";
                string Pref = "";
                // The statement's own account is taken once from listPlik[1] and appended as the
                // last field of every record. A list with a single line therefore throws here and
                // ends in the error message.
                Rachunek = listPlik[1];
                Rachunek = OnlyNumericString(Rachunek);
                for (int x = 0; x < listPlik.Count; x++)
                {
                    string wier = listPlik[x];
                    if (wier.Length > 2)
                        Pref = wier.Substring(0, 2);
                    else
                        Pref = "";

                    bool bl = Pref.Equals("20");
                    if (bl == false && blOK == false) break;
                    if (bl)
                    {
                        // Fields used: 1 date, 2 amount, 4 counterparty account, 6 description, 7
                        // NIP and 8 number. A line with fewer than 9 fields throws and ends the
                        // whole conversion.
                        string[] linia = wier.Split(';');
                        data = linia[1];
                        NAL = linia[2];
                        NIP = linia[7];
                        Opis = linia[6];
                        numer = linia[8];

                        // When KodPocztowy returns a position greater than 0, the description is
                        // split there. The tail becomes KodPoczta, losing one leading comma, and
                        // only the head stays in Opis.
                        int KodPostaln = KodPocztowy(Opis);
                        if (KodPostaln > 0)
                        {
                            KodPoczta = Opis.Substring(KodPostaln, Opis.Length - KodPostaln);
                            if (KodPoczta.Substring(0, 1) == ",") KodPoczta = KodPoczta.Remove(0, 1);
                            Opis = Opis.Substring(0, KodPostaln);
                        }
                        RachunekKontrahenta = OnlyNumericString(linia[4]);
                        WI_MaWaluta = "0,00";
                        NAL = linia[2];
                        // A minus sign anywhere in the amount marks a debit: "-150,00" moves to
                        // WI_MaWaluta, NAL becomes "0,00" and WI_MA becomes "D". Without a minus,
                        // the amount stays in NAL, WI_MaWaluta is "0,00" and WI_MA is "C".
                        int k = NAL.IndexOf('-');
                        if (k != -1)
                        {
                            WI_MaWaluta = NAL;
                            NAL = "0,00";
                            WI_MA = "D";
                        }
                        else
                            WI_MA = "C";
                        RachunekKontrahenta = OnlyNumericString(RachunekKontrahenta);
                        NIP = RemoveSpecialChars(NIP);
                        Opis = Opis.Replace(",", "");
                        Rachunek = OnlyNumericString(Rachunek);
                        numer = OnlyNumericString(numer);
                        WI_MA = WI_MA.Replace(",", "");
                        // Split on '!', the record has 11 fields: date, NAL, WI_MaWaluta,
                        // description, counterparty account, NIP, C/D flag, postal tail, number,
                        // Miejscowosc (always empty here) and own account. A '!' inside any field
                        // would shift the positions that follow it.
                        dana = data + "!" + NAL + "!" + WI_MaWaluta + "!" + Opis + "!" + RachunekKontrahenta + "!" + NIP + "!" + WI_MA + "!" + KodPoczta + "!" + numer + "!" + Miejscowosc + "!" + Rachunek;// listWB
                        listWB.Add(dana);
                        // The reset matters mainly for KodPoczta, which is set only when a postal
                        // position is found; without it, a record would inherit the previous
                        // line's value.
                        data = "";
                        WI_MA = "";
                        NAL = "";
                        WI_MaWaluta = "";
                        RachunekKontrahenta = "";
                        Opis = "";
                        KodPoczta = "";
                        NIP = "";
                        dana = "";
                    }
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja ING nie powiodła się.", "Błąd");
            }
        }
        /// <summary>
        /// Reads the second ING layout into listWB and differs from czytajING in the fields it
        /// takes. Field 3 becomes the transfer type, placed in the slot where czytajING puts the
        /// NIP, and field 2 is the description. Field 8 supplies both the amount and the number,
        /// and field 9 is appended as an extra field followed by a trailing '!'.
        /// </summary>
        private void czytajINGII()
        {
            try
            {
                if (listPlik.Count == 0) return;
                bool blOK = true;
                string data = "";
                string NAL = "";
                string WI_MA = "";
                string WI_MaWaluta = "";
                string numer = "";
                string Rachunek = "";
                string RachunekKontrahenta = "";
                string Opis = "";
                string KodPoczta = "";
                string Miejscowosc = "";
                string dana = "";
                string Pref = "";
                string TypPrzelewu = "";
                Rachunek = listPlik[1];
                Rachunek = OnlyNumericString(Rachunek);
                for (int x = 0; x < listPlik.Count; x++)
                {
                    string wier = listPlik[x];
                    if (wier.Length > 2) 
                        Pref = wier.Substring(0, 2);
                    else
                        Pref = "";

                    bool bl = Pref.Equals("20");
                    if (bl == false && blOK == false) break;
                    if (bl)
                    {
                        // Lines need at least 10 fields here because field 9 is read further down;
                        // a shorter line ends the whole conversion through the catch.
                        string[] linia = wier.Split(';');
                        data = linia[1];
                        NAL = linia[2];
                        TypPrzelewu = linia[3];
                        Opis = linia[2];
                        numer = linia[8];

                        int KodPostaln = KodPocztowy(Opis);
                        if (KodPostaln > 0)
                        {
                            KodPoczta = Opis.Substring(KodPostaln, Opis.Length - KodPostaln);
                            if(KodPoczta.Substring(0,1)==",") KodPoczta = KodPoczta.Remove(0,1);
                            Opis = Opis.Substring(0, KodPostaln);
                        }
                        RachunekKontrahenta = OnlyNumericString(linia[4]);
                        WI_MaWaluta = "0,00";
                        // The amount comes from field 8, replacing the field-2 value read above,
                        // and the same minus-sign rule as in czytajING chooses between C and D.
                        NAL = linia[8];
                        int k = NAL.IndexOf('-');
                        if ( k > -1)
                        {
                            WI_MaWaluta = NAL;
                            NAL = "0,00";
                            WI_MA = "D";
                        }
                        else
                            WI_MA = "C";
                        RachunekKontrahenta = TylkoCyfry(RachunekKontrahenta);
                        TypPrzelewu = RemoveSpecialChars(TypPrzelewu);
                        Opis = Opis.Replace(",", "");
                        Rachunek = TylkoCyfry(Rachunek);
                        numer = TylkoCyfry(numer);
                        WI_MA = WI_MA.Replace(",", "");
                        string TKT = linia[9];
                        // Split on '!', this record gives 13 parts. These are the 11 of czytajING
                        // with the transfer type in place of the NIP, then TKT, then an empty part
                        // from the trailing '!'.
                        dana = data + "!" + NAL + "!" + WI_MaWaluta + "!" + Opis + "!" + RachunekKontrahenta + "!" + TypPrzelewu + "!" + WI_MA + "!" + KodPoczta + "!" + numer + "!" + Miejscowosc + "!" + Rachunek+"!"+TKT+"!";// listWB
                        listWB.Add(dana);
                        data = "";
                        WI_MA = "";
                        NAL = "";
                        WI_MaWaluta = "";
                        RachunekKontrahenta = "";
                        Opis = "";
                        KodPoczta = "";
                        TypPrzelewu = "";
                        dana = "";
                    }
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja ING wersja 2 nie powiodła się.", "Błąd");
            }
        }
        /// <summary>
        /// Lists card transactions: each dataGridViewWB row whose upper-cased description contains
        /// "TRANSAKCJA" is copied into dataGridViewKarty. Each copy gets a two-character card
        /// marker and the date found after "DATA:". Rows that throw are skipped, and LicencjaKarta
        /// then masks rows when the program is not activated.
        /// </summary>
        private void CzytajTransakcjeKarta()
        {
            Cursor.Current = Cursors.WaitCursor;
            dataGridViewKarty.Rows.Clear();
            dataGridViewKarty.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewKarty.Columns[3].DefaultCellStyle.ForeColor = Color.Blue;
            string[] dane = new string[] {"","","","","","",""};
            string Karta = string.Empty;
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                try
                {
                    string Opis = dataGridViewWB[5, i].Value.ToString().ToUpper();
                    int a = Opis.IndexOf("TRANSAKCJA");
                    if (a == -1) continue;
                    string[] separators = { " " };
                    // The first space-separated word of exactly two characters becomes the card
                    // marker; for "TRANSAKCJA KARTA AB DATA: X" that is "AB".
                    foreach (string sqqq in Opis.Split(separators, StringSplitOptions.RemoveEmptyEntries))
                    {

                        if (sqqq.Length == 2)
                        {
                            Karta = sqqq;
                            break;
                        }
                    }
                    Karta = Karta.Trim();
                    // When the marker is shorter than two characters, the last two characters of
                    // the description are used instead. A description of two characters or fewer
                    // is used whole.
                    if (Karta.Length != 2 && Karta.Length < 2)
                    {
                        Karta = Opis;
                        Karta = Karta.Trim();
                        int dd = Karta.Length;
                        if (dd > 2) Karta = Karta.Remove(0, dd - 2);
                    }
                    string DataTransakcji = string.Empty;
                    // The date is the first 10 characters after "DATA:" and any leading spaces. It
                    // is filled only when more than 10 characters remain, so a description ending
                    // exactly with the date leaves it empty.
                    a = Opis.IndexOf("DATA:");
                    if (a != -1)
                    {
                        Opis = Opis.Remove(0, a + 5);
                        Opis = Opis.TrimStart();
                        if (Opis.Length > 10) DataTransakcji = Opis.Substring(0, 10);
                    }

                    // Grid columns are mapped in a crossed order: card column 0 from transfer
                    // column 0, 2 from 3, 3 from 2, 4 from 11 and 6 from 9. The date goes into
                    // column 1 and the card marker into column 5.
                    dane[0] = dataGridViewWB[0, i].Value.ToString();
                    dane[1] = DataTransakcji;
                    dane[2] = dataGridViewWB[3, i].Value.ToString();
                    dane[3] = dataGridViewWB[2, i].Value.ToString();
                    dane[4] = dataGridViewWB[11, i].Value.ToString();
                    dane[5] = Karta;
                    dane[6] = dataGridViewWB[9, i].Value.ToString();
                    dataGridViewKarty.Rows.Add(dane);
                }
                catch
                { }
            }
            LicencjaKarta();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// When Aktywacja equals 0, only the first six card rows keep their data. From index 6 on,
        /// columns 2 and 4 read "DEMO" and column 3 reads "0,00". A grid with six or fewer rows is
        /// left as it is.
        /// </summary>
        private void LicencjaKarta()
        {
            if (FormWB.Aktywacja != 0) return;
            if (dataGridViewKarty.Rows.Count < 6) return;
            for (int i = 6; i < dataGridViewKarty.Rows.Count; i++)
            {
                dataGridViewKarty[2, i].Value = "DEMO";
                dataGridViewKarty[3, i].Value = "0,00";
                dataGridViewKarty[4, i].Value = "DEMO";
            }
        }
        /// <summary>
        /// Fills listKontrahenci with whole rows: each row whose KolRachunek cell is not empty
        /// becomes one string of all its cells, each followed by '#', with an empty cell written as
        /// a space. For cells "12", "" and "ABC" the entry is "12# #ABC#", which splits back into
        /// "12", " ", "ABC" and a final empty part.
        /// </summary>
        private void CzytajKontrahent(int KolRachunek)
        {
            listKontrahenci.Clear();
            for (int x = 0; x < dataGridViewWBFKKontrahenci.RowCount; x++)
            {
                string ksiega = "";
                if (!String.IsNullOrEmpty(dataGridViewWBFKKontrahenci[KolRachunek, x].Value.ToString()))
                {
                    for (int y = 0; y < dataGridViewWBFKKontrahenci.ColumnCount; y++)
                    {
                        if (String.IsNullOrEmpty(dataGridViewWBFKKontrahenci[y, x].Value.ToString()))
                            ksiega = ksiega + " #";
                        else
                            ksiega = ksiega + dataGridViewWBFKKontrahenci[y, x].Value.ToString() + "#";
                    }
                    listKontrahenci.Add(ksiega);
                }
            }
            // Rows of the virtual-account grid are added in the same format, using the same
            // KolRachunek index as the contractor grid.
            for (int x = 0; x < dataGridViewRachunkiWirtualne.RowCount; x++)
            {
                string ksiega = "";
                if (!String.IsNullOrEmpty(dataGridViewRachunkiWirtualne[KolRachunek, x].Value.ToString()))
                {
                    for (int y = 0; y < dataGridViewRachunkiWirtualne.ColumnCount; y++)
                    {
                        if (String.IsNullOrEmpty(dataGridViewRachunkiWirtualne[y, x].Value.ToString()))
                            ksiega = ksiega + " #";
                        else
                            ksiega = ksiega + dataGridViewRachunkiWirtualne[y, x].Value.ToString() + "#";
                    }
                    listKontrahenci.Add(ksiega);
                }
            }
            // With checkBoxFKWirtualne checked, the virtual-account rows are appended once more.
            // UstaNumerKontrahenta returns on the first match, so the repeat does not change its
            // result.
            if (checkBoxFKWirtualne.Checked)
            {
                for (int x = 0; x < dataGridViewRachunkiWirtualne.RowCount; x++)
                {
                    string ksiega = "";
                    if (!String.IsNullOrEmpty(dataGridViewRachunkiWirtualne[KolRachunek, x].Value.ToString()))
                    {
                        for (int y = 0; y < dataGridViewRachunkiWirtualne.ColumnCount; y++)
                        {
                            if (String.IsNullOrEmpty(dataGridViewRachunkiWirtualne[y, x].Value.ToString()))
                                ksiega = ksiega + " #";
                            else
                                ksiega = ksiega + dataGridViewRachunkiWirtualne[y, x].Value.ToString() + "#";
                        }
                        listKontrahenci.Add(ksiega);
                    }
                }
            }
        }
        /// <summary>
        /// Fills listKontrahenci with the raw Kol column values only, leaving out empty ones.
        /// Values come first from the contractor grid and then, when checkBoxFKWirtualne is
        /// checked, from the virtual-account grid. These single-value entries are what RachunekJest
        /// compares against.
        /// </summary>
        private void CzytajRachunkiKontrahenta(int Kol)
        {
            listKontrahenci.Clear();
            // normalne
            for (int x = 0; x < dataGridViewWBFKKontrahenci.RowCount; x++)
            {
                string ksiega = "";
                if (!String.IsNullOrEmpty(dataGridViewWBFKKontrahenci[Kol, x].Value.ToString()))
                {
                    ksiega = dataGridViewWBFKKontrahenci[Kol, x].Value.ToString();
                    listKontrahenci.Add(ksiega);
                }
            }
            // wirtualne
            if (checkBoxFKWirtualne.Checked)
            {
                for (int x = 0; x < dataGridViewRachunkiWirtualne.RowCount; x++)
                {
                    string ksiega = "";
                    if (checkBoxFKWirtualne.Checked && !String.IsNullOrEmpty(dataGridViewRachunkiWirtualne[Kol, x].Value.ToString()))
                    {
                        ksiega = dataGridViewRachunkiWirtualne[Kol, x].Value.ToString();
                        listKontrahenci.Add(ksiega);
                    }
                }
            }
        }
        /// <summary>
        /// The match is exact and case-sensitive on the whole entry, with no dashes or spaces
        /// removed, so the account must be formatted the same way in both grids.
        /// </summary>
        private bool RachunekJest(string Rachunek)
        {
            foreach (string ksiega in listKontrahenci)
            {
                if (Rachunek == ksiega)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Colours light green each dataGridViewWB row whose account in Kol_RachunekKontrahenta is
        /// longer than 5 characters and not found in listKontrahenci. Rows that are already green
        /// are not reset, so a later run only adds to the marking.
        /// </summary>
        public void ZaznaczRachunki(int KolumnaRachunek, int KolumnaID)
        {
            if (dataGridViewWB.RowCount < 1)
            {
                MessageBox.Show("Brak przelewów. Wczytaj plik z przelewami.", "Błąd.");
                return;
            }

            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                string Rachunek = dataGridViewWB[Kol_RachunekKontrahenta, i].Value.ToString();

                if (Rachunek.Length > 5 && !RachunekJest(Rachunek))
                {
                    dataGridViewWB.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Looks an account up in the whole-row entries built by CzytajKontrahent and returns seven
        /// '#'-joined values: ID, name, entry fields 9, 10 and 11, field 4 without spaces and field
        /// 0 without spaces. Only the stored account has dashes and spaces removed, so the argument
        /// must already be in that plain form. An empty argument gives "" and no match gives " # ".
        /// A matched entry with fewer than 12 fields throws to the caller.
        /// </summary>
        public string UstaNumerKontrahenta(string Rachunek, int KolumnaRachunek, int KolumnaID, int KolumnaNazwa)
        {
            if (Rachunek == "")
            {
                return "";
            }
            foreach (string ksiega in listKontrahenci)
            {
                string[] linia = ksiega.Split('#');
                linia[KolumnaRachunek] = linia[KolumnaRachunek].Replace("-", "");
                linia[KolumnaRachunek] = linia[KolumnaRachunek].Replace(" ", "");
                // An empty ID or name becomes a single space, so the returned string keeps its
                // field positions when IDKontrahent splits it.
                if (linia[KolumnaID].Length < 1) linia[KolumnaID] = " ";
                if (linia[KolumnaNazwa].Length < 1) linia[KolumnaNazwa] = " ";
                if (linia[KolumnaRachunek] == Rachunek)
                {
                    return linia[KolumnaID] + "#" + linia[KolumnaNazwa] + "#" + linia[9] + "#" + linia[10] + "#" + linia[11] + "#" + linia[4].Replace(" ", "") + "#" + linia[0].Replace(" ", "");
                }
            }
            return " # ";
        }
        /// <summary>
        /// Returns column 0 of the first contractor-grid row whose column 2 equals Konto exactly,
        /// or an empty string when there is none.
        /// </summary>
        public string IDKontrahentaKonto(string Konto)
        {
            for (int i = 0; i < dataGridViewWBFKKontrahenci.Rows.Count; i++)
            {
                if (Konto == dataGridViewWBFKKontrahenci[2, i].Value.ToString()) return dataGridViewWBFKKontrahenci[0, i].Value.ToString();
            }
            return String.Empty;
        }
        /// <summary>
        /// Returns column 0 of the first contractor-grid row whose column 4, with dashes removed,
        /// equals the NIP. The argument is compared as given, so it must contain no dashes. No
        /// match gives an empty string.
        /// </summary>
        public string IDKontrahentaNIP(string NIP)
        {
            for (int i = 0; i < dataGridViewWBFKKontrahenci.Rows.Count; i++)
            {
                if (NIP == dataGridViewWBFKKontrahenci[4, i].Value.ToString().Replace("-", "")) return dataGridViewWBFKKontrahenci[0, i].Value.ToString();
            }
            return String.Empty;
        }
        /// <summary>
        /// Writes contractor data into dataGridViewWB by account, using listKontrahenci as filled
        /// by CzytajKontrahent. The first pass matches the account in column 4. With
        /// checkBoxFKWirtualne checked, a second pass tries column 10 for rows whose name column
        /// still has at most 2 characters. Any exception ends both passes with a message box, and
        /// rows processed before it stay filled.
        /// </summary>
        public void IDKontrahent(int KolumnaRachunek, int KolumnaID, int KolumnaNazwa, int Kraj, int NIP, int ID_kontrahenta)
        {
            int i = 0;
            try
            {
                if (dataGridViewWB.RowCount < 1)
                {
                    MessageBox.Show("Brak przelewów. Wczytaj plik z przelewami.", "Błąd.");
                    return;
                }
                for (i = 0; i < dataGridViewWB.RowCount; i++)
                {
                    string Rachunek = (String)dataGridViewWB[4, i].Value;
                    string IDKontr = UstaNumerKontrahenta(Rachunek, KolumnaRachunek, KolumnaID, KolumnaNazwa);
                    // The no-match result " # " is only 3 characters long, so this length test
                    // separates it from a real match, which always contains six '#' characters.
                    if (IDKontr.Length >= 4)
                    {
                        string[] linia = IDKontr.Split('#');
                        if (linia[0].Length < 1) linia[0] = "";
                        if (linia[1].Length < 1) linia[1] = "";
                        dataGridViewWB[FormWB.Kol_ID, i].Value = linia[0];
                        dataGridViewWB[FormWB.Kol_NazwaSkr, i].Value = linia[1];
                        // linia[6] is field 0 of the matched contractor row and goes into the
                        // caller's ID_kontrahenta column. "Z" in column 16 records that the match
                        // came from this first pass.
                        dataGridViewWB[ID_kontrahenta, i].Value = linia[6];
                        dataGridViewWB[16, i].Value = "Z";
                        // Each of columns 22 to 25 has its own try, so a failure writing one does
                        // not stop the others from being written.
                        try
                        {
                            dataGridViewWB[22, i].Value = linia[2];
                        }
                        catch { }
                        try
                        {
                            dataGridViewWB[23, i].Value = linia[3];
                        }
                        catch { }
                        try
                        {
                            dataGridViewWB[24, i].Value = linia[4];
                        }
                        catch { }
                        try
                        {
                            dataGridViewWB[25, i].Value = linia[5];
                        }
                        catch { }
                    }
                }

                if (checkBoxFKWirtualne.Checked)
                {
                    i = 0;
                    for (i = 0; i < dataGridViewWB.RowCount; i++)
                    {
                        // Kol_ID + 1 is the name column. A value of 2 characters or fewer, such as
                        // the space that replaces an empty name, counts as unassigned.
                        if (dataGridViewWB[FormWB.Kol_ID + 1, i].Value.ToString().Length <= 2)
                        {
                            string Rach = (String)dataGridViewWB[10, i].Value;
                            // Only accounts of at least 26 characters are tried in this pass.
                            if (Rach.Length >= 26)
                            {
                                string[] linia = UstaNumerKontrahenta(Rach, KolumnaRachunek, KolumnaID, KolumnaNazwa).Split('#');
                                if (linia[0].Length < 2) linia[0] = "";
                                // A name shorter than 2 characters leaves the row untouched; this
                                // includes the no-match result " # ", which splits into two single
                                // spaces. Otherwise the ID and name are written and column 16 gets
                                // "W". This pass does not fill ID_kontrahenta or columns 22 to 25.
                                if (linia[1].Length < 2) linia[1] = "";
                                else
                                {
                                    dataGridViewWB[FormWB.Kol_ID, i].Value = linia[0];
                                    dataGridViewWB[FormWB.Kol_NazwaSkr, i].Value = linia[1];
                                    dataGridViewWB[16, i].Value = "W";
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Błąd wstawiania analityki kontrahenta");
            }
        }
        /// <summary>
        /// Returns true when any contractor-grid row has column 4, with dashes removed, equal to
        /// NIP; the account argument plays no part in the result.
        /// </summary>
        private bool SprawdzNIP(string NIP, string Rach)
        {
            for (int i = 0; i < dataGridViewWBFKKontrahenci.Rows.Count; i++)
            {
                if (NIP == dataGridViewWBFKKontrahenci[4, i].Value.ToString().Replace("-", "")) return true;
            }

            return false;
        }
        /// <summary>
        /// Writes listDane to Folder\Plik in code page 1250, each line followed by a line break,
        /// the last one included. A write failure only shows a message naming the file.
        /// </summary>
        private void GenerukKsiegowania(string Folder, string Plik, List<string> listDane)
        {
            string PP = String.Empty;
            for (int i = 0; i < listDane.Count; i++)
            {
                PP = PP + listDane[i];
                if (i < listDane.Count) PP = PP + Environment.NewLine;
            }

            try
            {
                Folder = Folder + "\\" + Plik;
                System.IO.File.WriteAllText(Folder, PP, Encoding.GetEncoding(1250));
            }
            catch
            {
                MessageBox.Show("Błąd zapisu pliku" + Plik, "UWAGA");
            }
        }
        /// <summary>
        /// Appends one booking row to dataGridViewKsiegowania for each dataGridViewWB row, adding
        /// to whatever the grid already holds. Each row holds the column-0 value and debit and
        /// credit accounts chosen by the sign of the column-1 amount. It also holds an account
        /// taken from the description when that contains "25", the amount, the shortened
        /// description and column 9.
        /// </summary>
        private void CzytajKsiegowania()
        {
            dataGridViewKsiegowania.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewKsiegowania.Columns[2].DefaultCellStyle.ForeColor = Color.Blue;
            dataGridViewKsiegowania.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewKsiegowania.Columns[3].DefaultCellStyle.ForeColor = Color.Blue;
            dataGridViewKsiegowania.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewKsiegowania.Columns[5].DefaultCellStyle.ForeColor = Color.Blue;
            dataGridViewKsiegowania.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewKsiegowania.Columns[6].DefaultCellStyle.ForeColor = Color.Blue;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            string[] dane = new string[] { "", "", "", "", "", "", "", "", "", "" };
            for (int i = 0; i < dataGridViewWB.RowCount; i++)
            {
                dane[0] = dataGridViewWB[0, i].Value.ToString();
                string Opis = dataGridViewWB[5, i].Value.ToString();
                string Wn = string.Empty;
                string Ma = string.Empty;
                // A positive column-1 value puts the bank account on the debit side and the
                // technical account on the credit side; zero or a negative value swaps them.
                double WN_MA = GetDouble(dataGridViewWB[1, i].Value.ToString(), 0);
                if (WN_MA > 0)
                {
                    Wn = textBoxKsiegowaniaKontoBank.Text;
                    Ma = textBoxKsiegowaniaKontoTechniczne.Text;
                }
                else
                {
                    Ma = textBoxKsiegowaniaKontoBank.Text;
                    Wn = textBoxKsiegowaniaKontoTechniczne.Text;
                }

                // The reference runs from the first "25" up to the character before the next
                // space, and that last character is dropped. For "ABC 25123456 X" this gives
                // "2512345", and after removing four leading characters "345" is left. That
                // three-character length is then what gets removed from the description at
                // position 4. The end of the text counts as a space.
                int a = Opis.IndexOf("25");
                if (a != -1)
                {
                    string Ref = Opis;
                    Ref = Ref.Remove(0, a);
                    int aa = (Ref + " ").IndexOf(" ");
                    Ref = Ref.Substring(0, aa - 1);

                    // The reference replaces one side. For a column-1 value of 0 it becomes the
                    // debit account, with the bank as credit; otherwise it becomes the credit
                    // account, with the bank as debit. So a row of 100,00 keeps the bank on debit,
                    // and a negative row moves the bank from credit to debit.
                    if (WN_MA == 0)
                    {
                        Wn = Ref;
                        Ma = textBoxKsiegowaniaKontoBank.Text;
                    }
                    else
                    {
                        Ma = Ref;
                        Wn = textBoxKsiegowaniaKontoBank.Text;
                    }

                    if (Ref.Length > 4) Ref = Ref.Remove(0, 4);
                    // The text box ends up holding the shortened reference of the last row that
                    // had one, because each such row overwrites it.
                    textBoxKsiegowaniaPaczkaZmienna.Text = Ref;
                    Opis = Opis.Remove(a, Ref.Length);
                    // Runs of four spaces collapse to one, closing the gap left by the removal;
                    // shorter runs stay as they are.
                    Opis = Opis.Replace("    ", " ");
                }
                string KTO = string.Empty;
                // The amount follows the same sign test: column 1 for positive values, otherwise
                // column 2 with minus signs removed, so a stored "-50,00" appears as "50,00".
                if (WN_MA > 0)
                    KTO = dataGridViewWB[1, i].Value.ToString();
                else
                    KTO = dataGridViewWB[2, i].Value.ToString().Replace("-", "");
                // The same amount fills both amount slots 2 and 5, while slots 3 and 6 are fixed
                // at "0,00" and slot 9 stays empty.
                dane[1] = Wn;
                dane[2] = KTO;
                dane[3] = "0,00";// wn
                dane[4] = Ma;
                dane[5] = KTO;
                dane[6] = "0,00";// ma
                dane[7] = Opis;

                dane[8] = dataGridViewWB[9, i].Value.ToString();

                dataGridViewKsiegowania.Rows.Add(dane);
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
