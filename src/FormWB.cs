/*
 * Turns bank statement exports of several layouts into uniform text records, and loads one
 * comma-separated invoice file into a grid. Each reader walks the lines already held in listPlik,
 * picks values by column, separator, fixed position or marker text, and appends one string per
 * transaction to listWB, with eleven or twelve fields joined by '!'. Readers that look at
 * checkBoxWBPlikDoczytaj clear listWB first when it is unchecked, so unchecked replaces earlier
 * results and checked appends to them. Money always lands in one of two fields, chosen by a minus
 * sign or a C/D mark, with "0,00" or an empty value in the other. Each reader has a single catch
 * that shows a message and keeps the records added before the failure; some readers write the
 * current index into NumerLinii so that message can show it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using Path = System.IO.Path;
using System.Security.Principal;
using Newtonsoft.Json;


namespace WB
{
    public partial class FormWB : Form
    {
        #region Wyciąg bankowy
        /// <summary>
        /// Raw lines of the last invoice file shown in the grid, without the first line and without
        /// lines containing "Data faktury". It is static, so every instance of the form shares it,
        /// and it is cleared before the file dialog opens, so a cancelled dialog still leaves it
        /// empty.
        /// </summary>
        public static List<string> listPlikAuchan = new List<string>();
        #endregion


        #region Konwersja plików wyciągów bankowych

        /// <summary>
        /// Reads semicolon-separated statement lines, one record per line that does not contain
        /// "Data". Quotes are stripped, column 0 is the date, column 3 the name, column 4 the
        /// description, column 7 the counterparty and column 9 the signed amount. The amount goes
        /// into the second field as is, the third field is fixed at "0,00", and the sign of column
        /// 9 picks the C/D mark. The last field is always "PLN".
        /// </summary>
        private void czytajAlior1()
        {
            // The default cursor is set again after the try block, so an exception caught inside
            // still ends with the normal cursor.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


            try
            {
                if (listPlik.Count == 0) return;
                // Unchecked means a fresh conversion replaces listWB; checked means these records
                // are appended to what is already there.
                if (checkBoxWBPlikDoczytaj.Checked == false) listWB.Clear();
                // These holders are reset after every record; those never filled from the input
                // (street, account, bank code) carry their initial value into every record.
                string Data = "";
                string TransakcjaOznaczenieOdbiorca = "";
                string DataZaksięgowania = "";
                string KwotaOperacji = "";
                string SaldoPoOperacji = "";
                string KodSWIFTBankuOdbiorcy = "";
                string NrRachunkuOdbiorcy = "";
                string TypTransakcji = "";
                string NazwaOdbiorcy = "";
                string ULICA = "";
                string KOntrahent = "";
                string Linia = "";


                for (int i = 0; i < listPlik.Count; i++)
                {
                    int j;
                    string Linia1 = listPlik[i];
                    Linia1 = UsunSrednik(Linia1);
                    // Any line with "Data" anywhere in it is treated as a header and dropped
                    // whole, including a data line whose text happens to contain that word.
                    j = Linia1.IndexOf("Data");

                    if (j == -1)
                    {
                        // Removes double quotes one at a time until none are left, so quoted
                        // columns split on ';' like unquoted ones; a semicolon inside a quoted
                        // value still splits there.
                        while (true)
                        {
                            j = Linia1.IndexOf('"');

                            if (j == -1) break;
                            Linia1 = Linia1.Remove(j, 1);
                        }
                        // The line must have at least ten columns; with fewer, reading column 9
                        // throws, the catch shows the message and the remaining lines are not
                        // converted.
                        string[] Tablica = Linia1.Split(';');
                        Data = Tablica[0];

                        // A date shorter than ten characters is taken as compact yyyymmdd and
                        // rebuilt as yyyy-mm-dd from positions 0-3, 4-5 and 6-7; one shorter than
                        // eight characters throws. A ten-character date is kept as it stands.
                        if (Data.Length < 10)
                        {
                            Data = Data.Substring(0, 4) + '-' + Data.Substring(4, 2) + '-' + Data.Substring(6, 2);
                        }

                        DataZaksięgowania = "";
                        NazwaOdbiorcy = Tablica[3];
                        KwotaOperacji = "0,00";
                        // Spaces inside the amount are removed, so "-1 234,56" becomes "-1234,56";
                        // this value fills the second field whatever its sign.
                        SaldoPoOperacji = Tablica[9].Replace(" ","");
                        TransakcjaOznaczenieOdbiorca = Tablica[4];
                        KOntrahent = Tablica[7];

                        // A minus anywhere in column 9 gives "C", otherwise "D"; for "-1 234,56"
                        // the mark is "C", for "1 234,56" it is "D".
                        j = Tablica[9].ToUpper().IndexOf("-");

                        if (j != -1)
                        {
                            TypTransakcji = "C";
                        }
                        else
                        {
                            TypTransakcji = "D";
                        }


                        KOntrahent = KOntrahent.TrimStart();
                        DataZaksięgowania = OnlyNumericString(DataZaksięgowania);
                        TransakcjaOznaczenieOdbiorca = RemoveSpecialChars(TransakcjaOznaczenieOdbiorca);
                        NazwaOdbiorcy = NazwaOdbiorcy.Replace(",", "");
                        KodSWIFTBankuOdbiorcy = OnlyNumericString(KodSWIFTBankuOdbiorcy);
                        TypTransakcji = TypTransakcji.Replace(",", "");
                        // A balance written with one decimal zero is brought to the two-decimal
                        // "0,00" used elsewhere in the records.
                        if (SaldoPoOperacji == "0,0") SaldoPoOperacji = "0,00";

                        // Twelve fields in this order: date, signed amount, "0,00", name, posting
                        // value, description, C/D, counterparty, street, account, bank code,
                        // currency. A '!' inside any input value adds an extra separator and
                        // shifts the fields after it.
                        Linia = Data + '!' + SaldoPoOperacji + '!' + KwotaOperacji + '!' + NazwaOdbiorcy + '!' + DataZaksięgowania + '!' + TransakcjaOznaczenieOdbiorca + '!' + TypTransakcji + '!' + KOntrahent + '!' + ULICA + '!' + NrRachunkuOdbiorcy + '!' + KodSWIFTBankuOdbiorcy + '!' + "PLN";

                        listWB.Add(Linia);

                        Data = "";
                        TransakcjaOznaczenieOdbiorca = "";
                        DataZaksięgowania = "";
                        KwotaOperacji = "";
                        SaldoPoOperacji = "";
                        NazwaOdbiorcy = "";
                        TypTransakcji = "";
                        Linia = "";
                    }
                }

            }
            catch
            {
                // Any exception from a short line or a bad date stops the loop here; records
                // already added stay in listWB.
                MessageBox.Show("Błąd.Konwersja Alior csv I separator średnik nie powiodła się.", "Błąd");
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Same job as the semicolon reader but splits on commas after removing quotes. The first
        /// eight characters of column 0 become the date; the sign in column 9 picks the C/D mark
        /// and chooses whether column 3 or column 2 is the description. Column 9 itself, sign
        /// included, goes into the second field, and the third field keeps its initial value for
        /// every record.
        /// </summary>
        private void czytajAlior2()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


            try
            {

                if (listPlik.Count == 0) return;
                if (checkBoxWBPlikDoczytaj.Checked == false) listWB.Clear();

                string Data;
                string DataOperacji = "";
                string TypTransakcji = "";
                string NazwaOdbiorcy = "";
                string DataZaksięgowania = "";
                string KwotaOperacji = "";
                string NrRachunkuOdbiorcy = "";
                string KodSWIFTBankuOdbiorcy = "";
                string TransakcjaOznaczenieOdbiorca = "";
                string ULICA = "";
                string KOntrahent = "";
                string Linia;
                string Mn ="";

                for (int i = 0; i < listPlik.Count; i++)
                {
                    string Linia1 = listPlik[i];
                    Linia1 = UsunSrednik(Linia1);
                    // Quotes are removed before the split, so a quoted value that contains a comma
                    // is split into two columns and shifts the later column numbers.
                    Linia1 = Linia1.Replace("\"", "");    //usuwam cudzysłowy


                    if (Linia1.IndexOf("Data") == -1)
                    {

                        string[] Tablica = Linia1.Split(',');
                        Mn = string.Empty;

                        // Only a first column longer than seven characters is read as yyyymmdd; a
                        // shorter one leaves the date field empty instead of throwing.
                        if (Tablica[0].Length > 7)
                        {
                            Mn = Tablica[0].Substring(0, 4) + '-' + Tablica[0].Substring(4, 2) + '-' + Tablica[0].Substring(6, 2);

                        }
                                              
                        Data = Mn;


                        if (Tablica[9].ToUpper().IndexOf("-") != -1)
                        {
                            TypTransakcji = "C";
                        }
                        else
                        {
                            TypTransakcji = "D";
                        }



                        // For a "C" record (minus in column 9) the description comes from column
                        // 3, for a "D" record from column 2.
                        if (TypTransakcji == "C")
                        {
                            TransakcjaOznaczenieOdbiorca = Tablica[3];

                        }
                        else
                        {
                            TransakcjaOznaczenieOdbiorca = Tablica[2];
                        }
                        
                        // Column 9 is copied without reformatting, so the record keeps the
                        // separator and sign exactly as the file wrote them.
                        DataZaksięgowania = Tablica[9];
                        NazwaOdbiorcy = Tablica[4];
                        KOntrahent = Tablica[7];



                        KOntrahent = KOntrahent.TrimStart();
                        DataOperacji = OnlyNumericString(DataOperacji);
                        NazwaOdbiorcy = RemoveSpecialChars(NazwaOdbiorcy);
                        TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Replace(",", "");
                        KodSWIFTBankuOdbiorcy = OnlyNumericString(KodSWIFTBankuOdbiorcy);
                        TypTransakcji = TypTransakcji.Replace(",", "");

                        // Field order here differs from the semicolon reader: date, column 9
                        // amount, empty amount slot, description, fifth field, name, C/D,
                        // counterparty, street, account, bank code, "PLN".
                        Linia = Data + '!' + DataZaksięgowania + '!' + KwotaOperacji + '!' + TransakcjaOznaczenieOdbiorca + '!' + DataOperacji + '!' + NazwaOdbiorcy + '!' + TypTransakcji + '!' + KOntrahent + '!' + ULICA + '!' + NrRachunkuOdbiorcy + '!' + KodSWIFTBankuOdbiorcy + '!' + "PLN";

                        listWB.Add(Linia);
                        Data = "";
                        DataOperacji = "";
                        TypTransakcji = "";
                        NazwaOdbiorcy = "";
                        DataZaksięgowania = "";
                        KwotaOperacji = "";
                        NrRachunkuOdbiorcy = "";
                        KodSWIFTBankuOdbiorcy = "";
                        TransakcjaOznaczenieOdbiorca = "";
                        Linia = "";
                    }

                }

            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Alior nie powiodła się.", "Błąd");
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        
        }


        /// <summary>
        /// Lets the user pick a file, reads it with the encoding chosen in the combo box and shows
        /// each line as a grid row split on commas. The first line is always skipped, and so is
        /// every later line containing "Data faktury". Columns 1 and 9 are rewritten from day-first
        /// to yyyy-mm-dd before display, while the list keeps the raw line. The grid is then
        /// styled, and any exception, from a missing encoding to a short line, ends with one
        /// read-error message.
        /// </summary>
        private void Auchan()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


            // This starting array is only a placeholder; each Split replaces it, so a row gets as
            // many cells as its line has comma-separated values.
            string[] Tablica = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            
            try
            {

                openFileDialog1.Title = "Otwórz plik";
                openFileDialog1.Filter = "Pliki  csv(*.csv)|*.txt|wszystko (*.*)|*.*";
                openFileDialog1.FileName = "";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;

                // Cleared before the dialog, so cancelling leaves an empty list while the grid
                // still shows the previous rows, because the grid is cleared only after a file is
                // chosen.
                listPlikAuchan.Clear();

                string filename = "";

                if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;

                filename = openFileDialog1.FileName;

                string Encoding_MF = "Windows-1250";

                dataGridViewAuchan.Rows.Clear();

                // Index 0, no selection (-1) or any index above 6 keeps Windows-1250. A name that
                // Encoding.GetEncoding cannot resolve throws, and the catch reports it as a read
                // error.
                int Val = comboBoxAuchan.SelectedIndex;

                if (Val == 1) Encoding_MF = "ISO 8859-2";
                if (Val == 2) Encoding_MF = "CP852";
                if (Val == 3) Encoding_MF = "UTF-8";
                if (Val == 4) Encoding_MF = "ASCII";
                if (Val == 5) Encoding_MF = "Unicode";
                if (Val == 6) Encoding_MF = "UTF-16";

                if (File.Exists(filename) == true)
                {

                    StreamReader file = new StreamReader(filename, System.Text.Encoding.GetEncoding(Encoding_MF));
                    string Line;
                    Boolean Wstepny = true;

                    while ((Line = file.ReadLine()) != null)
                    {

                        // The flag is true only for the first line, so exactly one header line is
                        // skipped whatever it contains.
                        if (Wstepny == true)
                        {
                            Wstepny = false;
                        }
                        else
                        {
                            // Repeated header lines, for example from files joined together, are
                            // skipped wherever they appear.
                            if (Line.IndexOf("Data faktury") > -1) continue;

                            // A line needs at least ten values, because column 9 is read next; a
                            // shorter line throws, and the rows added before it remain.
                            Tablica = Line.Split(',');

                            // Day-first dates are rebuilt from positions 6-9, 3-4 and 0-1, so
                            // "dd.mm.yyyy" becomes "yyyy-mm-dd" whatever the separators are; a
                            // value of nine characters or fewer is shown unchanged.
                            if (Tablica[1].Length > 9)
                                Tablica[1] = Tablica[1].Substring(6, 4) + "-" + Tablica[1].Substring(3, 2) + "-" + Tablica[1].Substring(0, 2);

                            if (Tablica[9].Length > 9)
                                Tablica[9] = Tablica[9].Substring(6, 4) + "-" + Tablica[9].Substring(3, 2) + "-" + Tablica[9].Substring(0, 2);

                            dataGridViewAuchan.Rows.Add(Tablica);
                            listPlikAuchan.Add(Line);

                        }
                    };
                } 

                Encoding_MF = Encoding_MF + 0.ToString();
                // Column 0 and every column from index 9 onward are right-aligned; the blue text
                // stops one column before the last.
                dataGridViewAuchan.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                for (int i = 9; i < dataGridViewAuchan.ColumnCount; i++)
                {
                    dataGridViewAuchan.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                for (int i = 9; i < (dataGridViewAuchan.ColumnCount - 1); i++)
                {
                    dataGridViewAuchan.Columns[i].DefaultCellStyle.ForeColor = Color.Blue;
                }

                // Reaching Columns[4] needs a grid with at least five columns; with fewer, the
                // indexer throws and the read-error message appears even though the rows were
                // loaded.
                FreezeBand(dataGridViewAuchan.Columns[4]);
            }

            catch
            {
                MessageBox.Show("Bład odczytu pliku", "UWAGA");
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;

        }
       
      #region Bank BŚ Żnin

        /// <summary>
        /// Reads fixed-layout text lines and does not clear listWB first, so it always appends.
        /// After quotes are removed, the first ten characters are dropped and the next ten are the
        /// date. The name ends at ":Z" or at the index PierwszaCyfra returns; then come the amount
        /// up to the next space, a one-letter C/D mark, three letters of currency and, last,
        /// address text that KodPocztowy and Ulica split into parts.
        /// </summary>
        public void czytajBankZnin()
        {
           
            try
            {

                if (listPlik.Count == 0) return;

                string Data = "";
                string DataOperacji = "";
                string TypTransakcji = "";
                string NazwaOdbiorcy = "";
                string DataZaksięgowania = "";
                string KwotaOperacji = "";
                string SaldoPoOperacji = "";
                string NrRachunkuOdbiorcy = "";
                string KodSWIFTBankuOdbiorcy = "";
                string TransakcjaOznaczenieOdbiorca = "";
                string ULICA = "";
                string Linia;
                string NR = "";
                string WAL = "";

                for (int i = 0; i < listPlik.Count; i++)
                {
                   
                    string Linia2 = listPlik[i].Replace("\"", "");

                    // Two ten-character blocks are cut next, so lines shorter than twenty
                    // characters would throw and are skipped instead.
                    if (Linia2.Length < 20) continue;

                    Linia2 = Linia2.Remove(0, 10);
                    Data = Linia2.Substring(0, 10);
                    Linia2 = Linia2.Remove(0, 10);

                    // With the ":Z" marker the name is the text before it. After the cut at the
                    // PierwszaCyfra index plus 9, the next 26 characters go to the description
                    // field; fewer than 26 left makes Substring throw and stops the conversion.
                    int indexStart = Linia2.IndexOf(":Z");
                    if (indexStart != -1)
                    {
                        NazwaOdbiorcy = Linia2.Substring(0, indexStart);
                        NazwaOdbiorcy = NazwaOdbiorcy.TrimEnd();
                        Linia2 = Linia2.Remove(0, indexStart);
                        indexStart = PierwszaCyfra(Linia2);
                        Linia2 = Linia2.Remove(0, indexStart + 9);
                        TransakcjaOznaczenieOdbiorca = Linia2.Substring(0, 26);
                        Linia2 = Linia2.Remove(0, 26);
                    }
                    else
                    {
                        // Without the marker the name is everything before the PierwszaCyfra index
                        // and the description keeps the value it was reset to after the previous
                        // record.
                        indexStart = PierwszaCyfra(Linia2);
                        NazwaOdbiorcy = Linia2.Substring(0, indexStart);
                        NazwaOdbiorcy = NazwaOdbiorcy.TrimEnd();
                        Linia2 = Linia2.Remove(0, indexStart);
                    }

                    indexStart = PierwszaCyfra(Linia2);
                    Linia2 = Linia2.Remove(0, indexStart);
                    Linia2 = Linia2.TrimStart();
                    // The amount runs up to the first space; with no space left IndexOf gives -1,
                    // Substring throws and the catch ends the run.
                    indexStart = Linia2.IndexOf(" ");
                    SaldoPoOperacji = Linia2.Substring(0, indexStart);
                    Linia2 = Linia2.Remove(0, indexStart + 1);
                    Linia2 = Linia2.TrimStart();
                    // The character right after the amount is the C/D mark and the three after it
                    // are the currency; whatever follows becomes the address text.
                    TypTransakcji = Linia2.Substring(0, 1);
                    Linia2 = Linia2.Remove(0, 1);
                    WAL = Linia2.Substring(0, 3);
                    Linia2 = Linia2.Remove(0, 3);
                    DataZaksięgowania = Linia2;
                    KodSWIFTBankuOdbiorcy = "";
                    SaldoPoOperacji = SaldoPoOperacji.Replace("\"", "");

                    KwotaOperacji = "0,00";
                    // A credit keeps the amount in the second field with "0,00" in the third. A
                    // "D" gets a minus and moves to the third field: "150,00" with mark D gives
                    // second "0,00" and third "-150,00".
                    DataOperacji = SaldoPoOperacji;
                    if (TypTransakcji == "D")
                    {
                        SaldoPoOperacji = "-" + SaldoPoOperacji;
                        KwotaOperacji = SaldoPoOperacji;
                        DataOperacji = "0,00";
                        TypTransakcji = "D";
                    }

                    // KodPocztowy and Ulica each return a split point; only a value above 0
                    // splits. The tail from KodPocztowy, plus a trailing space, starts the street
                    // field, and the tail from Ulica, cut from the remaining head, is appended
                    // after it.
                    int index = KodPocztowy(DataZaksięgowania);
                    if (index > 0)
                    {
                        ULICA = DataZaksięgowania.Substring(index, DataZaksięgowania.Length - index) + " ";
                        DataZaksięgowania = DataZaksięgowania.Substring(0, index);
                    }

                    index = Ulica(DataZaksięgowania);

                    if (index > 0)
                    {
                        ULICA = ULICA + " " + DataZaksięgowania.Substring(index, DataZaksięgowania.Length - index);
                        DataZaksięgowania = DataZaksięgowania.Substring(0, index);
                    }
                    // Twelve fields, with the C/D mark seventh and the currency from the line
                    // last; NR is never assigned, so the ninth field is the same for every record.
                    Linia = Data + '!' + DataOperacji + '!' + KwotaOperacji + '!' + DataZaksięgowania + '!' + TransakcjaOznaczenieOdbiorca + '!' + NazwaOdbiorcy + '!' + TypTransakcji + '!' + ULICA + '!' + NR + '!' + NrRachunkuOdbiorcy + '!' + KodSWIFTBankuOdbiorcy + '!' + WAL;

                    listWB.Add(Linia);
                    // The account, bank code, NR and currency holders are not reset here; currency
                    // is overwritten on every line anyway.
                    Data = "";
                    TypTransakcji = "";
                    DataOperacji = "";
                    KwotaOperacji = "";
                    DataZaksięgowania = "";
                    SaldoPoOperacji = "";
                    ULICA = "";
                    TransakcjaOznaczenieOdbiorca = "";
                    NazwaOdbiorcy = "";
                    Linia = "";
                }

            }
            catch
            {
                // NumerLinii is not updated in this loop, so the number shown is whatever another reader
                // left in it.
                MessageBox.Show("Błąd.Konwersja Bank Sp. Żnin nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }
        
        #endregion

        #region QIF

        private string KONTO(string line)
        {
            string NrRachunku = "";
            string[] TablicaSystemy = line.Split(' ');

            foreach (var item in TablicaSystemy)
            {
               
            }
            return NrRachunku;
        }
       
        /// <summary>
        /// Reads a line-tagged file where the first character of a line picks the field: D date, M
        /// text into the type, L name and address, T amount, and "^" ends a transaction. Values
        /// stay in local holders until a "^" line, which builds one record from whatever was
        /// collected, even if nothing was, and resets them. Lines after the last "^" never produce
        /// a record, and tags other than these are ignored.
        /// </summary>
        public void czytajQIF()
        {

            try
            {
                if (listPlik.Count == 0) return;
                if (checkBoxWBPlikDoczytaj.Checked == false) listWB.Clear();

                string Data = "";
                string Odbiorca  = "";
                string KwotaOperacji = "";
                string TypTransakcji = "";
                string DataZaksięgowania = "";
                string NazwaOdbiorcy = "";
                string ULICA = "";
                string NrRachunkuOdbiorcy = "";
                string KodSWIFTBankuOdbiorcy = "";
                string TransakcjaOznaczenieOdbiorca = "";
                string ImięNazwiskoNazwaUłica = "";
                string Linia = "";
               

                for (int i = 0; i < listPlik.Count; i++)
                {

                    int j;
                    // NumerLinii keeps the current index so the error message of another reader can show
                    // it.
                    NumerLinii = i;
                    string Linia1 = listPlik[i];
                    // Empty lines are skipped before the first character is read, because
                    // Substring(0, 1) on an empty line would throw.
                    if (Linia1.Length == 0) continue;

                    string chartStart = Linia1.Substring(0, 1);

                    if (chartStart == "^")
                    {
                        // Eleven fields: date, credit amount, debit amount, joined text after the
                        // digit run, joined digits, name, type, street, account, bank code and a
                        // last field that is never assigned in this loop.
                        ImięNazwiskoNazwaUłica = Data + '!' + KwotaOperacji + '!' + TransakcjaOznaczenieOdbiorca + '!' + Odbiorca + '!' + DataZaksięgowania + '!' + NazwaOdbiorcy + '!' + TypTransakcji + '!' + ULICA + '!' +  NrRachunkuOdbiorcy  + '!' + KodSWIFTBankuOdbiorcy + '!' + Linia;
                        listWB.Add(ImięNazwiskoNazwaUłica);
                        Data = "";
                        TypTransakcji = "";
                        NazwaOdbiorcy = "";
                        DataZaksięgowania = "";
                        KwotaOperacji = "";
                        NrRachunkuOdbiorcy = "";
                        KodSWIFTBankuOdbiorcy = "";
                        Odbiorca = "";
                        ULICA = "";
                        TransakcjaOznaczenieOdbiorca = "";
                        ImięNazwiskoNazwaUłica = "";
                        continue;
                    }
                   
                    if (chartStart == "D")  //data  wyciągu - uwaga może dotyczyć Spółdzielni bo programy różnie exportują wyciąg
                    {
                        Linia1 = Linia1.Remove(0, 1);
                        // The date is kept exactly as written after the tag, with no reformatting.
                        Data = Linia1;
                        continue;
                    }

                    if (chartStart == "M")  //  transakcja
                    {
                        Linia1 = Linia1.Remove(0, 1);
                        // The M text becomes the type only while no T line follows in the same
                        // transaction; a later T line replaces it with C or D.
                        TypTransakcji = Linia1;
                        continue;
                    }

                    if (chartStart == "L")  //  Odbiorca
                    {
                        Linia1 = Linia1.Remove(0, 1);
              
                        NazwaOdbiorcy = Linia1;

                        // Text up to "PRZELEW" plus eight characters (the word and the space after
                        // it) is cut, then the next word too. "PRZELEW PRZYCH ABC SP" becomes "ABC
                        // SP".
                        j = NazwaOdbiorcy.IndexOf("PRZELEW");

                        if (j != -1)
                        {
                            NazwaOdbiorcy = NazwaOdbiorcy.Remove(0, j + 8);

                            j = NazwaOdbiorcy.IndexOf(" ");

                            if (j != -1)
                            {
                                NazwaOdbiorcy = NazwaOdbiorcy.Remove(0, j + 1);
                            }
                            NazwaOdbiorcy = NazwaOdbiorcy.TrimStart();

                        }

                        // The split uses the whole original line, tag included, not the trimmed
                        // name, so the search below sees every word of the line.
                        string[] TablicaString = listPlik[i].Split(' ');

                        // When KodPocztowy returns an index, the name is cut there and the tail
                        // becomes the street. An index of 0 empties the name, which the check
                        // further down repairs.
                        j = KodPocztowy(NazwaOdbiorcy);

                        if (j != -1)
                        {
                            ULICA = NazwaOdbiorcy.Substring(j, NazwaOdbiorcy.Length - j);
                            NazwaOdbiorcy = NazwaOdbiorcy.Substring(0, j);
                        }
                        
                        // Looks for the first run where a token and the tokens one and five places
                        // later pass IsNumeric. All consecutive numeric tokens are joined without
                        // spaces ("12", "3456", "7890" give "1234567890"), then the following
                        // non-empty tokens are joined into the other field until an empty token or
                        // the end of the line. The bound ii < Length - 5 keeps ii + 5 inside the
                        // array.
                        for (int ii = 0; ii < TablicaString.Length - 1; ii++)
                        {
                            string Str = TablicaString[ii];

                            if (IsNumeric(Str) == true)
                            {
                                if ((ii < TablicaString.Length - 5) && IsNumeric(TablicaString[ii + 1]) == true && IsNumeric(TablicaString[ii + 5]) == true)
                                {
                                    int poz = ii;

                                    while (poz < TablicaString.Length && TablicaString[poz].Length > 0 && IsNumeric(TablicaString[poz])) DataZaksięgowania += TablicaString[poz++];
                                    while (poz < TablicaString.Length && TablicaString[poz].Length > 0) Odbiorca += TablicaString[poz++];

                                    break;
                                }
                            }
                        }
                        
                        // A name cut to under two characters, for example by a split at index 0,
                        // is replaced by the street text, which is then cleared.
                        if (NazwaOdbiorcy.Length < 2 && ULICA.Length > 2)
                        {
                            NazwaOdbiorcy = ULICA;
                            ULICA = "";
                        }
                        continue;
                    }

                    if (chartStart == "T")  // kwota - uwaga może dotyczyć Spółdzielni bo programy różnie exportują wyciąg
                    {
                        Linia1 = Linia1.Remove(0, 1);
                        // A minus puts the value in the third field and marks "D"; otherwise it
                        // goes in the second and marks "C". Dots become commas, so "T-45.10" gives
                        // second "0,00", third "-45,10".
                        KwotaOperacji = "0,00";
                        TransakcjaOznaczenieOdbiorca = "0,00";
                        j = Linia1.IndexOf("-");
                        if (j != -1)
                        {
                            TransakcjaOznaczenieOdbiorca = Linia1;
                            TypTransakcji = "D";
                        }
                        else
                        {
                            KwotaOperacji = Linia1;
                            TypTransakcji = "C";
                        }

                        TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Replace(".", ",");
                        KwotaOperacji = KwotaOperacji.Replace(".", ",");

                    }                   

                }

            }
            catch
            {
                // The message has no line number, but NumerLinii is still set on every pass so
                // another reader's message can use it.
                MessageBox.Show("Błąd.Konwersja Qif nie powiodła się.", "Błąd");
            }
            // NumerLinii is moved on by one after each run, including a failed one, so the next error
            // message shows a different number.
            NumerLinii++;
        }

        #endregion

        #region MT940 BGŻ 

        /// <summary>
        /// Reads an MT940 statement line by line. A ":61:" line gives the date, the C/D mark and
        /// the amount; a following ":86:?" line fills name, address and description fields and sets
        /// MojaTransakcja. The pending record is written when the next non-empty line arrives, so a
        /// record is emitted only if another line follows its ":86:?" line. Lines containing
        /// "BankHeader}" are ignored completely and do not emit the pending record.
        /// </summary>
        public void czytajBGZMT940()
        {
           
            try
            {
                if (listPlik.Count == 0) return;
                if (checkBoxWBPlikDoczytaj.Checked == false) listWB.Clear();

                string Data = "";
                string Odbiorca = "";
                string KwotaOperacji = "";
                string TypTransakcji = "";
                string DataZaksięgowania = "";
                string NazwaOdbiorcy = "";
                string ULICA = "";
                string NrRachunkuOdbiorcy = "";
                string KodSWIFTBankuOdbiorcy = "";
                string TransakcjaOznaczenieOdbiorca = "";
                string ImięNazwiskoNazwaUłica = "";
                string Linia;
                string WAL = "";
                bool MojaTransakcja = false;
                // Holds the '?'-separated parts of the latest ":86:?" line; branches read fixed
                // indexes 0 to 3 and throw if the line has fewer parts.
                string[] Blo1 = new string[] { "", "", "", "", "", "", "", "" };

                for (int i = 0; i < listPlik.Count; i++)
                {

                    int j;
                    NumerLinii = i;
                    string Linia5 = listPlik[i];
                    if (Linia5.Length == 0) continue;
                    j = Linia5.IndexOf("BankHeader}");

                    if (j == -1)
                    {
                        // The record is written before the current line is parsed, so this line's
                        // values start a fresh transaction. MojaTransakcja is set only by ":86:?"
                        // lines, so a ":61:" line with no description after it is overwritten by
                        // the next ":61:".
                        if (MojaTransakcja == true)
                        {
                            WAL = "PLN";
                            ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica.TrimStart();
                            // Eleven fields plus currency: date, credit, debit, street,
                            // description, name, C/D, address rest, text after the amount, account
                            // and bank code.
                            Linia = Data + '!' + KwotaOperacji + '!' + DataZaksięgowania + '!' + ULICA + '!' + TransakcjaOznaczenieOdbiorca + '!' + NazwaOdbiorcy + '!' + TypTransakcji + '!' + ImięNazwiskoNazwaUłica + '!' + Odbiorca + '!' + NrRachunkuOdbiorcy + '!' + KodSWIFTBankuOdbiorcy + '!' + WAL;
                            listWB.Add(Linia);
                            Data = "";
                            TypTransakcji = "";
                            NazwaOdbiorcy = "";
                            DataZaksięgowania = "";
                            KwotaOperacji = "";
                            ImięNazwiskoNazwaUłica = "";
                            KodSWIFTBankuOdbiorcy = "";
                            TransakcjaOznaczenieOdbiorca = "";
                            ULICA = "";
                            Odbiorca = "";
                            Linia = "";
                            MojaTransakcja = false;
                        }

                        {
                            if (Linia5.Length > 4)
                            {
                                // Characters 4-9 are yymmdd and get a "20" prefix, so
                                // ":61:yymmdd..." gives the date "20yy-mm-dd".
                                if (Linia5.Substring(0, 4) == ":61:")
                                {
                                    int Dlugosc = Linia5.Length;
                                    Data = Linia5.Substring(4, 6);
                                    Data = "20" + Data.Substring(0, 2) + '-' + Data.Substring(2, 2) + '-' + Data.Substring(4, 2);

                                    // OperacjaCD gives the position of the mark; the character
                                    // there becomes the type and everything up to and including it
                                    // is cut, so the amount starts the remaining text.
                                    j = OperacjaCD(Linia5);
                                    if (j != -1)
                                    {
                                        TypTransakcji = Linia5.Substring(j, 1);
                                        Linia5 = Linia5.Remove(0, j + 1);
                                    }
                                    if (WAL == "N") WAL = "PLN";
                                    if (WAL == "D") WAL = "USD";
                                    if (WAL == "R") WAL = "EUR";
                                    if (WAL.Length == 0) WAL = "PLN";

                                    // Text before the ZnakWaluty index is the amount. GetDouble
                                    // falls back to 0.00, and "{0:0.00}" uses the current culture,
                                    // so a value of 1234.5 becomes "1234,50" under a comma-decimal
                                    // culture. A "D" record gets a minus and the third field,
                                    // anything else the second.
                                    j = ZnakWaluty(Linia5);
                                    if (j != -1)
                                    {
                                        string Sald;
                                        KwotaOperacji = "0,00";
                                        DataZaksięgowania = "0,00";
                                        Dlugosc = Linia5.Length;
                                        Sald = Linia5.Substring(0, j);
                                        double Kwota = GetDouble(Sald, 0.00);
                                        Sald = String.Format("{0:0.00}", Kwota);

                                        if (TypTransakcji == "D")
                                        {
                                            DataZaksięgowania = "-" + Sald;
                                        }
                                        else
                                        {
                                            KwotaOperacji = Sald;
                                        }

                                        // The text from the ZnakWaluty index onward is kept and
                                        // written as the ninth field.
                                        Linia5 = Linia5.Substring(j, Dlugosc - j);
                                        Odbiorca = Linia5;
                                    }

                                }
                                else if (Linia5.Substring(0, 5) == ":86:?")
                                {
                                    // Everything before the first 'P' is cut before the split, so
                                    // Blo1[0] begins at that letter; without a 'P' the whole line
                                    // is split.
                                    j = Linia5.IndexOf("P");
                                    if (j != -1) Linia5 = Linia5.Remove(0, j);
                                    Blo1 = Linia5.Split('?');



                                    // The commission, card and cash-deposit checks do not stop the
                                    // chain, so a later keyword check on the same line can
                                    // overwrite the name set here. Only the commission check sets
                                    // the flag by itself; a card or cash line still gets it at the
                                    // end of the chain.
                                    j = Linia5.IndexOf("PROWIZJ");
                                    if (j != -1)
                                    {
                                        NazwaOdbiorcy = Blo1[0];     // opis
                                        ULICA = "";
                                        TransakcjaOznaczenieOdbiorca = "";
                                        MojaTransakcja = true;
                                    }

                                    j = Blo1[0].IndexOf("KARTĄ");
                                    if (j != -1)
                                    {
                                       
                                        NazwaOdbiorcy = Blo1[1];     // opis
                                        ULICA = "";
                                        TransakcjaOznaczenieOdbiorca = "";
                                    }

                                    j = Blo1[0].IndexOf("ATA GOT");
                                    if (j != -1)
                                    {                                     
                                        NazwaOdbiorcy = "WPŁATA GOTÓWKOWA " + Blo1[1];     // opis
                                        ULICA = "";
                                        TransakcjaOznaczenieOdbiorca = "";
                                    }

                                    // Outgoing-transfer layout: part 1 is the name, part 2 the
                                    // address and part 3 the account.
                                    j = Linia5.IndexOf("PRZELEW OBCI");

                                    if (j != -1)
                                    {
                                        NazwaOdbiorcy = Blo1[1];             // nazwa

                                        ULICA = Blo1[2];          // ulica
                                        // KodPocztowy's tail from the address goes in front of the
                                        // address rest, and the Ulica tail of what remains goes
                                        // after it. The last KodPocztowy check rotates the rest
                                        // when its index is above 4, putting the text from that
                                        // index in front of the text before it.
                                        int ii = KodPocztowy(ULICA);

                                        if (ii != -1)
                                        {
                                            ImięNazwiskoNazwaUłica = ULICA.Substring(ii, ULICA.Length - ii) + ' ' + ImięNazwiskoNazwaUłica;
                                            ULICA = ULICA.Substring(0, ii);
                                        }

                                        ii = Ulica(ULICA);

                                        if (ii != -1)
                                        {
                                            ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica + " " + ULICA.Substring(ii, ULICA.Length - ii);
                                            ULICA = ULICA.Substring(0, ii);
                                        }

                                        // przepisuje pod ulicę
                                        ii = KodPocztowy(ImięNazwiskoNazwaUłica);

                                        if (ii > 4)
                                        {
                                            ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica.Substring(ii, ImięNazwiskoNazwaUłica.Length - ii) + " " + ImięNazwiskoNazwaUłica.Substring(0, ii);
                                        }
                                        ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica.TrimStart();

                                        // Only the digits of part 3 are kept; with 26 or more
                                        // digits the value is cut to the first 26, so 28 digits
                                        // become their first 26.
                                        TransakcjaOznaczenieOdbiorca = TylkoCyfry(Blo1[3]);

                                        if (TransakcjaOznaczenieOdbiorca.Length >= 26)
                                        {
                                            TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Replace(" ", "");
                                            TransakcjaOznaczenieOdbiorca = TylkoCyfry(TransakcjaOznaczenieOdbiorca);
                                            TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Substring(0, 26);
                                        }

                                        MojaTransakcja = true;
                                        continue;
                                    }

                                    // In this layout the parts are ordered differently: part 0 is
                                    // the account, 1 the address, 2 the address rest and 3 the
                                    // name.
                                    j = Linia5.IndexOf("NA RACHU");

                                    if (j != -1)
                                    {
                                        NazwaOdbiorcy = Blo1[3];             // nazwa
                                        ULICA = Blo1[1];                     // ulica
                                        ImięNazwiskoNazwaUłica = Blo1[2];
                                        TransakcjaOznaczenieOdbiorca = Blo1[0];

                                        TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Replace(" ", "");

                                        // The digit count is checked on the cleaned value, but
                                        // shorter values keep their non-digit characters.
                                        if (TylkoCyfry(TransakcjaOznaczenieOdbiorca).Length >= 26)
                                        {
                                            TransakcjaOznaczenieOdbiorca = TylkoCyfry(TransakcjaOznaczenieOdbiorca);
                                            TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Substring(0, 26);
                                        }

                                        int ii;
                                        ii = KodPocztowy(ULICA);

                                        if (ii != -1)
                                        {
                                            ImięNazwiskoNazwaUłica = ULICA.Substring(ii, ULICA.Length - ii) + ' ' + ImięNazwiskoNazwaUłica;
                                            ULICA = ULICA.Substring(0, ii);
                                        }

                                        ii = Ulica(ULICA);

                                        if (ii != -1)
                                        {
                                            ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica + " " + ULICA.Substring(ii, ULICA.Length - ii);
                                            ULICA = ULICA.Substring(0, ii);
                                        }

                                        // przepisuje pod ulicę
                                        ii = KodPocztowy(ImięNazwiskoNazwaUłica);

                                        if (ii > 4)
                                        {
                                            ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica.Substring(ii, ImięNazwiskoNazwaUłica.Length - ii) + " " + ImięNazwiskoNazwaUłica.Substring(0, ii);
                                        }
                                        ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica.TrimStart();

                                        MojaTransakcja = true;
                                        continue;
                                    }

                                    // Credit layout: part 1 is the name, part 2 fills both address
                                    // holders before the split, and only the digits of part 3 are
                                    // kept as the account.
                                    j = Linia5.IndexOf("UZNANIOWY");

                                    if (j != -1)
                                    {

                                        NazwaOdbiorcy = Blo1[1];             // nazwa
                                        ULICA = Blo1[2];                 // ulica
                                        ImięNazwiskoNazwaUłica = Blo1[2];                 // ulica

                                        TransakcjaOznaczenieOdbiorca = Blo1[3].Replace(" ", "");
                                        TransakcjaOznaczenieOdbiorca = TylkoCyfry(TransakcjaOznaczenieOdbiorca);
                                        if (TransakcjaOznaczenieOdbiorca.Length >= 26)
                                        {
                                            TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Replace(" ", "");
                                            TransakcjaOznaczenieOdbiorca = TylkoCyfry(TransakcjaOznaczenieOdbiorca);
                                            TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Substring(0, 26);
                                        }

                                        int ii;
                                        ii = KodPocztowy(ULICA);

                                        if (ii != -1)
                                        {
                                            ImięNazwiskoNazwaUłica = ULICA.Substring(ii, ULICA.Length - ii) + ' ' + ImięNazwiskoNazwaUłica;
                                            ULICA = ULICA.Substring(0, ii);
                                        }


                                        ii = Ulica(ULICA);

                                        if (ii != -1)
                                        {
                                            ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica + " " + ULICA.Substring(ii, ULICA.Length - ii);
                                            ULICA = ULICA.Substring(0, ii);
                                        }

                                        // przepisuje pod ulicę
                                        ii = KodPocztowy(ImięNazwiskoNazwaUłica);

                                        if (ii > 4)
                                        {
                                            ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica.Substring(ii, ImięNazwiskoNazwaUłica.Length - ii) + " " + ImięNazwiskoNazwaUłica.Substring(0, ii);
                                        }
                                        ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica.TrimStart();

                                        MojaTransakcja = true;
                                        continue;
                                    }

                                    // Part 3 is the name and part 2 fills both address holders;
                                    // the description is not read from this line and keeps its
                                    // current value.
                                    j = Linia5.IndexOf("Z RACHUNKU");

                                    if (j != -1)
                                    {
                                        NazwaOdbiorcy = Blo1[3];             // nazwa

                                        ULICA = Blo1[2];
                                        ImięNazwiskoNazwaUłica = Blo1[2];
                                        
                                        if (TransakcjaOznaczenieOdbiorca.Length >= 26)
                                        {
                                            TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Replace(" ", "");
                                            TransakcjaOznaczenieOdbiorca = TylkoCyfry(TransakcjaOznaczenieOdbiorca);
                                            TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Substring(0, 26);
                                        }

                                        int ii;
                                        ii = KodPocztowy(ULICA);

                                        if (ii != -1)
                                        {
                                            ImięNazwiskoNazwaUłica = ULICA.Substring(ii, ULICA.Length - ii) + ' ' + ImięNazwiskoNazwaUłica;
                                            ULICA = ULICA.Substring(0, ii);
                                        }

                                        ii = Ulica(ULICA);

                                        if (ii != -1)
                                        {
                                            ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica + " " + ULICA.Substring(ii, ULICA.Length - ii);
                                            ULICA = ULICA.Substring(0, ii);
                                        }

                                        // przepisuje pod ulicę
                                        ii = KodPocztowy(ImięNazwiskoNazwaUłica);

                                        if (ii > 4)
                                        {
                                            ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica.Substring(ii, ImięNazwiskoNazwaUłica.Length - ii) + " " + ImięNazwiskoNazwaUłica.Substring(0, ii);
                                        }
                                        
                                        ImięNazwiskoNazwaUłica = ImięNazwiskoNazwaUłica.TrimStart();

                                        MojaTransakcja = true;
                                        continue;
                                    }

                                    // Any other ":86:?" line still marks the transaction complete,
                                    // so it is written with whatever the ":61:" line gave.
                                    MojaTransakcja = true;
                                    continue;

                                }
                            }

                        }

                    }
                }
                
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja MT940 BGŻ nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
            // NumerLinii is advanced after every run, including one that failed.
            NumerLinii++;
        }
           
        #endregion

        #region BOŚ Bank Ostrołęka

        /// <summary>
        /// Reads tab-separated lines and does not clear listWB first, so it always appends. After
        /// quotes are removed, lines under twenty characters are skipped. Column 1 is the date,
        /// column 6 the signed amount, and columns 2 to 5 give account, description and name,
        /// chosen by the word "wychodz" in column 2. At least seven columns are needed, or the
        /// catch reports the current index.
        /// </summary>
        public void czytajBOS()
        {
            try
            {
                if (listPlik.Count == 0) return;
                string Data = "";
                string Odbiorca = "";
                string KwotaOperacji = "";
                string TypTransakcji = "";
                string DataZaksięgowania = "";
                string NazwaOdbiorcy = "";
                string ULICA = "";
                string NrRachunkuOdbiorcy = "";
                string KodSWIFTBankuOdbiorcy = "";
                string TransakcjaOznaczenieOdbiorca = "";
                string ImięNazwiskoNazwaUłica = "";
                string SaldoPoOperacji = "";
                string WAL = "";
                string Linia;

                for (int i = 0; i < listPlik.Count; i++)
                {
                    NumerLinii = i;
                    string Linia3 = listPlik[i].Replace("\"", "");
                    if (Linia3.Length < 20) continue;
                    int indexStart;
                    indexStart = Linia3.IndexOf("\t");
                    string[] Blok = Linia3.Split('\t');

                    // In column 5 the text before the first '|' is kept as the bank code and the
                    // text before the second as the name, with the rest put in front. "A|B|C"
                    // gives code "A" and name "C B".
                    if (Blok[5].Length > 5)
                    {
                        indexStart = Blok[5].IndexOf("|");

                        if (indexStart != -1)
                        {
                            KodSWIFTBankuOdbiorcy = Blok[5].Substring(0, indexStart);
                            Blok[5] = Blok[5].Remove(0, indexStart + 1);

                        }
                        indexStart = Blok[5].IndexOf("|");

                        if (indexStart != -1)
                        {
                            NazwaOdbiorcy = Blok[5].Substring(0, indexStart);
                            Blok[5] = Blok[5].Remove(0, indexStart + 1);
                            NazwaOdbiorcy = Blok[5] + ' ' + NazwaOdbiorcy;
                        }
                    }

                    // Only a column 2 longer than 26 characters supplies its first 26 characters
                    // as the account.
                    if (Blok[2].Length > 26)
                    {
                        NrRachunkuOdbiorcy = Blok[2].Substring(0, 26);
                    }

                    DataZaksięgowania = Blok[3];
                    TransakcjaOznaczenieOdbiorca = Blok[4];

                    // When column 2 contains "wychodz", the account comes from column 3 instead,
                    // and the first 26 characters of column 2 take the place of column 3's value.
                    if (Blok[2].IndexOf("wychodz") != -1)
                    {
                        NrRachunkuOdbiorcy = Blok[3];

                        if (Blok[2].Length > 26)
                        {
                            DataZaksięgowania = Blok[2].Substring(0, 26);

                        }
                    }

                    Data = Blok[1];
                    string xxx = Blok[6].Replace("\"", "");
                    // Dots become commas. A minus moves the amount to the third field and marks
                    // "D", with "0,00" in the second; "-12.50" gives second "0,00", third
                    // "-12,50". Other values stay in the second field and are marked "C".
                    KwotaOperacji = "0,00";
                    SaldoPoOperacji = xxx;
                    SaldoPoOperacji = SaldoPoOperacji.Replace(".", ",");

                    if (SaldoPoOperacji.IndexOf("-") != -1)
                    {
                        KwotaOperacji = SaldoPoOperacji;
                        SaldoPoOperacji = "0,00";
                        TypTransakcji = "D";
                    }
                    else
                    {
                        TypTransakcji = "C";
                    }

                    NrRachunkuOdbiorcy = TylkoCyfry(NrRachunkuOdbiorcy);
                    KodSWIFTBankuOdbiorcy = KodSWIFTBankuOdbiorcy.Replace(",", "");
                    TypTransakcji = TypTransakcji.Replace(",", "");

                    // If fewer than 26 digits remain, the account field is filled with the column
                    // 3 or column 2 value chosen above.
                    if (NrRachunkuOdbiorcy.Length < 26)
                    {
                        NrRachunkuOdbiorcy = DataZaksięgowania;
                    }

                    if (KodSWIFTBankuOdbiorcy.Length < 4)
                    {
                        // A bank code under four characters is replaced by a holder that this loop
                        // never fills, so it always takes that holder's initial value.
                        KodSWIFTBankuOdbiorcy = ImięNazwiskoNazwaUłica;
                    }

                    // Street, address rest and currency are never assigned here; only the date,
                    // amounts, bank code, account, description, type, name and eleventh field vary
                    // per line.
                    Linia = Data + '!' + SaldoPoOperacji + '!' + KwotaOperacji + '!' + KodSWIFTBankuOdbiorcy + '!' + NrRachunkuOdbiorcy + '!' + TransakcjaOznaczenieOdbiorca + '!' + TypTransakcji + '!' + NazwaOdbiorcy + '!' + ULICA + '!' + ImięNazwiskoNazwaUłica + '!' + DataZaksięgowania + '!' + WAL;

                    listWB.Add(Linia);
                    Data = "";
                    TypTransakcji = "";
                    SaldoPoOperacji = "";
                    KwotaOperacji = "";
                    NrRachunkuOdbiorcy = "";
                    KodSWIFTBankuOdbiorcy = "";
                    TransakcjaOznaczenieOdbiorca = "";
                    NazwaOdbiorcy = "";
                    Linia = "";
                }

            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja BOŚ nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }

        #endregion

        #region Bank BRE

        /// <summary>
        /// Reads '|'-separated lines, keeping only those at least 50 characters long that start
        /// with "0". Column 1 is the date, column 2 is copied to the last field, column 3 is the
        /// amount, and column 5 is a description searched for labelled parts. The parsed amount's
        /// sign chooses which money field it fills. The record has eleven fields and no currency
        /// field.
        /// </summary>
        private void czytajBREBank()
        {

            try
            {

                if (listPlik.Count == 0) return;
                if (checkBoxWBPlikDoczytaj.Checked == false) listWB.Clear();
                string Data;
                string DataOperacji = "";
                string TypTransakcji = "";
                string NazwaOdbiorcy = "";
                string DataZaksięgowania = "";
                string KwotaOperacji = "";
                string SaldoPoOperacji = "";
                string NrRachunkuOdbiorcy = "";
                string KodSWIFTBankuOdbiorcy = "";
                string TransakcjaOznaczenieOdbiorca = "";
                string ULICA = "";
                string KOntrahent = "";
                string Linia;


                for (int i = 0; i < listPlik.Count; i++)
                {
                    NumerLinii = i;
                    string Linia1 = listPlik[i];
                    if (Linia1 == "") continue;  //  dzieki temu sapomija puste linie
                    if (Linia1.Length < 50) continue;
                    if (Linia1.Substring(0, 1) != "0") continue;

                    string[] Tablica = Linia1.Split('|');

                    // Date positions 6-9, 3-4 and 0-1 turn a day-first date into yyyy-mm-dd; a
                    // column 1 shorter than ten characters throws.
                    Data = Tablica[1].Substring(6, 4) + '-' + Tablica[1].Substring(3, 2) + '-' + Tablica[1].Substring(0, 2);

                    KodSWIFTBankuOdbiorcy = Tablica[2];
                    KwotaOperacji = Tablica[3];
                    DataZaksięgowania = Tablica[5];

                    // Before any label is read, the description is the text up to the character
                    // before the first ';'. A ';' at index 0 gives a length of -1 and throws; a
                    // "tyt.:" label found later replaces this value.
                    int index = DataZaksięgowania.IndexOf(";");
                    if (index != -1)
                    {
                        TransakcjaOznaczenieOdbiorca = DataZaksięgowania.Substring(0, index - 1);

                    }

                    // Each label is skipped with the space after it ("rach.:" is 6 characters, so
                    // index + 7), and its value runs to the next ';' or the end of the column.
                    index = Tablica[5].IndexOf("rach.:");
                    if (index != -1)
                    {
                        NrRachunkuOdbiorcy = Tablica[5];
                        NrRachunkuOdbiorcy = NrRachunkuOdbiorcy.Remove(0, index + 7);
                        index = NrRachunkuOdbiorcy.IndexOf(";");
                        if (index != -1)
                        {
                            NrRachunkuOdbiorcy = NrRachunkuOdbiorcy.Substring(0, index);
                        }
                    }

                    index = Tablica[5].IndexOf("dla:");
                    if (index != -1)
                    {
                        ULICA = Tablica[5];
                        ULICA = ULICA.Remove(0, index + 5);
                        index = ULICA.IndexOf(";");
                        if (index != -1)
                        {
                            ULICA = ULICA.Substring(0, index);
                        }
                        index = ULICA.IndexOf(";");
                        if (index != -1)
                        {
                            ULICA = ULICA.Substring(0, index);
                        }
                    }

                    // When both labels appear, the "od:" value overwrites the "dla:" value.
                    index = Tablica[5].IndexOf("od:");
                    if (index != -1)
                    {
                        ULICA = Tablica[5];
                        ULICA = ULICA.Remove(0, index + 4);
                        index = ULICA.IndexOf(";");
                        if (index != -1)
                        {
                            ULICA = ULICA.Substring(0, index);
                        }
                    }


                    // A KodPocztowy index above 0 moves the tail of the address into the
                    // counterparty field.
                    index = KodPocztowy(ULICA);
                    if (index > 0)
                    {
                        KOntrahent = ULICA.Substring(index, ULICA.Length - index);
                        ULICA = ULICA.Substring(0, index);
                    }

                    index = Tablica[5].IndexOf("tyt.:");
                    if (index != -1)
                    {
                        TransakcjaOznaczenieOdbiorca = Tablica[5];
                        TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Remove(0, index + 6);
                        index = TransakcjaOznaczenieOdbiorca.IndexOf(";");
                        if (index != -1)
                        {
                            TransakcjaOznaczenieOdbiorca = TransakcjaOznaczenieOdbiorca.Substring(0, index);
                        }
                    }
                    
                    // GetDouble falls back to 0.00, which counts as a credit. A negative amount
                    // keeps its minus in the third field and marks "D", so -250.5 becomes
                    // "-250,50" under a comma-decimal culture; others go to the second field with
                    // "C".
                    double Kwota = GetDouble(KwotaOperacji, 0.00);
                    string Kwota2 = String.Format("{0:0.00}", Kwota);
                    SaldoPoOperacji = "0,00";
                    KwotaOperacji = "0,00";

                    if (Kwota < 0.00)
                    {
                        SaldoPoOperacji = Kwota2;
                        TypTransakcji = "D";
                    }
                    else
                    {
                        KwotaOperacji = Kwota2;
                        TypTransakcji = "C";
                    }

                    NrRachunkuOdbiorcy = NrRachunkuOdbiorcy.Replace(" ", "");
                    NrRachunkuOdbiorcy = NrRachunkuOdbiorcy.Replace("|", "");
                    // Field order: date, credit, debit, address, account, description, C/D,
                    // counterparty, an operation value this loop never fills, name, and the column
                    // 2 value.
                    Linia = Data + '!' + KwotaOperacji + '!' + SaldoPoOperacji + '!' + ULICA + '!' + NrRachunkuOdbiorcy + '!' + TransakcjaOznaczenieOdbiorca + '!' + TypTransakcji + '!' + KOntrahent + '!' + DataOperacji + '!' + NazwaOdbiorcy + '!' + KodSWIFTBankuOdbiorcy;

                    listWB.Add(Linia);

                    Data = "";
                    TransakcjaOznaczenieOdbiorca = "";
                    DataZaksięgowania = "";
                    SaldoPoOperacji = "";
                    KodSWIFTBankuOdbiorcy = "";
                    NrRachunkuOdbiorcy = "";
                    KOntrahent = "";
                    ULICA = "";
                    TransakcjaOznaczenieOdbiorca = "";
                    NazwaOdbiorcy = "";
                    TypTransakcji = "";
                    Linia = "";
                }

            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja BRE Bank nie powiodła się.", "Błąd");
            }

        }

        #endregion


        #endregion
    }
}
