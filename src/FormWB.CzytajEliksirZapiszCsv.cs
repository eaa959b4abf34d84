/*
 * Turns bank statement data into "!"-separated text records appended to listWB, and writes grid
 * contents out as CSV files. The text readers walk the lines already held in listPlik:
 * fixed-column lines, comma-separated lines whose type code is "110" or "120", and pipe-separated
 * lines starting with "O|". The Excel readers open an .xls workbook through the Jet 4.0 OLE DB
 * provider, copy the wanted rows as joined cell text into listTmp or listExcel, and then split
 * that text again into record fields. Every reader except the Kabare one appends to listWB without
 * clearing it, so earlier records stay unless listWB is emptied first. The writers build the whole
 * file text from a DataGridView in memory, then ask for a path and write it in code page 1250, and
 * two of them change grid cells as they go.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Drawing.Printing;
using OfficeOpenXml;
using System.Security.AccessControl;

using Newtonsoft.Json;

using ExcelLibrary.SpreadSheet;
using System.Linq;

using iTextSharp.text;
using iTextSharp.text.pdf;
namespace WB
{
    public partial class FormWB : Form
    {


        /// <summary>
        /// Reads fixed-column lines from listPlik and appends one 12-field "!"-joined record per
        /// line to listWB: date, credit, debit, a squeezed text block, the IDC digits, title, C/D
        /// flag, four fields that stay empty, and currency. All offsets below count from the start
        /// of the raw line, so a line of 20 to 92 characters throws on the first Remove or
        /// Substring and aborts the whole loop. Records added before the failing line stay in
        /// listWB.
        /// </summary>
        private void czytajCSVBelskDuzy()
        {
            try
            {
                // An empty listPlik returns quietly, with no message.
                if (listPlik.Count == 0)
                    return;
                String tmp = "";
                String data = "";
                String C_D = "";
                String kwotaC = "";
                String kwotaD = "";
                String tytul = "";
                String miejscowosc = "";
                String AdresManual = "";
                String KodPoczta = "";
                String NumManual = "";
                String NazwaManual = "";
                int miejce;
                String waluta = "";
                String myword = "";
                int hexindex;
                /// BELSK DUŻY /////
           
               
                for (int i = 0; i < listPlik.Count; i++)
                {
                   
                    string lTmp = listPlik[i];
                    // Blank and very short lines, under 20 characters, are skipped rather than
                    // parsed.
                    if (lTmp.Length < 20)
                        continue;

             
                    // The amount is read from the raw line, before lTmp is shortened below, so it
                    // takes columns 82 to 92 with spaces removed; the line needs at least 93
                    // characters.
                    myword = lTmp.Remove(0,82 ).Substring(0, 11).Replace(" ", "");
                    // Dropping the first 10 characters puts the date, which starts at column 10 of
                    // the raw line, at position 0 of lTmp.
                    lTmp = lTmp.Remove(0,10);
                    data = lTmp.Substring(0, 10);
                    // Every record from this layout is written as PLN.
                    waluta = "PLN";
                    // The searched text decides the direction for the whole record. A line
                    // containing "CPLN" is marked "C" and the amount goes to kwotaC unsigned.
                    // Every other line is "D" and the amount goes to kwotaD with a leading minus.
                    if (lTmp.IndexOf("CPLN") > -1)
                        C_D = "C";
                    else
                        C_D = "D";
                    if (C_D == "D")
                    {
                        // For example, "120,50" becomes "-120,50" in the debit field while the
                        // credit field holds "0,00".
                        kwotaD = "-" + myword;
                        kwotaC = "0,00";
                    }
                    else
                    {
                        kwotaC = myword;
                        kwotaD = "0,00";
                    }

                    /////////find payment's message
                    if (lTmp.IndexOf("Regulacja VAT") > -1 || lTmp.IndexOf("opł.") > -1)
                    {
                        // For a VAT adjustment or fee line the title is columns 20 to 39 of the
                        // raw line with trailing blanks removed; tmp keeps the "" it was reset to
                        // at the end of the previous line.
                        tytul = listPlik[i].Remove(0, 20).Substring(0, 20);
                        tytul = tytul.TrimEnd();
                    }
                    else
                    {
                        // Columns 105 to 149 are taken, and runs of spaces are shrunk in two
                        // passes: four spaces become one, then each pair becomes one. Six spaces
                        // therefore end up as two, not one.
                        tmp = listPlik[i].Remove(0, 105).Substring(0, 45);
                        tmp = tmp.Replace("    ", " ").Replace("  ", " ");
                        // The title is everything from column 248 on, so this branch needs lines
                        // of at least 249 characters to get past the 45-character read above.
                        tytul = listPlik[i].Remove(0, 248);
                        tytul = tytul.TrimStart();

                        // The title ends at the first double space; single spaces inside it are
                        // kept.
                        hexindex = tytul.IndexOf("  ");
                        if (hexindex > -1)
                        {
                            tytul = tytul.Substring(0, hexindex);
                        }
                        // For a title that starts with "/TXT/", the text from "INV/" onward is
                        // appended after a second "/TXT/". A title without "INV/" is kept as it is.
                        if (tytul.IndexOf("/TXT/") == 0 && tytul.IndexOf("INV/") > -1)
                        {
                            // For example, "/TXT/ABC INV/12" gives miejce 9 and tytul1 "INV/12",
                            // so the title becomes "/TXT/ABC INV/12/TXT/INV/12".
                            miejce = tytul.IndexOf("INV/");
                            String tytul1 = tytul.Remove(0, miejce);
                            tytul = tytul + "/TXT/" + tytul1;
                        }

                        hexindex = tytul.IndexOf("IDC/");
                        if (hexindex > -1)
                        {
                            // The 11 characters start at hexindex + 3, that is at the "/" of
                            // "IDC/". If fewer than 11 characters remain after that point,
                            // Substring throws and the whole conversion stops.
                            miejscowosc = tytul.Substring(hexindex + 3, 11);
                        }
                    }
                    
                    // This runs for fee lines as well, where miejscowosc is still "" from the
                    // reset at the end of the previous line.
                    miejscowosc=TylkoCyfry ( miejscowosc);
                    // KodPoczta, AdresManual, NumManual and NazwaManual are never filled in this
                    // method, so those four fields are always empty.
                    tmp = data + "!" + kwotaC + "!" + kwotaD + "!" + tmp + "!" + miejscowosc + "!" + tytul + "!" + C_D + "!" + KodPoczta + "!" + AdresManual + "!" + NumManual + "!" + NazwaManual + "!" + waluta;
                    listWB.Add(tmp);
                    // These resets keep values from carrying over; without them a line with no
                    // "IDC/" would get the previous line's digits.
                    data = "";
                    C_D = "";
                    kwotaC = "";
                    kwotaD = "";
                    miejscowosc = "";
                    KodPoczta = "";
                    tmp = "";
                    tytul = "";
                    waluta = "";
                }
            }
            catch
            {
              // This is reached on the first failing line; later lines are not read.
              MessageBox.Show("Błąd.Konwersja CSV Belsk Duży nie powiodła się.", "Błąd");
            }
        }

        /// <summary>
        /// Reads every sheet of an .xls workbook with the first row as header, keeps the rows that
        /// come after the row whose tenth column contains "Adres", and stores each row as 16
        /// "!"-joined cells in listTmp. Each stored row is then mapped to a 16-field record that is
        /// appended to listWB. The method clears the dataGridViewWB rows and listTmp but leaves
        /// listWB as it is.
        /// </summary>
        public void CzytajPrzelew24Excel(String Plik)
        {
            Cursor.Current = Cursors.WaitCursor;
            OleDbConnection cn = null;
            OleDbDataAdapter da = null;
            string[] lH = new string[17] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""
            };
            dataGridViewWB.Rows.Clear();
            try
            {

                cn = new OleDbConnection();
                // The Jet 4.0 OLE DB provider is available only to 32-bit processes, and the file
                // path is placed into the connection string unchanged.
                cn.ConnectionString = @"Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + Plik + ";Extended Properties='Excel 8.0;HDR=Yes'";
                cn.Open();

                DataTable excelSchema = new DataTable();
                // The general schema is replaced at once by the table list; each TABLE_NAME is a
                // sheet or named range, and each one is read in turn below.
                excelSchema = cn.GetSchema();
                excelSchema = cn.GetOleDbSchemaTable(
                System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                string[] sheet = null;
                // If no schema comes back, sheet stays null, the foreach below throws, and the
                // outer catch reports a failed conversion.
                if (excelSchema != null)
                {
                    sheet = new string[excelSchema.Rows.Count];
                    int i = 0;
                    foreach (DataRow row in excelSchema.Rows)
                    {
                        sheet[i] = row["TABLE_NAME"].ToString();
                        i++;
                    }
                }
                DataSet ds = new DataSet();
                listTmp.Clear();
                foreach (string x in sheet) //(sheetname is the sheet name in your excel )
                {
                    var cmd = new OleDbCommand();
                    cmd.Connection = cn;
                    cmd.CommandText = "Select * from [" + x + "]";
                    DataTable dbSheet = new DataTable();
                    dbSheet.TableName = x;
                    da = new OleDbDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(dbSheet);
                    ds.Tables.Add(dbSheet);
                    string tmp = string.Empty;
                    // ok marks that the header row has not been seen yet. It resets for each
                    // sheet, turns false at the first row whose column 9 holds "Adres", and that
                    // row itself is skipped.
                    bool ok = true;
                    foreach (DataRow row in dbSheet.Rows)
                    {
                        try
                        {
                            // A row with fewer than ten columns throws here, and the inner catch
                            // shows a message for that row and moves on.
                            tmp = row[9].ToString();
                            if (tmp.IndexOf("Adres") > -1)
                            {
                                ok = false;
                                continue;
                            }
                            if (ok)
                                continue;

                            tmp = string.Empty;
                            try
                            {
                                // If the sheet has fewer than 16 columns, the read stops at the
                                // first missing index and keeps the cells collected so far.
                                for (int i = 0; i < 16; i++)
                                    tmp += row[i].ToString() + "!";
                            }
                            catch
                            {
                            }
                            // Sixteen empty cells give 16 "!" characters and pass this check; rows
                            // like that are dropped later by the date-length test.
                            if (tmp.Length < 10)
                                continue;
                            listTmp.Add(tmp);
                            tmp = string.Empty;
                        }
                        catch
                        {
                            MessageBox.Show("Błąd czytania arkusza przelew 24 linia ".ToString(), "Uwaga");
                        }
                    }
                    // Fill opens a closed connection itself and closes it again, so sheets after
                    // this Close are still read.
                    cn.Close();
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Przelew 24 Excel nie powiodła się.", "Błąd");
                // On failure the mapping step is skipped; the finally block still disposes the
                // last adapter and the connection.
                return;
            }
            finally
            {
                if (da != null)
                    da.Dispose();
                if (cn != null)
                    cn.Dispose();
            }
            lH = new string[16] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""
                    };
            string acc = string.Empty;
            // With no company account, a warning is shown, but the conversion continues with an
            // empty account field.
            if (dataGridViewWBKonta.Rows.Count == 0 || dataGridViewWBKonta.Rows[0].IsNewRow)
            {
                MessageBox.Show("Uzupełnij dane o numerze konta firmowego w zakładce ustaw.", "UWAGA");
            }
            else
            {
                // The company account is the first cell of the first row in the accounts grid.
                acc = dataGridViewWBKonta[0, 0].Value.ToString();
            }

            for (int i = 0; i < listTmp.Count; i++)
            {
                try
                {
                    String[] wal = listTmp[i].Split('!');
                    // Column 2 must hold at least 17 characters, a date with a time, so empty and
                    // short cells are skipped. Every row that passes is also longer than 10, so
                    // the trimming below always runs.
                    if (wal[2].Length < 17)
                        continue;

                    if (wal[2].Length > 10)
                    {
                        // The date is cut to its first 10 characters before the reorder, so a time
                        // part such as " 12:30:00" is dropped.
                        wal[2] = wal[2].Substring(0, 10);
                        // A dd.mm.yyyy date is reordered to yyyy-mm-dd. For example, "05.03.2017"
                        // becomes "2017-03-05".
                        if (wal[2].Substring(2, 1) == ".")
                            wal[2] = wal[2].Substring(6, 4) + "-" + wal[2].Substring(3, 2) + "-" + wal[2].Substring(0, 2);
                    }

                    lH[0] = wal[2].Substring(0, 10);
                    // A comma is put before the last two digits, so "12345" becomes "123,45". An
                    // amount of fewer than two characters gives a negative index, throws, and that
                    // row is reported and skipped.
                    lH[1] = wal[4].Insert(wal[4].Length - 2, ",");
                    lH[3] = wal[5];
                    // Field 4 is always this fixed 26-character constant and not a value read from
                    // the sheet.
                    lH[4] = "12345678901234567891234567";
                    // The title joins columns 14, 10 and 1 with ";".
                    lH[5] = wal[14] + ";" + wal[10] + ";" + wal[1];
                    // Every record from this workbook is marked as a credit.
                    lH[6] = "C";
                    // The name joins columns 8, 7 and 9 with spaces.
                    lH[7] = wal[8] + " " + wal[7] + " " + wal[9];
                    lH[10] = acc;
                    lH[11] = "PLN";
                    string wLiniaCsv = string.Empty;
                    // All 16 fields are joined, each followed by "!", and cleared so the next row
                    // starts empty. Fields 2, 8, 9 and 12 to 15 are never set and stay empty.
                    for (int j = 0; j < 16; j++)
                    {
                        wLiniaCsv += lH[j] + "!";
                        lH[j] = string.Empty;
                    }
                    listWB.Add(wLiniaCsv);
                }
                catch
                {
                    // The number shown is the 1-based position in listTmp, not the row number on
                    // the sheet.
                    MessageBox.Show("Błąd czytania linii " + (i + 1).ToString(), "Uwaga");
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads every sheet of an .xls workbook, keeps the first six cells of each row after the
        /// row containing "termin", and maps each one to a 7-field "!"-joined record. Unlike the
        /// other readers, it clears listWB first, so the result replaces any earlier records.
        /// </summary>
        public void CzytajKabareExcel(String Plik)
        {
            Cursor.Current = Cursors.WaitCursor;
            OleDbConnection cn = null;
            OleDbDataAdapter da = null;

            string[] lH = new string[17] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""
            };
            dataGridViewWB.Rows.Clear();
            try
            {

                cn = new OleDbConnection();
                // HDR=No keeps the header row, the one holding "termin", among the rows read.
                cn.ConnectionString = @"Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + Plik + ";Extended Properties='Excel 8.0;HDR=No'";
                cn.Open();

                DataTable excelSchema = new DataTable();
                excelSchema = cn.GetSchema();
                excelSchema = cn.GetOleDbSchemaTable(
                System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                string[] sheet = null;
                if (excelSchema != null)
                {
                    sheet = new string[excelSchema.Rows.Count];
                    int i = 0;
                    foreach (DataRow row in excelSchema.Rows)
                    {
                        sheet[i] = row["TABLE_NAME"].ToString();
                        i++;
                    }
                }
                DataSet ds = new DataSet();
                // Both lists are emptied here, before any sheet is read, so a failure later on
                // leaves listWB empty or only partly filled.
                listWB.Clear();
                listTmp.Clear();
                foreach (string x in sheet) //(sheetname is the sheet name in your excel )
                {
                    var cmd = new OleDbCommand();
                    cmd.Connection = cn;
                    cmd.CommandText = "Select * from [" + x + "]";
                    DataTable dbSheet = new DataTable();
                    dbSheet.TableName = x;
                    da = new OleDbDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(dbSheet);
                    ds.Tables.Add(dbSheet);
                    string tmp = string.Empty;
                    bool ok = true;
                    foreach (DataRow row in dbSheet.Rows)
                    {
                        try
                        {
                            // Rows up to the one holding "termin" (the list's header) are
                            // skipped.
                            if (string.Join("!", row.ItemArray).IndexOf("termin") > -1)
                            {
                                ok = false;
                                continue;
                            }
                            if (ok)
                                continue;

                            tmp = string.Empty;
                            try
                            {
                                // A sheet with fewer than six columns stops the read at the first
                                // missing index and keeps what was collected.
                                for (int i = 0; i < 6; i++)
                                    tmp += row[i].ToString() + "!";
                            }
                            catch
                            {
                            }
                            // Six empty cells give "!!!!!!" (6 characters) and pass this check;
                            // they are dropped later by the part-count test or by a failed date
                            // parse.
                            if (tmp.Length < 4)
                                continue;
                            listTmp.Add(tmp);
                            tmp = string.Empty;
                        }
                        catch
                        {
                            // The message text is the same as the one in the Przelew 24 reader.
                            MessageBox.Show("Błąd czytania arkusza przelew 24 linia ".ToString(), "Uwaga");
                        }
                    }
                    cn.Close();
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Excel xls nie powiodła się.", "Błąd");
                return;
            }
            finally
            {
                if (da != null)
                    da.Dispose();
                if (cn != null)
                    cn.Dispose();
            }
            lH = new string[16] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""
                    };


         
            for (int i = 0; i < listTmp.Count; i++)
            {
                try 
                {
                    String[] wal = listTmp[i].Split('!');
                    // Six cells split into 7 parts, so this test only catches rows read from
                    // narrower sheets. On the next line, column 2 is read as day.month.year by
                    // position, so "05.03.2017" becomes "2017-03-05"; shorter text throws and that
                    // row is reported.
                    if (wal.Length < 5)
                        continue;
                    //data
                    lH[0] = wal[2].Substring(6, 4) + "-" + wal[2].Substring(3, 2) + "-" + wal[2].Substring(0, 2);
                    // A value that starts with "-" gives the flag "C", and any other value gives a
                    // lowercase "d".
                    string Kwota = wal[3];
                    if (Kwota.IndexOf("-") == 0)
                    { lH[1] = Kwota; lH[6] = "C"; }
                    else
                    {
                        lH[1] = Kwota; lH[6] = "d";
                    }

                    // The date overwrites the amount just stored, so the second field of the
                    // record holds the date; Kwota only decides the flag.
                    lH[1] = lH[0];//termin
                    // The title field is filled with the raw column 2 text, the same value that
                    // the date was built from.
                    lH[5] = wal[2];// tytul platnosci
                    // Only fields 0 to 6 are joined below, so this value is never written or
                    // cleared.
                    lH[11] = "PLN";
                    string wLiniaCsv = string.Empty;
                    // The record is date, date, three empty fields, column 2 text and the flag,
                    // each followed by "!".
                    for (int j = 0; j < 7; j++)
                    {
                        wLiniaCsv += lH[j] + "!";
                        lH[j] = string.Empty;
                    }
                    listWB.Add(wLiniaCsv);
                }
                catch {
                    MessageBox.Show("Błąd czytania linii ".ToString() + (i + 1).ToString(), "Uwaga");
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads comma-separated lines from listPlik whose first three characters are "110" or
        /// "120" and appends an 11-field "!"-joined record per line to listWB. PTK chooses which of
        /// columns 5 and 6 is read as the amount and which as the balance, and type "110" swaps
        /// that choice again. Other line types are ignored. Any parsing error aborts the whole
        /// loop, but records added before it stay in listWB.
        /// </summary>
        private void czytajEliksir(bool PTK)
        {
            try
            {
                if (listPlik.Count == 0)
                    return;
                bool ten_rekord = false;
                String data = "";
                String C_D = "";
                String kwotaC = "";
                String NumManual = "";
                String AdresManual = "";
                String KodPoczta = "";
                String NazwaManual = "";
                string tmp = "";
                String waluta = "";
                String date_trans = "";
                String decimal_ammount = "";
                String OldBalance = "";
                String ps = "";
                for (int i = 0; i < listPlik.Count; i++)
                {
                    string lTmp = listPlik[i];
                    if (lTmp.Length < 3)
                        continue;
                    if (lTmp.Substring(0, 3) == "110" || lTmp.Substring(0, 3) == "120")
                    {
                        ten_rekord = true;
                        int miejce = lTmp.IndexOf(ps);
                        

                        if (ten_rekord)
                        {
                            // The split is a plain comma split, so a field that itself contains a
                            // comma shifts every later index. A line needs at least 15 parts, or
                            // m[14] throws.
                            string[] m = lTmp.Split(',');
                            // The date comes from column 1 as yyyymmdd; for example, "20170305"
                            // becomes "2017-03-05".
                            date_trans = m[1].Substring(0, 4) + "-" + m[1].Substring(4, 2) + "-" + m[1].Substring(6, 2);
                            waluta = m[3];
                            // Tracing both flags: without PTK, type 120 takes the amount from
                            // column 5 and the balance from column 6, while type 110 takes the
                            // amount from 6 and the balance from 5. With PTK set, the result is
                            // the other way round.
                            if (!PTK)
                            {
                                decimal_ammount = OnlyNumericString(m[5]);
                                OldBalance = OnlyNumericString(m[6]);
                            }
                            else
                            {
                                decimal_ammount = OnlyNumericString(m[6]);
                                OldBalance = OnlyNumericString(m[5]);
                            }
                            if (m[0] == "110")
                            {
                                string a = decimal_ammount;
                                decimal_ammount = OldBalance;
                                OldBalance = a;
                            }
                            // The name comes from column 11, and the address from column 8, or
                            // from column 7 for type 110.
                            NazwaManual = m[11];
                            AdresManual = m[8];
                            if (m[0] == "110")
                                AdresManual = m[7];

                            NumManual = m[14];

                            // The position that KodPocztowy returns splits the address. If it
                            // returned 5 for "ul. A|01-234 X", the postcode part would be "|01-234
                            // X", then "01-234 X" once the leading "|" is dropped, and the address
                            // would be "ul. A". A result of 0 or less leaves the address whole.
                            int ikp = KodPocztowy(AdresManual);
                            if (ikp > 0)
                            {
                                KodPoczta = AdresManual.Substring(ikp, AdresManual.Length - ikp);
                                if (KodPoczta.Substring(0, 1) == "|")
                                    KodPoczta = KodPoczta.Remove(0, 1);
                                AdresManual = AdresManual.Substring(0, ikp);
                            }
                            kwotaC = "0,00";
                            // Column 2 is divided by 100 and formatted with the is-IS culture,
                            // which uses "." to group thousands and "," for decimals; so 123456
                            // becomes "1.234,56".
                            tmp = (GetDouble(m[2], 0) * 0.01).ToString("N", new System.Globalization.CultureInfo("is-IS"));
                            tmp = tmp.Replace(" ", "");
                            if (m[0] == "210")
                            { tmp = "-" + tmp; }
                            // A negative amount is moved to the third field (kwotaC) with its sign
                            // and marked "D", and the second field becomes "0,00". A positive
                            // amount stays in the second field, and the third holds "0,00".
                            if (tmp.IndexOf('-') != -1)
                            {
                                kwotaC = tmp;
                                tmp = "0,00";
                                C_D = "D"; //
                            }
                            else
                                C_D = "C";
                            data = date_trans;
                            
                            // The account number, name, address and both balance values are
                            // cleaned before joining, so the separators are not carried into the
                            // record.
                            NumManual = OnlyNumericString(NumManual);
                            NazwaManual = RemoveSpecialChars(NazwaManual);
                            AdresManual = AdresManual.Replace("\"", "");
                            OldBalance = OnlyNumericString(OldBalance);
                            decimal_ammount = OnlyNumericString(decimal_ammount);
                            C_D = C_D.Replace(",", "");
                            // The field order is date, credit, debit, address, balance, name,
                            // flag, postcode, account, currency and amount.
                            tmp = data + "!" + tmp + "!" + kwotaC + "!" + AdresManual + "!" + OldBalance + "!" + NazwaManual + "!" + C_D + "!" + KodPoczta + "!" + NumManual + "!" + waluta + "!" + decimal_ammount;
                            listWB.Add(tmp);
                            data = "";
                            C_D = "";
                            kwotaC = "";
                            AdresManual = "";
                            KodPoczta = "";
                            tmp = "";
                            NumManual = "";
                            NazwaManual = "";
                            decimal_ammount = "";
                            OldBalance = "";

                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Eliksir nie powiodła się.", "Błąd");
            }
        }


        /// <summary>
        /// Reads pipe-separated lines from listPlik that start with "O|" and appends an 11-field
        /// "!"-joined record per line to listWB. Two column layouts are handled: the usual one with
        /// the amount in column 12, and a longer one used when column 12 is empty. Any parsing
        /// error aborts the whole loop, and records added before it stay in listWB.
        /// </summary>
        private void czytajTekstowy()
        {
            try
            {
                if (listPlik.Count == 0)
                    return;
                bool ten_rekord = false;
                String C_D = "";
                String kwotaC = "";
                String kwotaD = "";
                String NumManual = "";
                String AdresManual = "";
                String KodPoczta = "";
                String NazwaManual = "";
                string tmp = "";
                String waluta = "";
                String date_trans = "";
                String decimal_ammount = "";
                String OldBalance = "";
                String ps = "";
                for (int i = 0; i < listPlik.Count; i++)
                {
                    string lTmp = listPlik[i];
                    if (lTmp.Length < 3)
                        continue;
                    if (lTmp.Substring(0, 2) == "O|")
                    {
                        ten_rekord = true;
                        int miejce = lTmp.IndexOf(ps);
                        
                        
                        if (ten_rekord)
                        {
                            // A line needs at least 13 parts, or m[12] throws and the whole
                            // conversion stops.
                            string[] m = lTmp.Split('|');
                            // Slashes become dashes, so "2017/03/05" becomes "2017-03-05".
                            date_trans = m[1].Replace("/", "-");
                            NumManual = TylkoCyfry(m[10]);
                            AdresManual = m[8];
                            NazwaManual = m[4];
                    
                            // An empty name in column 4 falls back to column 3.
                            if (NazwaManual.Length == 0)
                            {
                                NazwaManual = m[3];
                            }
                    
                            // When column 12 is empty and the line has more than 18 parts, the
                            // account comes from column 16, the amount from column 18 and the
                            // address from column 14.
                            if (m[12].Length == 0 && m.Length > 18)
                            {
                                NumManual = TylkoCyfry(m[16]);
                                m[12] = m[18];
                                AdresManual = m[14];
                            }
                            // Thousands commas are removed and the decimal point becomes a comma,
                            // so "1,234.56" becomes "1234,56".
                            m[12] = m[12].Replace(",", "");
                            m[12] = m[12].Replace(".", ",");
                            kwotaC = "0,00";
                            kwotaD = m[12];
                            kwotaD = kwotaD.Replace(" ", "");
                            // A negative amount moves to the debit field (kwotaC) with its sign
                            // and is marked "D"; otherwise it stays in kwotaD and is marked "C".
                            if (kwotaD.IndexOf('-') != -1)
                            {
                                kwotaC = kwotaD;
                                kwotaD = "0,00";
                                C_D = "D";
                            }
                            else
                                C_D = "C";
                            NumManual = OnlyNumericString(NumManual);

                            date_trans = date_trans.Replace("/", "-");
                            
                            
                            NazwaManual = RemoveSpecialChars(NazwaManual);
                            AdresManual = AdresManual.Replace("\"", "");
                         
                            // KodPoczta, OldBalance, decimal_ammount and waluta are never filled
                            // from the line, so the last four record fields are always empty.
                            KodPoczta = OnlyNumericString(KodPoczta);
                           
                            C_D = C_D.Replace(",", "");
                            // The order is date, credit, debit, address, account, name, flag,
                            // postcode and then three empty fields.
                            tmp = date_trans + "!" + kwotaD + "!" + kwotaC + "!" + AdresManual + "!" + NumManual + "!" + NazwaManual + "!" + C_D + "!" + KodPoczta + "!" + OldBalance + "!" + decimal_ammount + "!" + waluta;
                            listWB.Add(tmp);
                            date_trans = "";
                            C_D = "";
                            kwotaC = "";
                            kwotaD = "";
                            AdresManual = "";
                            KodPoczta = "";
                            tmp = "";
                            NumManual = "";
                            NazwaManual = "";

                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja pliku nie powiodła się.", "Błąd");
            }
        }


        /////////  
        //////////
        public void CSV_ZAPISZ(string iFilename, DataGridView dv, bool Puste, int rach) {

            // Builds semicolon-separated text from the grid: a line of header texts, then one line
            // per row in which every cell is followed by ";". After that it asks for a path and
            // writes the text in code page 1250. Nothing is written if the grid has no rows or the
            // dialog is cancelled.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.RestoreDirectory = true;
             saveFileDialog1.Title = "Zapisać plik?";
            saveFileDialog1.DefaultExt = "CSV";
            openFileDialog1.InitialDirectory = Environment.SpecialFolder.Personal.ToString();
            saveFileDialog1.Filter = "P11 files (*.CSV)|*.CSV|All files (*.*)|*.*";
            saveFileDialog1.FileName = iFilename;
            string s = string.Empty;
          
          
            if (dv.Rows.Count < 1)
            {
                MessageBox.Show("Brak danych do zapisu", "Błąd ");
                return;
            }
            s = string.Empty;
            foreach (DataGridViewColumn c in dv.Columns)
            {
                s = s + c.HeaderText + ";";
            }
            s += Environment.NewLine;
            for (int i = 0; i < dv.Rows.Count; i++)
            {
                // While Aktywacja is 0, only the first 10 rows (indexes 0 to 9) are written.
                if (Aktywacja == 0)
                {
                    if (i == 10)
                        break;
                }

                for (int j = 0; j < dv.Rows[i].Cells.Count; j++)
                    try
                    {
                        // A null cell is written as an empty field.
                        String sc = Convert.ToString(dv[j, i].Value);

                        // The column at index rach gets ",'" in front of its value, so "12345" is
                        // written as ",'12345". A rach outside the column range adds this prefix
                        // to no column.
                        if (j == rach)
                        {
                            sc = ",'" + sc;
                        }
                        try
                        {
                            if (sc == null)
                                sc = "";
                        }
                        catch
                        {
                            sc = "";
                        }
                        s = s + sc + ";";
                    }
                    catch
                    {
                    }
                s += Environment.NewLine;
            }
            // The text is built completely before the dialog opens; File.WriteAllText replaces any
            // file that already exists at the chosen path.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(@saveFileDialog1.FileName, s, System.Text.Encoding.GetEncoding(1250));
                MessageBox.Show("Dane zostały poprawnie zapisane do pliku.", "OK");
            }
            else
                MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
        }
        /// <summary>
        /// Writes the header texts joined by ";" without a line break, then starts a new line at
        /// each non-empty column 0 value and appends the other non-empty cells after ";". An empty
        /// cell is left out completely, so later values in that row shift left. If column 0 of a
        /// row is empty, that row's values are added to the previous line.
        /// </summary>
        private void CSV_ZAPISZ1(string iFilename, DataGridView dv, bool Puste)
        {

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = "Zapisać plik?";
            saveFileDialog1.DefaultExt = "CSV";
            saveFileDialog1.FileName = iFilename + ".CSV";
            saveFileDialog1.Filter = "CSV files (*.CSV)|*.CSV|All files (*.*)|*.*";
            string s = string.Empty;
            if (dv.Rows.Count < 1)
            {
                MessageBox.Show("Błąd ", "Brak danych do zapisu");
                return;
            }
            foreach (DataGridViewColumn c in dv.Columns)
            {
                s = s + c.HeaderText + ";";
            }
            for (int i = 0; i < dv.Rows.Count; i++)
            {
                for (int j = 0; j < dv.Rows[i].Cells.Count; j++)
                {
                    try
                    {
                        // A null cell makes ToString throw, and the catch writes " " into the grid
                        // cell whether or not Puste is set. With Puste set, empty cells are also
                        // changed in the grid itself, not only in the output.
                        if (Puste && string.IsNullOrEmpty(dv[j, i].Value.ToString()))
                            dv[j, i].Value = " ";
                    }
                    catch
                    {
                        dv[j, i].Value = " ";
                    }
                    if (!string.IsNullOrEmpty(dv[j, i].Value.ToString()))
                    {
                        if(j>0)// usuwam displayIndex
                        {
                        string tmp = dv[j, i].Value.ToString();
                        // In columns 1 and 2, spaces are removed and "." becomes ",", so "1
                        // 234.50" becomes "1234,50".
                        if (j == 1 || j == 2)
                        {
                            tmp = tmp.Replace(" ", "");
                            tmp = tmp.Replace(".", ",");
                        }
                            s = s +  ";" + tmp;
                        }
                        else
                            
                            if (string.IsNullOrEmpty(s))
                                s = dv[j, i].Value.ToString();
                            else
                                s = s + Environment.NewLine + dv[j, i].Value.ToString();

                    }
                }
            }
            // The whole text is built first; cancelling the dialog only shows a message, and the
            // grid changes made above remain.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(@saveFileDialog1.FileName, s, System.Text.Encoding.GetEncoding(1250));
                MessageBox.Show("Dane zostały poprawnie zapisane do pliku.", "OK");
            }
            else
                MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
        }
        /// <summary>
        /// Writes the grid as quoted comma-separated lines under a fixed 12-column header, filling
        /// one of two line templates per row. A row whose column 6 contains "D" uses the sss
        /// template with "-" and the amount from column 2; every other row uses the rrr template
        /// with "+" and the amount from column 1. A failing row triggers a Yes/No prompt: No skips
        /// that row, and Yes stops the loop but still offers to save the rows already built.
        /// </summary>
        private void CSV_ZAPISZ_PKO_BP(string iFilename, DataGridView dv, bool Puste)
        {
            // The header and both templates have 12 fields; the balance and address texts in the
            // templates are fixed and are not taken from the grid.
            string headerPko = @"""Data operacji"",""Data waluty"",""Typ transakcji"",""Kwota"",""Waluta"",""Saldo po transakcji"",""Opis transakcji"","""","""","""","""",""""";
            string rrr = @"""{data}"",""{data}"",""Przelew na rachunek"",""+{kwota}"",""PLN"",""+11.01"",""Rachunek nadawcy: {rachunek}"",""Nazwa nadawcy: {nazwa}"",""Adres nadawcy: UL. Nowa"",""{opis}"","""",""""";
            string sss = @"""{data}"",""{data}"",""Przelew na rachunek"",""-{kwota}"",""PLN"",""+1.01"",""Rachunek odbiorcy: {rachunek}"",""Nazwa odbiorcy: {nazwa}"",""Adres odbiorcy: UL. Nowa"",""{opis}"","""",""""";


            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = "Zapisać plik?";
            saveFileDialog1.DefaultExt = "CSV";
            saveFileDialog1.FileName = iFilename + ".CSV";
            saveFileDialog1.Filter = "CSV files (*.CSV)|*.CSV|All files (*.*)|*.*";
            string s = string.Empty;
            if (dv.Rows.Count < 1)
            {
                MessageBox.Show("Błąd ", "Brak danych do zapisu");
                return;
            }
            s = headerPko + Environment.NewLine;
            string ggg = string.Empty;
            int dr = 1;
            int pj = 0;
            bool przerwij = false;
            for (int i = 0; i < dv.Rows.Count; i++)
            {

                przerwij = false;
                try
                {
                    pj = i + 1;
                    dr = 1;
                 
                    if (dv[6, i].Value.ToString().IndexOf("D") > -1)
                    {
                        dr = 2;
                        ggg = sss;
                    }
                    else
                    {
                        ggg = rrr;
                    }

                    ggg = ggg.Replace("{data}", dv[0, i].Value.ToString());
                    // Any sign is removed before the template adds its own, and a comma becomes a
                    // dot, so "-1234,56" becomes "1234.56".
                    ggg = ggg.Replace("{kwota}", dv[dr, i].Value.ToString().Replace("+", "").Replace("-", "").Replace(",", "."));
                    string jj = "";
                    // An account shorter than 25 characters is replaced in the grid itself by the
                    // company account from textBoxRachunekFirmy.
                    if (dv[4, i].Value.ToString().Length < 25)
                    {
                        dv[4, i].Value = textBoxRachunekFirmy.Text;
                    }
                    // The account is split into groups of 2 then six groups of 4 characters, which
                    // needs at least 26 characters. A 25-character value passes the check above
                    // but throws here, and that row goes to the prompt.
                    jj = dv[4, i].Value.ToString().Substring(0, 2) + " " + dv[4, i].Value.ToString().Substring(2, 4) + " " + dv[4, i].Value.ToString().Substring(6, 4) + " " + dv[4, i].Value.ToString().Substring(10, 4) + " " + dv[4, i].Value.ToString().Substring(14, 4) + " " + dv[4, i].Value.ToString().Substring(18, 4) + " " + dv[4, i].Value.ToString().Substring(22, 4);
                    ggg = ggg.Replace("{rachunek}", jj);
                    ggg = ggg.Replace("{opis}", dv[5, i].Value.ToString());
                    ggg = ggg.Replace("{nazwa}", dv[3, i].Value.ToString());
                    // Apostrophes are removed from the whole finished line, including any that
                    // came from the grid values.
                    ggg = ggg.Replace("'", "");
                    s = s + ggg + Environment.NewLine;
                }
                catch
                {
                    // The prompt shows the 1-based row number and the template text as it was when
                    // the error happened, which may be only partly filled in.
                    DialogResult Odp=  MessageBox.Show("Czy przerwać?    Błąd"+pj.ToString()+ggg, "UWAGA", MessageBoxButtons.YesNo);
                    if (Odp == DialogResult.Yes)
                        przerwij = true;
                    else if (Odp == DialogResult.No)
                        continue;
                }
                if (przerwij)
                    break;
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(@saveFileDialog1.FileName, s, System.Text.Encoding.GetEncoding(1250));
                MessageBox.Show("Dane zostały poprawnie zapisane do pliku.", "OK");
            }
            else
                MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
        }
        /// <summary>
        /// Writes one semicolon-separated line per grid row that has a non-empty column 2: column
        /// 1, column 3, column 2 without spaces, column 7, and then columns 5 and 6 joined by ", ".
        /// Values have ";" removed so they do not split fields. The method has no try block, so an
        /// error while reading a cell ends it before the dialog opens.
        /// </summary>
        private void EksportKontDoBanku(DataGridView dv)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = "Zapisać plik?";
            saveFileDialog1.DefaultExt = "CSV";
            saveFileDialog1.FileName = "Kontrahenci z WF-Fakir .CSV";
            saveFileDialog1.Filter = "CSV files (*.CSV)|*.CSV|All files (*.*)|*.*";
            string s = string.Empty;
            if (dv.Rows.Count < 1)
            {
                MessageBox.Show("Błąd ", "Brak danych do zapisu");
                return;
            }
            for (int i = 0; i < dv.Rows.Count; i++)
            {
                if (dv[2, i].Value.ToString().Length != 0)
                {
                    s = s + dv[1, i].Value.ToString().Replace(";", "");
                    // The quote removal runs on all text built so far and not only on column 1.
                    // Each row's later fields lose their quotes when the next row is added, so
                    // only the last written row keeps quotes after its first field.
                    s = s.Replace(@"""","") + ";";
                    s = s + dv[3, i].Value.ToString().Replace(";", "") + ";";
                    s = s + dv[2, i].Value.ToString().Replace(" ", "") + ";";
                    s = s + dv[7, i].Value.ToString().Replace(";", "") + ";";
                    s = s + dv[5, i].Value.ToString().Replace(";", "") + ", ";
                    s = s + dv[6, i].Value.ToString().Replace(";", "") ;
                    s += Environment.NewLine;
                }
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(@saveFileDialog1.FileName, s, System.Text.Encoding.GetEncoding(1250));
                MessageBox.Show("Dane zostały poprawnie zapisane do pliku.", "OK");
            }
            else
                MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
        }

        /// <summary>
        /// Reads only the second sheet of the schema list, and the grid is filled directly as
        /// records are built. If the workbook has fewer than two tables, sheet[1] throws, and the
        /// catch reports the failed conversion and leaves listWB unchanged.
        /// </summary>
        private void CzytajExcelWaluta(String Plik)
        {
            // If Jet cannot open the file or any step inside the try throws, the catch shows the
            // mBank currency message, and the finally block still disposes the adapter and the
            // connection.
            Cursor.Current = Cursors.WaitCursor;
            OleDbConnection cn = null;
            OleDbDataAdapter da = null;

            try
            {

                cn = new OleDbConnection();
                cn.ConnectionString = @"Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + Plik + ";Extended Properties='Excel 8.0;HDR=Yes'";
                cn.Open();

                DataTable excelSchema = new DataTable();
                excelSchema = cn.GetSchema();
                excelSchema = cn.GetOleDbSchemaTable(
                System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                string[] sheet = null;
                if (excelSchema != null)
                {
                    sheet = new string[excelSchema.Rows.Count];
                    int i = 0;
                    foreach (DataRow row in excelSchema.Rows)
                    {
                        sheet[i] = row["TABLE_NAME"].ToString();
                        i++;
                    }
                }
                string[] xx = { sheet[1] };
                DataSet ds = new DataSet();
                listExcel.Clear();
                foreach (string x in xx)
                {////TABELE GGLOWNE
                    var cmd = new OleDbCommand();
                    cmd.Connection = cn;
                    cmd.CommandText = "Select * from [" + x + "]";
                    DataTable dbSheet = new DataTable();
                    dbSheet.TableName = x;
                    da = new OleDbDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(dbSheet);
                    ds.Tables.Add(dbSheet);
                    string tmp = string.Empty;
               
                    // iLinia counts the rows kept so far, so the number in the error message is
                    // that count plus one, not the position of the row on the sheet.
                    int iLinia = 1;
                    foreach (DataRow row in dbSheet.Rows)
                    {
                        try
                        {
                            try
                            {
                                // Cells are joined from column 1 on, with "#" after each one;
                                // column 0 is left out, so wal[0] below is sheet column 1.
                                for (int i = 1; i < row.ItemArray.Length; i++)
                                    tmp += row[i].ToString() + "#";
                            }
                            catch
                            {
                            }
                            // Rows shorter than 15 characters, for example rows of empty cells in
                            // a narrow sheet, are dropped, and tmp is reset so that it does not
                            // carry into the next row.
                            if (tmp.Length < 15)
                            {
                                tmp = string.Empty;
                                continue;
                            }

                            listExcel.Add(tmp);
                            tmp = string.Empty;
                            iLinia++;
                        }
                        catch
                        {
                            MessageBox.Show("Błąd czytania arkusza linia ".ToString() + iLinia.ToString(),"Uwaga");
                        }
                        
                    }
                    // The connection is closed as soon as the sheet is read; mapping works only on
                    // listExcel.
                    cn.Close();
                    String data = "";
                    String C_D = "";
                    String kwotaC = "";
                    String kwotaD = "";
                    String numerKonta = "";
                    String nazwisko = "";
                    String miejsce = "";
                    String tytul = "";
                    string tmptmp = "";
                    String OdKogo = "";
                    String OdKogoAdr = "";
                    String DoKogo = "";
                    String DoKogoAdr = "";
                    String waluta = "";
                    
                    for (int i = 0; i < listExcel.Count; i++)
                    {
                        // A stored row needs at least 12 parts, because wal[11] is read. A shorter
                        // row throws and the outer catch stops the whole conversion, leaving the
                        // rows already added in listWB and the grid.
                        String[] wal = listExcel[i].Split('#');

                        // A positive amount is marked "C" and kept in kwotaC. A zero or negative
                        // amount is marked "D" and kept in kwotaD with its sign. DoubleToString is
                        // called with "." as its argument.
                        double kwota = GetDouble(wal[2], 0);
                        kwotaC = DoubleToString(kwota, 2, ".");
                        kwotaD = kwotaC;
                        // Both fields start with the formatted amount, and the branch then sets
                        // the unused side to "0,00"; a zero amount counts as a debit.
                        if (kwota > 0)
                        {
                            kwotaD = "0,00";
                            C_D = "C";
                        }
                        else
                        {
                            kwotaC = "0,00";
                            C_D = "D";
                        }
                        waluta = wal[4];
                        data = wal[0];
                        // The title comes from column 11 with "Tytuł:" removed, and its leading
                        // blanks are trimmed below.
                        tytul = wal[11].Replace("Tytuł:", "");
                        // The name and account are taken from columns 6 and 5 only when kwotaC
                        // parses as positive. Debit rows keep the "" they were reset to, so those
                        // fields are empty.
                        if (GetDouble(kwotaC, 0) > 0)
                        {
                            nazwisko = wal[6];
                            numerKonta = wal[5].Replace(" ", "");
                        }
                        tytul = tytul.TrimStart();
                        DoKogo = "";
                        C_D = C_D.Replace(",", "");
                        numerKonta = numerKonta.Replace(" ", "");
                        // The 13 fields are date, credit, debit, name, account, title, flag, four
                        // empty fields, currency and a final empty field, because miejsce, OdKogo,
                        // OdKogoAdr, DoKogo and DoKogoAdr are never filled.
                        tmptmp = data + "!" + kwotaC + "!" + kwotaD + "!" + nazwisko + "!" + numerKonta + "!" + tytul + "!" + C_D + "!" + miejsce + "!" + OdKogo + "!" + OdKogoAdr + "!" + DoKogo + "!" + waluta + "!" + DoKogoAdr;
                        listWB.Add(tmptmp);
                        string[] row = tmptmp.Split('!');
                        // The grid gets the same 13 values as the record in listWB, so both stay
                        // row for row in step.
                        dataGridViewWB.Rows.Add(row);
                        data = "";
                        C_D = "";
                        kwotaC = "";
                        kwotaD = "";
                        numerKonta = "";
                        miejsce = "";
                        nazwisko = "";
                        tytul = "";
                        tmptmp = "";

                    }
                }
                // The return still runs the finally block, which disposes the adapter and the
                // connection.
                return;
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Excel waluta mBank nie powiodła się.", "Błąd");
                return;
            }
            finally
            {
                if (da != null)
                    da.Dispose();
                if (cn != null)
                    cn.Dispose();
            }
        }
    }
}
