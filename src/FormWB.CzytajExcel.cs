/*
 * Turns spreadsheet exports into '!'-joined transaction records collected in listWB. Three
 * bank-statement readers open the first table of a workbook through the Jet OLE DB provider. Each
 * one first copies every non-blank row into listExcel as a '#'-joined line, then maps each line to
 * a 13-field record that goes to listWB and to dataGridViewWB. Two factoring converters have
 * readXLSX fill the shared listOleDb with ';'-joined rows, skip a preamble up to a header line,
 * and append 12-field records to listWB only. Shared state includes listExcel, listWB, listOleDb,
 * DataOperacjiExcel and textBoxRachunekFirmy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using ExcelLibrary.SpreadSheet;
using ExcelLibrary;

using Newtonsoft.Json;
using OfficeOpenXml;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace WB
{
    public partial class FormWB : Form
    {

        /// <summary>
        /// ReadExcel fills this with the TABLE_NAME of every schema row of the workbook it opened.
        /// It stays null until a ReadExcel call gets past its schema check.
        /// </summary>
        public static string[] excelSheets = null;
        /// <summary>
        /// Shared buffer of raw rows. readXLSX and ReadExcel clear it and append one ';'-terminated
        /// string per sheet row, and the factoring converters read it back. Being static, it is one
        /// list for every instance of the form.
        /// </summary>
        public static List<string> listOleDb = new List<string>();
        /// <summary>
        /// Date text that replaces the per-row date in the factoring converters when it is exactly
        /// 10 characters long. ReadExcel resets it to "" before reading, but the factoring
        /// converters only overwrite it. A value found in an earlier file therefore stays in force
        /// for a later one whose first lines hold no "Data".
        /// </summary>
        public static string DataOperacjiExcel = "";
        /// <summary>
        /// Reads the first schema table of an Excel 8.0 workbook in two passes. First, each data
        /// row becomes a '#'-joined line in listExcel. Then each line is mapped to a 13-field
        /// '!'-joined record that is appended to listWB and added as a grid row. listExcel and
        /// listWB are cleared first, so their contents are replaced; the grid is not cleared here.
        /// </summary>
        private void CzytajExcelPKOBP(string Plik)
        {
            Cursor.Current = Cursors.WaitCursor;
            OleDbConnection myOleDbConnection = null;
            OleDbDataAdapter myOleDbDataAdapter = null;

            string getColumnA;
            string getColumnE;
            string getColumnF;
            string getColumnD;
            string Kwota = "";
            string Kwota2 = "";
            string mydesc = "";
            string[] myarray = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string opcjaUznanie = "D";
            string TitleTarget = "";
            try
            {
                myOleDbConnection = new OleDbConnection();
                // HDR=Yes makes the first sheet row the column header, so the DataRows below start
                // at the second sheet row and are indexed by column position.
                myOleDbConnection.ConnectionString = "Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + Plik + @";Extended Properties='Excel 8.0;HDR=Yes'";
                myOleDbConnection.Open();
                DataTable dtSheet = new DataTable();
                dtSheet = myOleDbConnection.GetSchema();

                // The Tables schema yields one row per table the provider exposes; only TABLE_NAME
                // is kept from each.
                dtSheet = myOleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                string[] rpt = null;

                if (dtSheet != null)
                {
                    rpt = new string[dtSheet.Rows.Count];
                    int x = 0;
                    foreach (DataRow dr in dtSheet.Rows)
                    {
                        rpt[x] = dr["TABLE_NAME"].ToString();
                        x++;
                    }
                }

                // Only the first name in schema order is read. If the schema table came back null,
                // rpt is still null and this index throws; the outer catch turns that into a
                // silent return with nothing imported.
                string[] tableNames = new string[] { rpt[0] };
                DataSet excelWorksheetDataSet = new DataSet();

                listExcel.Clear();
                foreach (string exWs in tableNames)
                {
                    OleDbCommand myOleDbCommand = new OleDbCommand();
                    myOleDbCommand.Connection = myOleDbConnection;
                    // The name is bracketed because Excel table names such as Sheet1$ contain
                    // characters not allowed in a bare identifier.
                    myOleDbCommand.CommandText = "Select * from [" + exWs + "]";

                    DataTable dtWorksheet = new DataTable();
                    dtWorksheet.TableName = exWs;
                    myOleDbDataAdapter = new OleDbDataAdapter();
                    myOleDbDataAdapter.SelectCommand = myOleDbCommand;
                    myOleDbDataAdapter.Fill(dtWorksheet);
                    excelWorksheetDataSet.Tables.Add(dtWorksheet);
                    string Linia = String.Empty;
                    int ax = 1;

                    foreach (DataRow row in dtWorksheet.Rows)
                    {
                        try
                        {
                            // The empty catch swallows an out-of-range column index. A sheet with
                            // fewer than 14 columns still yields a line holding the columns that
                            // did exist.
                            try
                            {
                                // Columns 1 through 13 are joined and column 0 is skipped, so
                                // pole[0] in the second pass is the sheet's second column.
                                for (int i = 1; i < 14; i++)
                                    Linia = Linia + row[i].ToString() + "#";

                            }
                            catch
                            {
                            }

                            // Short lines are treated as blank rows. Thirteen empty cells give
                            // exactly 13 '#' characters, length 13, so such a row is dropped.
                            if (Linia.Length < 15)
                            {
                                Linia = String.Empty;
                                continue;
                            }
                            listExcel.Add(Linia);
                            Linia = String.Empty;
                            // ax starts at 1 and grows only for kept rows, so the number in the
                            // error message counts kept lines plus one, not the sheet row.
                            ax++;
                        }
                        catch
                        {
                            MessageBox.Show("Błąd czytania arkusza linia " + ax.ToString(), "Uwaga");
                        }
                    }
                    // The second pass works only on the strings in listExcel, so the connection is
                    // closed here.
                    myOleDbConnection.Close();
                    getColumnA = "";
                    getColumnD = "";
                    getColumnE = "";
                    getColumnF = "";
                    Linia = "";

                    mydesc = "";
                    Kwota = "";
                    Kwota2 = "";
                    getColumnD = "";
                    getColumnA = "";
                    Kwota = "";
                    getColumnF = "";
                    getColumnE = "";
                    string getColumnB1 = "";
                    string getColumnC = "";
                    string getColumnC1 = "";
                    string getColumnD1 = "";
                    Linia = "";
                    listWB.Clear();
                    for (int x = 0; x < listExcel.Count; x++)
                    {
                        // A full 13-column line ends with '#', so Split gives 14 pieces: pole[0]
                        // to pole[12] for the columns and an empty pole[13].
                        string[] pole = listExcel[x].Split('#');
                        // pole[3] is carried unchanged into the twelfth field of the record.
                        getColumnD = pole[3];

                        getColumnA = pole[0].ToString();
                        // Decimal points become commas before GetDouble, e.g. "-120.50" is passed
                        // on as "-120,50".
                        pole[2] = pole[2].Replace(".", ",");
                        double OldBalance = GetDouble(pole[2], 0);

                        // Both amount fields start from the value formatted by DoubleToString with
                        // two decimals and "." as the separator argument. The sign test below then
                        // replaces one of them with "0,00".
                        Kwota = DoubleToString(OldBalance, 2, @".");
                        Kwota2 = Kwota;
                        // A positive amount fills only the first amount field and is marked C. A
                        // negative or zero amount fills only the second field and is marked D; for
                        // zero, both fields end up "0,00".
                        if (OldBalance > 0)
                        {
                            Kwota2 = "0,00";
                            opcjaUznanie = "C";
                        }
                        else
                        {
                            Kwota = "0,00";
                            opcjaUznanie = "D";
                        }
                        // A description containing "Opłata" or "Prowizja" keeps only the
                        // description. getColumnE and getColumnF were reset at the end of the
                        // previous iteration, so such a record carries an empty name and account.
                        if (pole[1].IndexOf("Opłata") > -1 ||
                            pole[1].IndexOf("Prowizja") > -1)
                        {
                            mydesc = pole[1];
                        }
                        else
                        {
                            getColumnA = pole[0];
                            mydesc = pole[1];
                            // The counterparty columns depend on the sign: a negative amount takes
                            // name and account from pole[9] and pole[8], a zero or positive one
                            // from pole[6] and pole[5]. Spaces are removed before "PL", so "PL 12
                            // 34" becomes "PL1234" and then "1234".
                            if (OldBalance < 0)
                            {
                                getColumnE = pole[9];
                                getColumnF = pole[8].Replace(" ", "").Replace("PL", "");

                            }
                            else
                            {
                                getColumnE = pole[6];
                                getColumnF = pole[5].Replace(" ", "").Replace("PL", "");
                            }
                            opcjaUznanie = opcjaUznanie.Replace(",", "");
                        }
                        // The try keeps a failing index access from aborting the row; mydesc then
                        // stays as set above.
                        try
                        {
                            // A pole[11] longer than 5 characters replaces the description:
                            // "Tytuł:" is removed and a space plus pole[12] is appended.
                            if (pole.Length > 11 && pole[11].Length > 5)
                                mydesc = pole[11].Replace("Tytuł:", "") + " " + pole[12];
                            if (pole.Length > 12)
                                if (listExcel.IndexOf("PIT") > -1)
                                    mydesc += pole[12];
                        }
                        catch
                        {
                        }
                        // TrimStart drops the blank that remains where "Tytuł:" opened the text.
                        mydesc = mydesc.TrimStart();
                        getColumnF = TylkoCyfry(getColumnF);
                        // The fields are date, positive amount, zero-or-negative amount, name,
                        // account, description and C/D flag. Four fields follow that stay empty in
                        // this method, then pole[3] and TitleTarget, which is "" throughout. The
                        // grid gets the same 13 pieces, so its column order has to match this
                        // layout.
                        Linia = getColumnA + "!" + Kwota + "!" + Kwota2 + "!" + getColumnE + "!" + getColumnF +
                            "!" + mydesc + "!" + opcjaUznanie + "!" + getColumnC1 +
                            "!" + getColumnB1 + "!" + getColumnC + "!" + getColumnD1 + "!" + getColumnD + "!" + TitleTarget;
                        listWB.Add(Linia);
                        string[] myarray1 = Linia.Split('!');
                        this.dataGridViewWB.Rows.Add(myarray1);

                        // Resetting after every record keeps one row's name, account and
                        // description from leaking into the next. The fee branch above relies on
                        // this.
                        getColumnA = "";
                        getColumnD = "";
                        Kwota = "";
                        Kwota2 = "";
                        getColumnF = "";
                        getColumnC = "";
                        getColumnE = "";
                        mydesc = "";
                        Linia = "";
                    }
                }
            }
            catch
            {
                // Any exception, including one raised by the grid, ends the import without a
                // message. Records already added to listWB and the grid stay.
                return;
            }
            finally
            {
                // This runs on every exit, including the return in the catch. The null-conditional
                // calls cover failures before either object was created, and only the last adapter
                // is held here.
                myOleDbDataAdapter?.Dispose();
                myOleDbConnection?.Dispose();

            }
        }
        /// <summary>
        /// Uses the same two-pass Jet import over columns 1 to 12, with its own column map. pole[0]
        /// is the date and pole[1] the amount, and pole[3] is a two-line cell with the account then
        /// the name. pole[4] is the description and pole[2] goes to the twelfth field. It also
        /// fills textBoxRachunekFirmy from the rows.
        /// </summary>
        private void CzytajExcelSantander(string Plik)
        {
            Cursor.Current = Cursors.WaitCursor;
            OleDbConnection myOleDbConnection = null;
            OleDbDataAdapter myOleDbDataAdapter = null;

            string getColumnA;
            string getColumnE;
            string getColumnF;
            string getColumnD;
            string Kwota = "";
            string Kwota2 = "";
            string mydesc = "";
            string[] myarray = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string opcjaUznanie = "D";
            string TitleTarget = "";
            try
            {
                myOleDbConnection = new OleDbConnection();
                myOleDbConnection.ConnectionString = "Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + Plik + @";Extended Properties='Excel 8.0;HDR=Yes'";
                myOleDbConnection.Open();
                DataTable dtSheet = new DataTable();
                dtSheet = myOleDbConnection.GetSchema();

                dtSheet = myOleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                string[] rpt = null;

                if (dtSheet != null)
                {
                    rpt = new string[dtSheet.Rows.Count];
                    int x = 0;
                    foreach (DataRow dr in dtSheet.Rows)
                    {
                        rpt[x] = dr["TABLE_NAME"].ToString();
                        x++;
                    }
                }

                string[] tableNames = new string[] { rpt[0] };
                DataSet excelWorksheetDataSet = new DataSet();

                listExcel.Clear();
                foreach (string exWs in tableNames)
                {
                    OleDbCommand myOleDbCommand = new OleDbCommand();
                    myOleDbCommand.Connection = myOleDbConnection;
                    myOleDbCommand.CommandText = "Select * from [" + exWs + "]";

                    DataTable dtWorksheet = new DataTable();
                    dtWorksheet.TableName = exWs;
                    myOleDbDataAdapter = new OleDbDataAdapter();
                    myOleDbDataAdapter.SelectCommand = myOleDbCommand;
                    myOleDbDataAdapter.Fill(dtWorksheet);
                    excelWorksheetDataSet.Tables.Add(dtWorksheet);
                    string Linia = String.Empty;
                    int ax = 1;

                    foreach (DataRow row in dtWorksheet.Rows)
                    {
                        try
                        {
                            try
                            {
                                // Twelve columns joined with '#' give 13 pieces after Split, with
                                // pole[12] the empty piece after the final '#'.
                                for (int i = 1; i < 13; i++)
                                    Linia = Linia + row[i].ToString() + "#";

                            }
                            catch
                            {
                            }

                            if (Linia.Length < 15)
                            {
                                Linia = String.Empty;
                                continue;
                            }
                            listExcel.Add(Linia);
                            Linia = String.Empty;
                            ax++;
                        }
                        catch
                        {
                            MessageBox.Show("Błąd czytania arkusza linia " + ax.ToString(), "Uwaga");
                        }
                    }
                    myOleDbConnection.Close();
                    getColumnA = "";
                    getColumnD = "";
                    getColumnE = "";
                    getColumnF = "";
                    Linia = "";

                    mydesc = "";
                    Kwota = "";
                    Kwota2 = "";
                    getColumnD = "";
                    getColumnA = "";
                    Kwota = "";
                    getColumnF = "";
                    getColumnE = "";
                    string getColumnB1 = "";
                    string getColumnC = "";
                    string getColumnC1 = "";
                    string getColumnD1 = "";
                    Linia = "";
                    TitleTarget = "";
                    listWB.Clear();
                    for (int x = 0; x < listExcel.Count; x++)
                    {
                        string[] pole = listExcel[x].Split('#');
                        // While the company account box holds fewer than 26 characters, every row
                        // refills it from pole[5]. Once a row yields 26 or more characters the box
                        // stops changing.
                        if (textBoxRachunekFirmy.Text.Length < 26)
                            textBoxRachunekFirmy.Text = TylkoCyfry(pole[5]);

                        getColumnD = pole[3];

                        getColumnA = pole[0].ToString();
                        // A date cell longer than 10 characters, such as one carrying a time part,
                        // is cut to its first 10 characters.
                        if (getColumnA.Length > 10)
                            getColumnA = getColumnA.Substring(0, 10);

                        pole[1] = pole[1].Replace(".", ",");
                        double OldBalance = GetDouble(pole[1], 0);

                        // Here the amount is in pole[1], with the comma as separator. The same
                        // sign rule applies as for PKO BP: positive goes to the first amount field
                        // as C, zero or negative goes to the second as D.
                        Kwota = DoubleToString(OldBalance, 2, @",");
                        Kwota2 = Kwota;
                        if (OldBalance > 0)
                        {
                            Kwota2 = "0,00";
                            opcjaUznanie = "C";
                        }
                        else
                        {
                            Kwota = "0,00";
                            opcjaUznanie = "D";
                        }
                        // This overwrites the pole[3] value taken above, so the twelfth field
                        // carries pole[2].
                        getColumnD = pole[2];
                        // The counterparty cell is split on '\n'. Its first line goes through
                        // TylkoCyfry as the account and its second becomes the name. A cell
                        // without a line break leaves the name empty.
                        string[] poleEmitent = pole[3].Split('\n');
                        if (poleEmitent.Length > 0)
                            getColumnF = TylkoCyfry(poleEmitent[0]);
                        if (poleEmitent.Length > 1)
                            getColumnE = poleEmitent[1];

                        mydesc = pole[4];

                        try
                        {
                            // On a full line pole[12] is the empty trailing piece. This replaces
                            // the description with pole[11] minus "Tytuł:" plus a trailing space,
                            // which TrimStart does not remove.
                            if (pole.Length > 11 && pole[11].Length > 5)
                                mydesc = pole[11].Replace("Tytuł:", "") + " " + pole[12];
                            if (pole.Length > 12)
                                if (listExcel.IndexOf("PIT") > -1)
                                    mydesc += pole[12];
                        }
                        catch
                        {
                        }
                        mydesc = mydesc.TrimStart();
                        getColumnF = TylkoCyfry(getColumnF);
                        // This has the same 13-field layout as the other bank records: the name is
                        // in field 4 and pole[2] in field 12.
                        Linia = getColumnA + "!" + Kwota + "!" + Kwota2 + "!" + getColumnE + "!" + getColumnF +
                            "!" + mydesc + "!" + opcjaUznanie + "!" + getColumnC1 +
                            "!" + getColumnB1 + "!" + getColumnC + "!" + getColumnD1 + "!" + getColumnD + "!" + TitleTarget;
                        listWB.Add(Linia);
                        string[] myarray1 = Linia.Split('!');
                        this.dataGridViewWB.Rows.Add(myarray1);

                        getColumnA = "";
                        getColumnD = "";
                        Kwota = "";
                        Kwota2 = "";
                        getColumnF = "";
                        getColumnC = "";
                        getColumnE = "";
                        mydesc = "";
                        Linia = "";
                    }
                }
            }
            catch
            {
                return;
            }
            finally
            {
                myOleDbDataAdapter?.Dispose();
                myOleDbConnection?.Dispose();

            }
        }
        /// <summary>
        /// Uses the Jet import over columns 1 to 12, but the second pass looks only at lines whose
        /// first piece contains "202". Such a line either sets the company account box or becomes a
        /// record. The records take the name from pole[4] and carry "PLN" in field 12.
        /// </summary>
        private void CzytajExcelNestBank(string Plik)
        {
            Cursor.Current = Cursors.WaitCursor;
            OleDbConnection myOleDbConnection = null;
            OleDbDataAdapter myOleDbDataAdapter = null;

            string getColumnA;
            string getColumnF;
            string getColumnD;
            string TypWiersza = "";
            string Kwota = "";
            string Kwota2 = "";
            bool PRZERWA = true;
            string mydesc = "";
            string[] myarray = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            string opcjaUznanie = "D";
            string TitleTarget = "";
            try
            {
                myOleDbConnection = new OleDbConnection();
                myOleDbConnection.ConnectionString = "Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + Plik + @";Extended Properties='Excel 8.0;HDR=Yes'";
                myOleDbConnection.Open();
                DataTable dtSheet = new DataTable();
                dtSheet = myOleDbConnection.GetSchema();

                dtSheet = myOleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                string[] rpt = null;

                if (dtSheet != null)
                {
                    rpt = new string[dtSheet.Rows.Count];
                    int x = 0;
                    foreach (DataRow dr in dtSheet.Rows)
                    {
                        rpt[x] = dr["TABLE_NAME"].ToString();
                        x++;
                    }
                }

                string[] tableNames = new string[] { rpt[0] };
                DataSet excelWorksheetDataSet = new DataSet();

                listExcel.Clear();
                foreach (string exWs in tableNames)
                {
                    OleDbCommand myOleDbCommand = new OleDbCommand();
                    myOleDbCommand.Connection = myOleDbConnection;
                    myOleDbCommand.CommandText = "Select * from [" + exWs + "]";

                    DataTable dtWorksheet = new DataTable();
                    dtWorksheet.TableName = exWs;
                    myOleDbDataAdapter = new OleDbDataAdapter();
                    myOleDbDataAdapter.SelectCommand = myOleDbCommand;
                    myOleDbDataAdapter.Fill(dtWorksheet);
                    excelWorksheetDataSet.Tables.Add(dtWorksheet);
                    string Linia = String.Empty;
                    int ax = 1;

                    foreach (DataRow row in dtWorksheet.Rows)
                    {
                        try
                        {
                            try
                            {
                                for (int i = 1; i < 13; i++)
                                    Linia = Linia + row[i].ToString() + "#";

                            }
                            catch
                            {
                            }

                            if (Linia.Length < 15)
                            {
                                Linia = String.Empty;
                                continue;
                            }
                            listExcel.Add(Linia);
                            Linia = String.Empty;
                            ax++;
                        }
                        catch
                        {
                            MessageBox.Show("Błąd czytania arkusza linia " + ax.ToString(), "Uwaga");
                        }
                    }
                    PRZERWA = true;
                    myOleDbConnection.Close();
                    getColumnA = "";
                    getColumnD = "";
                    getColumnF = "";
                    Linia = "";

                    mydesc = "";
                    Kwota = "";
                    Kwota2 = "";
                    getColumnD = "";
                    getColumnA = "";
                    Kwota = "";
                    getColumnF = "";
                    string getColumnB1 = "";
                    string getColumnC = "";
                    string getColumnC1 = "";
                    string getColumnD1 = "";
                    Linia = "";
                    TitleTarget = "";
                    listWB.Clear();
                    for (int x = 0; x < listExcel.Count; x++)
                    {
                        string[] pole = listExcel[x].Split('#');
                        // Lines without "202" in the first piece produce nothing.
                        if (pole[0].IndexOf("202") != -1)
                        {
                            // PRZERWA is false from here on. A qualifying line therefore sets the
                            // account box if the box is under 26 characters and the upper-cased
                            // line contains "NUMER RA"; otherwise it becomes a record.
                            PRZERWA = false;

                            if (textBoxRachunekFirmy.Text.Length < 26 && listExcel[x].ToUpper().IndexOf("NUMER RA") > -1)
                                textBoxRachunekFirmy.Text = TylkoCyfry(listExcel[x]);
                            else if (PRZERWA && listExcel[x].IndexOf("operacji") > -1)
                                PRZERWA = false;
                            else if (PRZERWA == false)
                            {
                                TypWiersza = pole[3];
                                getColumnA = pole[0];
                                if (getColumnA.Length > 10)
                                    getColumnA = getColumnA.Substring(0, 10);

                                // Unlike the other two bank readers, pole[2] reaches GetDouble
                                // without '.' being replaced by ','.
                                double OldBalance = GetDouble(pole[2], 0);
                                Kwota = DoubleToString(OldBalance, 2, @",");
                                Kwota2 = Kwota;
                                if (OldBalance > 0)
                                {
                                    Kwota2 = "0,00";
                                    opcjaUznanie = "C";
                                }
                                else
                                {
                                    Kwota = "0,00";
                                    opcjaUznanie = "D";
                                }
                                // The pole[3] value read above is replaced here, so field 12
                                // carries "PLN".
                                TypWiersza = "PLN";
                                // If pole[5] is shorter than 26 characters, the row keeps an empty
                                // name and account and uses pole[2] as its description. Otherwise
                                // pole[4], pole[5] and pole[6] supply name, account and
                                // description.
                                if (pole[5].Length < 26)
                                    mydesc = pole[2];
                                else
                                {
                                    getColumnD = pole[4];
                                    getColumnF = TylkoCyfry(pole[5]);
                                    mydesc = pole[6];
                                }
                                getColumnF = TylkoCyfry(getColumnF);
                                // Field 4 holds getColumnD, the name in this reader, and field 12
                                // holds TypWiersza. The 13-field shape matches the other bank
                                // records.
                                Linia = getColumnA + "!" + Kwota + "!" + Kwota2 + "!" + getColumnD + "!" + getColumnF +
                                    "!" + mydesc + "!" + opcjaUznanie + "!" + getColumnC1 +
                                    "!" + getColumnB1 + "!" + getColumnC + "!" + getColumnD1 + "!" + TypWiersza + "!" + TitleTarget;
                                listWB.Add(Linia);
                                string[] myarray1 = Linia.Split('!');
                                this.dataGridViewWB.Rows.Add(myarray1);

                                getColumnA = "";
                                getColumnD = "";
                                Kwota = "";
                                Kwota2 = "";
                                getColumnF = "";
                                getColumnC = "";
                                mydesc = "";
                                Linia = "";
                            }
                        }
                    }
                }
            }
            catch
            {
                return;
            }
            finally
            {
                myOleDbDataAdapter?.Dispose();
                myOleDbConnection?.Dispose();

            }
        }
        /// <summary>
        /// Clears listOleDb and loads the workbook with ExcelLibrary from a read-only stream that
        /// allows others to read and write. The loaded workbook is not kept and the list receives
        /// no rows.
        /// </summary>
        public void readExcel(string FilePath, string NameSheet, List<string> listOleDb)
        {
            listOleDb.Clear();

            FileInfo fileInfo = new FileInfo(FilePath);
            Workbook workbook = new Workbook();
            Worksheet mySheet = new Worksheet(NameSheet);
            Workbook.Load(System.IO.File.Open(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));

        }
        /// <summary>
        /// Reads the sheet called Name with EPPlus into listOleDb, one string per row from row 1 to
        /// the last used row. Each cell is trimmed and followed by ';'. FileShare.ReadWrite lets a
        /// workbook still open elsewhere be read.
        /// </summary>
        public void readXLSX(string FilePath, string Name, List<string> listOleDb)
        {
            listOleDb.Clear();
            FileInfo existingFile = new FileInfo(FilePath);
            using (ExcelPackage package = new ExcelPackage(new FileStream(FilePath, FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite)))
            {
                try
                {
                    if (package.Workbook.Worksheets.Count > 0)
                    {
                        string WorkSheetName = package.Workbook.Worksheets[1].Name;
                    }

                    // A missing sheet gives null here and an empty sheet has a null Dimension.
                    // Either one throws, and the catch shows the file name and returns, leaving
                    // the rows added so far in listOleDb.
                    ExcelWorksheet worksheet = package.Workbook.Worksheets[Name];
                    // Dimension.End holds the last used column and row. Since the loops start at
                    // 1, empty leading rows and columns are included as runs of ';'.
                    int colCount = worksheet.Dimension.End.Column;  //get Column Count
                    int rowCount = worksheet.Dimension.End.Row;     //get row count
                    for (int row = 1; row <= rowCount; row++)
                    {
                        string Linia = string.Empty;
                        for (int col = 1; col <= colCount; col++)
                        {
                            // An empty cell adds just ';', so every row has exactly colCount
                            // separators. For example, "A", an empty cell and 5 across three
                            // columns give "A;;5;".
                            Linia = Linia + (worksheet.Cells[row, col].Value)?.ToString().Trim() + ";";
                        }
                        listOleDb.Add(Linia);
                    }
                    return;
                }
                catch
                {
                    MessageBox.Show("Błąd czytania pliku " + FilePath, "Uwaga!!!");
                    return;
                }

            }
        }
        /// <summary>
        /// Clears listOleDb and walks every cell of the first sheet through ExcelLibrary without
        /// copying any value, so the list stays empty.
        /// </summary>
        public void readXls(string FilePath, string Name, List<string> listOleDb)
        {
            listOleDb.Clear();

            FileInfo existingFile = new FileInfo(FilePath);
            Workbook book = Workbook.Load(new FileStream(FilePath, FileMode.Open, System.IO.FileAccess.Read, FileShare.ReadWrite));
            Worksheet sheet = book.Worksheets[0];

            // Iterate through all rows on the sheet starting from the first row
            for (int rowIndex = sheet.Cells.FirstRowIndex; rowIndex <= sheet.Cells.LastRowIndex; rowIndex++)
            {
                // Get row via index
                ExcelLibrary.SpreadSheet.Row row = sheet.Cells.GetRow(rowIndex);

                // Iterate through all columns in the row starting from the first column
                for (int colIndex = row.FirstColIndex; colIndex <= row.LastColIndex; colIndex++)
                {
                    // Get cell via index
                    ExcelLibrary.SpreadSheet.Cell cell = row.GetCell(colIndex);

                }

            }


        }

        /// <summary>
        /// Loads a workbook by path and converts its first sheet into a DataTable. The row with
        /// index 0 supplies the column names from each cell's text. Each later row is added as an
        /// object array indexed by column position.
        /// </summary>
        private DataTable ConvertToDataTable(string FilePath)
        {
            Workbook book = Workbook.Load(FilePath);
            Worksheet sheet = book.Worksheets[0];
            DataTable dt = new DataTable();

            // Iterate through all rows on the sheet starting from the first row
            for (int rowIndex = sheet.Cells.FirstRowIndex; rowIndex <= sheet.Cells.LastRowIndex; rowIndex++)
            {
                // Get row via index
                ExcelLibrary.SpreadSheet.Row row = sheet.Cells.GetRow(rowIndex);

                // Create new DataRow object
                object[] cellValues = new object[row.LastColIndex + 1];

                // Iterate through all columns in the row starting from the first column
                for (int colIndex = row.FirstColIndex; colIndex <= row.LastColIndex; colIndex++)
                {
                    // Get cell via index
                    ExcelLibrary.SpreadSheet.Cell cell = row.GetCell(colIndex);

                    // Set cell value in DataRow
                    cellValues[colIndex] = cell.Value;
                }

                // Column names come only from row index 0, and they have to exist before
                // dt.Rows.Add can accept the later rows.
                if (rowIndex == 0)
                {
                    // First row represents column names
                    // Add columns to DataTable
                    foreach (object column in cellValues)
                    {
                        dt.Columns.Add(column.ToString());
                    }
                }
                else
                {
                    // Add DataRow to DataTable
                    dt.Rows.Add(cellValues);
                }
            }

            return dt;
        }
        /// <summary>
        /// Reads every row of the fixed sheet "Rozliczenie faktoringowe" through OLE DB into
        /// listOleDb as ';'-joined strings. It also stores all schema table names in excelSheets
        /// and may set DataOperacjiExcel from the first row. The connection string is picked from
        /// the extension or from form text boxes and is echoed into textBoxFirma.
        /// </summary>
        void ReadExcel(string Plik, List<string> listOleDb)
        {
            string ext = string.Empty;
            string busy = string.Empty;


            ext = Path.GetExtension(Plik);

            listOleDb.Clear();
            OleDbCommand cmd;
            OleDbDataReader dr;
            OleDbConnection cnn;
            string sql;
            // With the Excel OLE DB providers, the "$" suffix addresses the whole worksheet by
            // name.
            sql = "SELECT * FROM [Rozliczenie faktoringowe$]";

            // This is the default for extensions other than .xls and .xlsx: ACE 12 with HDR=No, so
            // the sheet's first row is read as data. IMEX=1 has the provider return mixed-type
            // columns as text.
            string connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Plik + @";Extended Properties=""Excel 12.0;IMEX=1;HDR=No"";";
            // The extension tests are case-sensitive, so ".XLS" falls back to the default. Only
            // the .xlsx string uses HDR=Yes, so its first sheet row becomes headers and never
            // reaches listOleDb. Convert.ToChar(34) is the double quote around the extended
            // properties.
            if (ext == ".xls") connectionString = @"Provider=Microsoft.Jet.OleDb.4.0;Data Source=" + Plik + @";Extended Properties=""Excel 8.0;IMEX=1;HDR=No""";
            else if (ext == ".xlsx") connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Plik + @";Extended Properties=" + Convert.ToChar(34).ToString() + @"Excel 12.0;Imex=1;HDR=Yes;" + Convert.ToChar(34).ToString();
            // A checked override builds the string as prefix box text, then the path, then suffix
            // box text. The second checkbox is tested last, so it wins when both are checked.
            if (checkBoxOleDbConnection.Checked)
                connectionString = textBoxOleConnection1.Text + Plik + textBoxOleConnection2.Text;
            if (checkBoxOleConnection2.Checked)
                connectionString = textBoxOleConnection3.Text + Plik + textBoxOleConnection4.Text;
            cnn = new OleDbConnection(connectionString);
            textBoxFirma.Text = connectionString;
            DataTable dtSheet = null;
            // Open is outside the try, so a bad path or a missing provider throws to the caller
            // instead of showing the message box.
            cnn.Open();
            dtSheet = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            // A null schema table ends the method before any row is read, leaving listOleDb empty
            // after the Clear above.
            if (dtSheet == null)
            {
                return;
            }
            excelSheets = new string[dtSheet.Rows.Count];
            int k = 0;
            foreach (DataRow dr1 in dtSheet.Rows)
            {
                excelSheets[k] = dr1["TABLE_NAME"].ToString();
                k++;
            }

            cmd = new OleDbCommand(sql, cnn);
            int lc = 0;
            DataOperacjiExcel = "";
            try
            {
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // lc counts rows, so lc == 1 marks the first row the reader returns, which is
                    // the first data row when HDR=Yes.
                    lc++;
                    string Linia = string.Empty;
                    for (int i = 0; i < dr.VisibleFieldCount; i++)
                    {
                        Linia = Linia + dr[i].ToString() + ";";
                        // Every field of that first row containing "202" overwrites
                        // DataOperacjiExcel with its text minus spaces, so the last such field
                        // wins.
                        if (lc == 1)
                            if (dr[i].ToString().IndexOf("202") > -1)
                                DataOperacjiExcel = dr[i].ToString().Replace(" ", "");
                    }

                    listOleDb.Add(Linia);

                }
                cnn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd:" + ex.Message);
                cnn.Close();

            }
        }
        /// <summary>
        /// Converts the "Rozliczenie faktoringowe" sheet, which readXLSX loads into listOleDb, into
        /// 12-field '!'-joined records appended to listWB. listWB is not cleared and the grid is
        /// not touched. Lines up to the one containing "Nr odbiorcy" are preamble that can set
        /// DataOperacjiExcel and the company account. After it, each data line gives a C record,
        /// plus a D record when column 6 contains "ZAL".
        /// </summary>
        private void FaktoringExcel(string Plik)
        {
            readXLSX(Plik, "Rozliczenie faktoringowe", listOleDb);

            try
            {
                // An unreadable sheet leaves listOleDb empty, so nothing is appended.
                if (listOleDb.Count == 0) return;
                bool PRZERWA = true;
                string getColumnA;
                string getColumnE;
                string getColumnF;
                string getColumnD;
                string TypWiersza = "";
                string Kwota = "";
                string Kwota2 = "";
                string Kwota3 = "";
                string Kwota4 = "";
                string TitleTarget = "";
                string mydesc = "";
                string Target = "";
     
                int index1 = 0;
                int index2 = 0;
                char Separator = ';';
                bool ZaliczkaOdbiorcy = false;
                for (int x = 0; x < listOleDb.Count; x++)
                {
                    string Linia = listOleDb[x];
                    // Only the first three lines are searched for a date. Remove drops everything
                    // before "Data" plus six characters from it, "Data" and the next two. Because
                    // readXLSX ends every cell with ';', a 10-character date followed by ";;"
                    // leaves 12 characters after Trim, and the first 10 are kept.
                    if (x < 3)
                    {
                        if (Linia.IndexOf("Data") > -1)
                        {

                            int index = Linia.IndexOf("Data");
                            Linia = Linia.Remove(0, index + 6).Trim();
                            if (Linia.Length > 10)
                                DataOperacjiExcel = Linia.Substring(0, 10);
                        }
                    }
                    // Lines containing "Razem" are skipped in both phases.
                    if (Linia.IndexOf("Razem") <= -1)
                    {
                        // In the preamble, every line containing "achunek" refills the account box
                        // from TylkoCyfry of the whole line, so the last such line wins. The "Nr
                        // odbiorcy" line only switches phase and yields no record.
                        if (PRZERWA)
                        {
                            if (Linia.IndexOf("achunek") > -1)
                            {
                                textBoxRachunekFirmy.Text = TylkoCyfry(Linia);
                            }
                            if (Linia.IndexOf("Nr odbiorcy") != -1)
                            {
                                PRZERWA = false;
                            }

                        }

                        else
                        {
                            // Lines under 10 characters are skipped. With readXLSX output that
                            // covers empty rows of fewer than 10 columns, which are just a run of
                            // ';'.
                            if (Linia.Length >= 10)
                            {
                                // The two IleZnakow counts are taken from the first data line
                                // reaching this point and decide the handling of every later line.
                                // They are recomputed only while both remain 0.
                                if (index1 + index2 == 0)
                                {
                                    index1 = IleZnakow(Linia, ';');
                                    index2 = IleZnakow(Linia, ',');
                                }
                                // When commas outnumber semicolons, ZmienPrzecinek reshapes the row
                                // and the split stays on ';'.
                                if (index2 > index1)
                                {
                                    Separator = ';';
                                    Linia = ZmienPrzecinek(Linia);
                                }
                                String[] myarray3 = Linia.Split(Separator);
                                // A row whose first piece is shorter than 10 characters is
                                // skipped. A line with no ';' skips this test, and the index [2]
                                // below then throws.
                                if (myarray3.Length > 1)
                                    if (myarray3[0].Length < 10)
                                        continue;

                                // Column 2 is the row's own date, but a 10-character
                                // DataOperacjiExcel replaces it for every row.
                                getColumnA = myarray3[2];
                                getColumnA = myarray3[2];
                                if (DataOperacjiExcel.Length == 10)
                                {
                                    getColumnA = DataOperacjiExcel;
                                    getColumnA = DataOperacjiExcel;
                                }
                                if (getColumnA.Length > 10)
                                    getColumnA = getColumnA.Substring(0, 10);
                                TypWiersza = "C";
                                // Column 3 gets a space after its first two characters, e.g.
                                // "PL123" becomes "PL 123". A value shorter than two characters
                                // throws and ends the conversion.
                                Target = myarray3[3].Substring(0, 2) + " " + myarray3[3].Remove(0, 2).TrimEnd();
                                // Column 1 becomes field 4 once quotes and commas are removed.
                                // Column 0 becomes field 5 once quotes are removed and TylkoCyfry
                                // is applied.
                                Kwota3 = myarray3[1];
                                Kwota4 = myarray3[0].TrimEnd();
                                // A row marked "ZAL" in column 6 is treated as a receiver advance.
                                ZaliczkaOdbiorcy = myarray3[6].IndexOf("ZAL") > -1;
                                if (ZaliczkaOdbiorcy)
                                {
                                    // Both branches put the text "0.00" in field 3. Field 2 takes
                                    // column 7 for an advance and column 9 otherwise, spaces
                                    // removed, then reformatted through GetDouble and
                                    // DoubleToString with ',' as the separator.
                                    Kwota = "0.00";
                                    Kwota2 = myarray3[7].Replace(" ", "");
                                    // For an advance, column 8 is kept in mydesc and becomes the
                                    // amount of the extra D record below.
                                    mydesc = myarray3[8].Replace(" ", "");
                                }
                                else
                                {
                                    Kwota = "0.00";
                                    Kwota2 = myarray3[9].Replace(" ", "");
                                    mydesc = "0,00";
                                    TypWiersza = "C";
                                }
                                Kwota2 = DoubleToString(GetDouble(Kwota2, 0), 2, ",");
                                mydesc = DoubleToString(GetDouble(mydesc, 0), 2, ",");
                                Kwota3 = Kwota3.Replace("\"", "");
                                Kwota4 = Kwota4.Replace("\"", "");
                                Kwota4 = TylkoCyfry(Kwota4);
                                Kwota3 = Kwota3.Replace(",", "");
                                Kwota2 = Kwota2.Replace(" ", "");
                                // The fields are date, column 7 or 9 amount, "0.00", column 1,
                                // column 0, the spaced column 3, flag C, four empty fields and
                                // TitleTarget (""). That is 12 fields, one fewer than the bank
                                // records.
                                getColumnD = getColumnA + "!" + Kwota2 + "!" + Kwota + "!" + Kwota3 + "!" + Kwota4 + "!" +
                                    Target + "!" + TypWiersza + "!" + "" + "!" +
                                "" + "!" + "" + "!" + "" + "!" + TitleTarget;
                                listWB.Add(getColumnD);
                                // An advance adds a second record with the same date, columns and
                                // target. Field 2 is "0,00", field 3 is "-" in front of the
                                // reformatted column 8 value, and the flag is D. Column 8 "1
                                // 200,00" is stripped to "1200,00" before formatting and
                                // prefixing.
                                if (ZaliczkaOdbiorcy)
                                {
                                    Kwota = "-" + mydesc.Replace(" ", "");
                                    Kwota2 = "0,00";
                                    TypWiersza = "D";
                                    getColumnD = getColumnA + "!" + Kwota2 + "!" + Kwota + "!" + Kwota3 + "!" + Kwota4 + "!" +
                                        Target + "!" + TypWiersza + "!" + "" + "!" +
                                    "" + "!" + "" + "!" + "" + "!" + TitleTarget;
                                    listWB.Add(getColumnD);
                                }
                                // mydesc and Kwota2 are not reset here, but each row assigns them
                                // before use.
                                getColumnA = "";
                                TypWiersza = "";
                                Kwota = "";
                                getColumnF = "";
                                getColumnE = "";
                                Kwota3 = "";
                                Kwota4 = "";
                                getColumnD = "";
                                TitleTarget = "";
                            }//if
                        }//else
                    }//if
                }
                return;
            }
            catch (Exception Ex)
            {
                // Any exception ends the whole conversion with this message. Records already
                // appended to listWB stay.
                MessageBox.Show("Błąd.Konwersja Faktoring.xmlx nie powiodła się." + Ex.Message, "Błąd");
            }
        }
        /// <summary>
        /// Shares FaktoringExcel's preamble handling, "Razem" filter and per-file line reshaping,
        /// but reads columns from 11 onward. Each data line emits one D record, with "0.00" in
        /// field 2 and column 17 in field 3. Records are appended to listWB without clearing it.
        /// </summary>
        private void FaktoringExcelVAT(string Plik)
        {
            readXLSX(Plik, "Rozliczenie faktoringowe", listOleDb);

            try
            {
                if (listOleDb.Count == 0) return;
                bool PRZERWA = true;
                string getColumnA;
                string getColumnE;
                string getColumnF;
                string getColumnD;
                string TypWiersza = "";
                string Kwota = "";
                string Kwota2 = "";
                string Kwota3 = "";
                string Kwota4 = "";
                string TitleTarget = "";
                string Target = "";

                int index1 = 0;
                int index2 = 0;
                char Separator = ';';
                for (int x = 0; x < listOleDb.Count; x++)
                {
                    string Linia = listOleDb[x];
                    if (x < 3)
                    {
                        if (Linia.IndexOf("Data") > -1)
                        {

                            int index = Linia.IndexOf("Data");
                            Linia = Linia.Remove(0, index + 6).Trim();
                            if (Linia.Length > 10)
                                DataOperacjiExcel = Linia.Substring(0, 10);
                        }
                    }
                    if (Linia.IndexOf("Razem") <= -1)
                    {
                        if (PRZERWA)
                        {
                            if (Linia.IndexOf("achunek") > -1)
                            {
                                textBoxRachunekFirmy.Text = TylkoCyfry(Linia);
                            }
                            if (Linia.IndexOf("Nr odbiorcy") != -1)
                            {
                                PRZERWA = false;
                            }

                        }

                        else
                        {
                            if (Linia.Length >= 10)
                            {
                                if (index1 + index2 == 0)
                                {
                                    index1 = IleZnakow(Linia, ';');
                                    index2 = IleZnakow(Linia, ',');
                                }
                                if (index2 > index1)
                                {
                                    Separator = ';';
                                    Linia = ZmienPrzecinek(Linia);
                                }
                                String[] myarray3 = Linia.Split(Separator);
                                // Rows with fewer than 11 pieces, or whose piece 14 is shorter
                                // than 10 characters, are skipped. Pieces up to 17 are read below,
                                // so a row with 11 to 17 pieces throws and the catch ends the
                                // conversion.
                                if (myarray3.Length < 11 || myarray3[14].Length < 10)
                                    continue;

                                // Column 14 is the date, replaced by a 10-character
                                // DataOperacjiExcel when one is set, then cut to 10 characters.
                                getColumnA = myarray3[14];
                                getColumnA = myarray3[14];
                                if (DataOperacjiExcel.Length == 10)
                                {
                                    getColumnA = DataOperacjiExcel;
                                    getColumnA = DataOperacjiExcel;
                                }
                                if (getColumnA.Length > 10)
                                    getColumnA = getColumnA.Substring(0, 10);
                                TypWiersza = "D";
                                // Column 13 gets a space after two characters as in
                                // FaktoringExcel. Columns 12 and 11 become fields 4 and 5 after
                                // the same quote, comma and TylkoCyfry cleanup.
                                Target = myarray3[13].Substring(0, 2) + " " + myarray3[13].Remove(0, 2).TrimEnd();
                                Kwota3 = myarray3[12];
                                Kwota4 = myarray3[11].TrimEnd();
                                Kwota = "0.00";
                                // Kwota2 is not reassigned from the GetDouble call below, so field
                                // 3 carries the column 17 text minus spaces.
                                Kwota2 = myarray3[17].Replace(" ", "");
                                GetDouble(Kwota2, 0);
                                Kwota3 = Kwota3.Replace("\"", "");
                                Kwota4 = Kwota4.Replace("\"", "");
                                Kwota4 = TylkoCyfry(Kwota4);
                                Kwota3 = Kwota3.Replace(",", "");
                                Kwota = Kwota.Replace(" ", "");
                                // This is the same 12-field layout as in FaktoringExcel, with
                                // "0.00" in field 2, the column 17 text in field 3 and flag D.
                                getColumnD = getColumnA + "!" + Kwota + "!" + Kwota2 + "!" + Kwota3 + "!" + Kwota4 + "!" +
                                    Target + "!" + TypWiersza + "!" + "" + "!" +
                                "" + "!" + "" + "!" + "" + "!" + TitleTarget;
                                listWB.Add(getColumnD);
                                getColumnA = "";
                                TypWiersza = "";
                                Kwota = "";
                                getColumnF = "";
                                getColumnE = "";
                                Kwota3 = "";
                                Kwota4 = "";
                                getColumnD = "";
                            }//if
                        }//else
                    }//if
                }
                return;
            }
            catch (Exception Ex)
            {
                // Any exception ends the whole conversion with this message. Records already
                // appended to listWB stay.
                MessageBox.Show("Błąd.Konwersja Faktoring.xmlx nie powiodła się." + Ex.Message, "Błąd");
            }
        }

    }

}
