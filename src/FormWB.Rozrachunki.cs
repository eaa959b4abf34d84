/*
 * Matches the rows of a parsed bank statement shown in dataGridViewWB against open settlements,
 * and holds the MT940 format settings and folder paths as static fields read from '#'-separated
 * text files in the user's Documents WB folder. CzytajRozrachunki gathers the numeric contractor
 * codes from the grid, fills the placeholders of queryRozrachunekFakir and passes the finished SQL
 * to loadRozrachunkiFakir. WstawSymboleRozrachunku then walks the grid and writes into column 20
 * the symbol that SymbolRozrachunku picks from dataRozrachunki. loadDefinicjaMT940 fills listMT940
 * and the formats grid from the definition file, then calls UstawFormatMT940, which copies one
 * definition into the MT940 fields. The rest are string, number, date and encoding helpers.
 */
namespace WB
{
    using ExcelLibrary.SpreadSheet;
    using iTextSharp.text.pdf;
    using Newtonsoft.Json;
    using OfficeOpenXml;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;

    public partial class FormWB : System.Windows.Forms.Form
    {
        /// <summary>
        /// SQL template that CzytajRozrachunki copies and fills: {FIRMA}, {kody} and {waluta} are
        /// replaced, and for foreign currencies the KWOTA and POZOSTALO column names are switched
        /// as well; the template itself is never changed here.
        /// </summary>
        public static string queryRozrachunekFakir;
        /// <summary>
        /// One raw definition line per bank format, in file order; the list index is the definition
        /// number that UstawFormatMT940 takes.
        /// </summary>
        public static List<string> listMT940 = new List<string>();

        /// <summary>
        /// Searched by SymbolRozrachunku, so its rows must have KOD_KONTRAHENTA, STRONA, DATA_DOK,
        /// SYMBOL and either POZOSTALO or POZOSTALO_W.
        /// </summary>
        public static DataTable dataRozrachunki;

        /// <summary>
        /// RunStoredProc refuses to run while this is false.
        /// </summary>
        public static  bool SQLFKOpen;
        public static  int SQLFKFirma;
        /// <summary>
        /// Index into listMT940 of the definition last applied by UstawFormatMT940, or -1 once it
        /// has found the list empty.
        /// </summary>
        public static  int MT940NumerDefinicji;
        /// <summary>
        /// Set to -1 by InsertZaznaczone when its insert fails.
        /// </summary>
        public static  int SQL_ID_ROZRACHUNKU;

        /// <summary>
        /// Put into the settlement query verbatim in place of {FIRMA}.
        /// </summary>
        public static  string ID_AktywnaFirma;
        
        /// <summary>
        /// FolderWB and PlikParametry begin with a backslash, so they are appended straight onto
        /// the Documents path; PlikUstawienia has none, so loadUstawienia adds the separator
        /// itself.
        /// </summary>
        public static string FolderWB = "\\WB";
        public static string PlikParametry = "\\WB-Parametry.par";
        public static string PlikUstawienia = "WB-Ustawienia.par";
        /// <summary>
        /// FolderRoboczy, FolderZapis and FolderArchiwum come from fields 0, 1 and 2 of the
        /// parameters file line read by loadParametry.
        /// </summary>
        public static string FolderRoboczy;
        public static string FolderArchiwum;
        public static string FolderZapis = "";

        /// <summary>
        /// The MT940 fields below are filled by UstawFormatMT940 from fields 1 to 39 of the chosen
        /// definition line; fields 0 and 13 to 18 are not copied into any of them.
        /// </summary>
        public static string MT940Separator;
        public static string MT940Adres;
        public static string MT940Opis;
        public static string MT940Kontrahent;
        public static string MT940Rachunek;
        public static string MT940Data;
        public static string MT940SpacjeAdres;
        public static string MT940PrzeniesMiastoKod;
        public static string MT940UsunMiastoKod;
        /// <summary>
        /// Built by loadDefinicjaMT940 as the address, contractor, description and account settings
        /// joined with commas.
        /// </summary>
        public static string MT940Lista;
        public static string MT940Pomin86BezSep;
        public static string MT940PominTekst;
        public static string MT940ZnakW;
        public static string MT940Opis61;
        public static string MT940UsunOpis;
        public static string MT940UsunKontrahent;
        public static string MT940Kraj;
        public static string MT940WyliczCK;
        public static string MT940UsunNrBanku;
        public static string MT940LaczNumery;
        public static string MT940WzorzecLaczena;
        public static string MT940ZmianaStron;
        public static string MT940RachunekWirtualny;
        public static string MT940RachunekWirtUzupelnj;
        public static string MT940KursWaluty;
        public static string MT940DataKsiegowania;
        public static string MT940OpisVat;
        public static string MT940VatPoczatek;
        public static string MT940WytnijVat;
        public static string MT940VatKoniec;
        public static string MT940mBank;
        public static string MT940BSJasieniec;
        public static string MT940Kropki;
        public static string MT940BGK;
        public static string DataOperacji;

        /// <summary>
        /// RunStoredProc stops with a licence message while this is 0.
        /// </summary>
        public static int Aktywacja;
        /// <summary>
        /// WyciagDomyslny and KodowanieLiter come from fields 0 and 1 of the settings file and
        /// become the SelectedIndex of comboBoxWBRodzaj and comboBoxWBKodowanieLiter.
        /// </summary>
        public static int WyciagDomyslny;
        public static int KodowanieLiter;

        /// <summary>
        /// Linear exact-match search of KodyKontrahenta; CzytajRozrachunki calls it to skip a code
        /// that is already in that list.
        /// </summary>
        private bool JestJuzKod(string kod)
        {
            for (int i = 0; i < KodyKontrahenta.Count; i++)
            {
                if (KodyKontrahenta[i] == kod)
                {
                    return true;
                }
            }
            return false;
        }

        private void CzytajRozrachunki()
        {
            string selectString = queryRozrachunekFakir;
            // Starts as a single space, so if no row yields a usable code it is still exactly " "
            // and the method returns before building any query.
            string kody = " ";
            this.KodyKontrahenta.Clear();
            for (int i = 0; i < this.dataGridViewWB.Rows.Count; i++)
            {
                // Each row sits in its own try, so a row whose ID cell is null (for example the
                // new-row placeholder) throws on ToString and is just skipped.
                try
                {
                    string text = this.dataGridViewWB[Kol_ID, i].Value.ToString().Trim();
                    long kodLiczba;
                    // Only whole numbers pass: "123" is taken, "12A" or an empty cell are not; the
                    // original text is appended rather than the parsed value, so leading zeros are
                    // kept.
                    if (text.Length != 0 && long.TryParse(text, out kodLiczba))
                    {
                        if (!JestJuzKod(text))
                        {
                            kody = kody + text + ",";
                        }
                    }
                }
                catch
                {
                }
            }
            if (kody == " ")
            {
                return;
            }
            // Drops the trailing comma, e.g. " 12,34," becomes " 12,34"; every appended code ends
            // with a comma, so the string is at least three characters long here.
            if (kody.Length > 2)
            {
                kody = kody.Remove(kody.Length - 1, 1);
            }
            selectString = selectString.Replace("{FIRMA}", WB.FormWB.ID_AktywnaFirma);
            selectString = selectString.Replace("{kody}", kody);
            string waluta;
            try
            {
                // The currency is read from the first grid row only and that one value is used for
                // the whole query.
                waluta = this.dataGridViewWB[Kol_Waluta, 0].Value.ToString().Trim();
            }
            catch
            {
                waluta = string.Empty;
            }
            if (waluta.Length == 0)
            {
                waluta = "PLN";
            }
            // Single quotes are doubled so the currency can sit inside an SQL string literal.
            selectString = selectString.Replace("{waluta}", waluta.Replace("'", "''"));
            if (waluta != "PLN")
            {
                // For any currency other than PLN every occurrence of these names in the text is
                // replaced, so the query reads the _W columns; SymbolRozrachunku reads POZOSTALO_W
                // for the same case.
                selectString = selectString.Replace("KWOTA", "KWOTA_W");
                selectString = selectString.Replace("POZOSTALO", "POZOSTALO_W");
            }
            // The finished SQL is shown in textBoxPytanie before it is run.
            this.textBoxPytanie.Text = selectString;
            loadRozrachunkiFakir(selectString);
        }


        /// <summary>
        /// Scans dataRozrachunki in row order for rows with the same contractor code and with
        /// STRONA equal to WnMa. It returns at once the SYMBOL of the first such row whose
        /// remaining amount equals the statement amount; otherwise it returns the SYMBOL of the
        /// first matching row, or an empty string when no row matches. Example: rows A (120,00
        /// left) and B (150,00 left) with Kwota "150,00" give B, and with Kwota "99,00" give A.
        /// </summary>
        private string SymbolRozrachunku(string KodKontrahenta, string WnMa, string DataOp, string Kwota,string Waluta)
        {
            double kw = GetDouble(Kwota, 0.0);
            string zwroc="";
            string zwroc2="";
            for (int i = 0; i < dataRozrachunki.Rows.Count; i++)
            {
                string kodOdczytany = dataRozrachunki.Rows[i]["KOD_KONTRAHENTA"].ToString();
                if (KodKontrahenta==kodOdczytany)
                {
                    if (dataRozrachunki.Rows[i]["STRONA"].ToString() == WnMa)
                    {
                        // A DATA_DOK shorter than ten characters throws here; the exception leaves
                        // this method, and WstawSymboleRozrachunku's catch skips that grid row.
                        string sdata = dataRozrachunki.Rows[i]["DATA_DOK"].ToString().Substring(0, 10);
                        string strona = dataRozrachunki.Rows[i]["STRONA"].ToString();
                        string poz = string.Empty;
                        try
                        {
                            // Waluta picks between the PLN and foreign-currency remaining amounts;
                            // the dot becomes a comma so that GetDouble reads "150.00" as 150.
                            if (Waluta=="PLN")
                            {
                                poz = dataRozrachunki.Rows[i]["POZOSTALO"].ToString().Replace(".", ",");
                            }
                            else
                            {
                                poz = dataRozrachunki.Rows[i]["POZOSTALO_W"].ToString().Replace(".", ",");
                            }
                        }
                        catch
                        {
                        }
                        // An empty or unreadable amount becomes 0, so such a row can still match a
                        // statement amount of zero.
                        double pozostalo = GetDouble(poz, 0);
                        if (zwroc.Length==0)
                        {
                            zwroc=dataRozrachunki.Rows[i]["SYMBOL"].ToString();
                        }
                        // The comparison is exact double equality, so amounts must agree to the
                        // last digit after parsing.
                        if (pozostalo!=kw)
                        {
                            if (zwroc2=="")
                            {
                                zwroc2=dataRozrachunki.Rows[i]["SYMBOL"].ToString();
                            }
                        }
                        else
                        {
                            if (pozostalo==kw)
                            {
                                return dataRozrachunki.Rows[i]["SYMBOL"].ToString();
                            }
                            else
                            {
                                zwroc=dataRozrachunki.Rows[i]["SYMBOL"].ToString();
                                return zwroc;
                            }
                        }
                    }
                }
            }
            return zwroc;
        }

        /// <summary>
        /// Uses fixed grid columns: 0 operation date, 1 and 2 the two amount columns, 14 contractor
        /// code and 20 the result cell. Waluta is handed on to SymbolRozrachunku, which uses it to
        /// pick the remaining-amount column. A row that throws, for example because a cell is null,
        /// is left unchanged and the loop goes on.
        /// </summary>
        private void WstawSymboleRozrachunku(string Waluta)
        {
            for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
            {
                try
                {
                    string kod = dataGridViewWB[14, i].Value.ToString();
                    // Rows without a contractor code get no symbol.
                    if (kod.Length == 0)
                        continue;
                    string WnMa = "MA";
                    // Spaces are removed before comparing, so "1 250,00" counts as non-zero and
                    // gives side WN; only an exact "0,00" in column 1 gives MA.
                    if (dataGridViewWB[1, i].Value.ToString().Replace(" ","")!="0,00")
                    {
                        WnMa = "WN";
                    }

                    string dataop = dataGridViewWB[0, i].Value.ToString();
                    string kwota = dataGridViewWB[1, i].Value.ToString();
                    // When column 1 parses to zero the amount comes from column 2 with minus signs
                    // removed, e.g. "-75,50" becomes "75,50".
                    if (GetDouble(kwota,0)==0)
                    {
                        kwota=dataGridViewWB[2, i].Value.ToString().Replace("-","");
                    }
                    dataGridViewWB[20, i].Value = SymbolRozrachunku(kod,WnMa,dataop,kwota,Waluta);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs each statement of queryVideoteWaluta in order on the shared database connection
        /// with one reused command. The first failing statement stops the rest, and statements
        /// already run stay applied; either outcome ends with one message box.
        /// </summary>
        private void InstalujVideotelWaluta()
        {
            try
            {
                OleDbCommand dbCommand = new OleDbCommand();
                foreach (string s in this.queryVideoteWaluta)
                {
                    dbCommand.CommandText = s;
                    dbCommand.CommandType = System.Data.CommandType.Text;
                    dbCommand.Connection = WB.FormWB.database;
                    dbCommand.ExecuteNonQuery();
                }
                MessageBox.Show("Zainstalowano poprawnie skrypt importu WB waluta", "UWAGA");
            }
            catch
            {
                MessageBox.Show("Błąd instalowania skryptu SQL Videotel Waluta", "UWAGA");
            }
        }

        /// <summary>
        /// Works like InstalujVideotelWaluta but runs the statements in VideotelRozrachunek, in
        /// order, and stops at the first failure.
        /// </summary>
        private void InstalujVideotelRozrachunek()
        {
            try
            {
                OleDbCommand dbCommand = new OleDbCommand();
                foreach (string s in this.VideotelRozrachunek)
                {
                    dbCommand.CommandText = s;
                    dbCommand.CommandType = System.Data.CommandType.Text;
                    dbCommand.Connection = WB.FormWB.database;
                    dbCommand.ExecuteNonQuery();
                }
                MessageBox.Show("Zainstalowano poprawnie skrypt importu WB rozrachunek", "UWAGA");
            }
            catch
            {
                MessageBox.Show("Błąd instalowania skryptu SQL Videotel rozrachunek", "UWAGA");
            }
        }

        /// <summary>
        /// Inserts one row into zaznaczone for the given id on the shared connection. The id is an
        /// int, so the concatenated SQL holds only digits in that place. On any error it sets
        /// SQL_ID_ROZRACHUNKU to -1 and returns false.
        /// </summary>
        private bool InsertZaznaczone(int ID_rozrachunku)
        {
            try
            {
                OleDbCommand dbCommand = new OleDbCommand();
                string txt = "Insert into zaznaczone (Id_Sesji, uzycie, id , ilosc, id2 )";
                txt = txt + "VALUES(300001,5," + ID_rozrachunku.ToString() + ",0,0)";
                dbCommand.CommandText = txt;
                dbCommand.CommandType = System.Data.CommandType.Text;
                dbCommand.Connection = WB.FormWB.database;
                dbCommand.ExecuteNonQuery();
                return true;
            }
            catch
            {
                WB.FormWB.SQL_ID_ROZRACHUNKU = -1;
                return false;
            }
        }

        private void ZaktualizujKonto(string queryString)
        {
            try
            {
                string selectString = "DELETE FROM KP_IMPORT_ZWERYFIKOWANIE_KONTRAHENTOW " +
                                      " WHERE ID_FIRMY_KAPER = " + SQLFKFirma.ToString();
                DataTable table = new DataTable();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows a message and returns unless SQLFKOpen is true and Aktywacja is non-zero. It then
        /// opens its own SqlConnection and runs the sp_executesql text with ExecuteReader. The
        /// finally block closes whichever of the connection and reader were created, and because
        /// there is no catch, any error still reaches the caller.
        /// </summary>
        public void RunStoredProc()
        {
            if (!SQLFKOpen)
            {
                MessageBox.Show("Zaloguj się do bazy w zakładce FK Kontrahenci", "UWAGA");
                return;
            }

            if(Aktywacja==0)
            {
                MessageBox.Show("Tylko dla wykupionej licencji", "UWAGA");
                return;
            }

            SqlConnection cnn = null;
            SqlDataReader reader = null;

            string nDataSeriesData =
                    "exec sp_executesql N'Select dbo.WPVAT_RachunekBankowyStatus(@RodzajSystemu, @NIP, @Numer, @NaDzien)'," +
                    "N'@RodzajSystemu int,@NIP nvarchar(10),@Numer nvarchar(26),@NaDzien datetime'," +
                    "@RodzajSystemu=1,@NIP=N'0000000000',@Numer=N'00000000000000000000000000',@NaDzien='2019-11-29 00:00:00'";
            try
            {
                cnn = new SqlConnection(@"Server=dbserver.example\sql2014;DataBase=FirmaDemo;Integrated Security=SSPI");
                cnn.Open();
                SqlCommand cmd = new SqlCommand(nDataSeriesData, cnn);
                cmd.CommandType = CommandType.Text;
                reader = cmd.ExecuteReader();
            }
            finally
            {
                if (cnn != null)
                    cnn.Close();
                if (reader != null)
                    reader.Close();
            }
        }


        /// <summary>
        /// Standard Levenshtein distance: the number of single-character inserts, deletes and
        /// substitutions needed to turn one string into the other, e.g. "kot" and "kat" give 1, and
        /// "" against "abc" gives 3. Characters must match exactly, so case counts. Memory use is
        /// (n+1)*(m+1) ints.
        /// </summary>
        private static int ComputeEditDistance(string compareString, string targetString)
        {
            int n = compareString.Length;
            int m = targetString.Length;
            int[,] distance = new int[n + 1, m + 1];

            // Step 1
            if (n == 0)
            {
                return m;
            }
            if (m == 0)
            {
                return n;
            }

            // Step 2
            for (int i = 0; i <= n; distance[i, 0] = i++) ;
            // The first row and column hold the cost of building a prefix from nothing, 0,1,2,...,
            // which every later cell builds on.
            for (int j = 0; j <= m; distance[0, j] = j++) ;

            // Step 3
            for (int i = 1; i <= n; i++)
            {
                //Step 4
                for (int j = 1; j <= m; j++)
                {
                    // Step 5
                    int cost = (targetString[j - 1] == compareString[i - 1]) ? 0 : 1;

                    // Step 6
                    distance[i, j] = Math.Min(Math.Min(distance[i - 1, j] + 1, distance[i, j - 1] + 1), distance[i - 1, j - 1] + cost);
                }
            }
            // Step 7
            return distance[n, m];
        }





        public static void PodzielNaSlowa(string linia)
        {
            string[] wArray = new string[] { ",", ".", "!", "'", " ", "'s" };

            string[] delim = wArray;
            string[] wyrazy = linia.Split(delim, StringSplitOptions.RemoveEmptyEntries);
            foreach (string w in wyrazy)
            {
            }
        }

        /// <summary>
        /// Fills the same dynamic programming table as ComputeEditDistance. CalculateSimilarity
        /// deals with null, empty and identical strings before calling this, so from there only the
        /// table path runs.
        /// </summary>
        private int ComputeLevenshteinDistance(string source, string target)
        {
            // step 1
            if ((source == null) || (target == null)) return 0;
            if ((source.Length == 0) || (target.Length == 0)) return 0;
            if (source == target) return source.Length;

            int sourceWordCount = source.Length;
            int targetWordCount = target.Length;

            // Step 2
            if (sourceWordCount == 0)
                return targetWordCount;

            if (targetWordCount == 0)
                return sourceWordCount;

            int[,] distance = new int[sourceWordCount + 1, targetWordCount + 1];

            // Step 3
            for (int i = 0; i <= sourceWordCount; distance[i, 0] = i++) ;
            for (int j = 0; j <= targetWordCount; distance[0, j] = j++) ;

            for (int i = 1; i <= sourceWordCount; i++)
            {
                for (int j = 1; j <= targetWordCount; j++)
                {
                    // Step 4
                    int cost = (target[j - 1] == source[i - 1]) ? 0 : 1;

                    // Step 5
                    distance[i, j] = Math.Min(Math.Min(distance[i - 1, j] + 1, distance[i, j - 1] + 1),
                            distance[i - 1, j - 1] + cost);
                }
            }

            return distance[sourceWordCount, targetWordCount];
        }

        //This function calculates a value from 0 (not similar) to 1 (exact match) 
        private double CalculateSimilarity(string source, string target)
        { 
            // Divides the edit distance by the longer length: "kowal" and "kowol" differ by 1 over
            // 5 characters, giving 1 - 1/5 = 0.8. The check is case-sensitive, so "Kowal" and
            // "kowal" also give 0.8.
            if ((source == null) || (target == null)) return 0.0;
            if ((source.Length == 0) || (target.Length == 0)) return 0.0;
            if (source == target) return 1.0;

            int distance = ComputeLevenshteinDistance(source, target);
            double fraction = 1.0 - ((double)distance / (double)System.Math.Max((double)source.Length, (double)target.Length));
            return fraction; 
        }

        /// <summary>
        /// Jet OLE DB connection string for an Excel 8.0 workbook: HDR=Yes treats the first row as
        /// column names, and IMEX=1 reads mixed-type columns as text.
        /// </summary>
        private static string GetConnectionString()
        {
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=C:\\ExcelDemo.xls;" +
                "Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\"";
            return connectionString;
        }

        /// <summary>
        /// Reads the first four bytes and maps a known byte order mark to an encoding, falling back
        /// to ASCII. Checks run in order, so a file starting FF FE is reported as UTF-16LE even
        /// when two zero bytes follow. In a file shorter than four bytes, the bytes not read stay
        /// zero.
        /// </summary>
        public static Encoding GetEncoding(string filename)
        {
            // Read the BOM
            var bom = new byte[4];
            using (var file = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                file.Read(bom, 0, 4);
            }

            // Analyze the BOM
            if (bom[0] == 0x2b && bom[1] == 0x2f && bom[2] == 0x76) return Encoding.UTF7;
            if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) return Encoding.UTF8;
            if (bom[0] == 0xff && bom[1] == 0xfe) return Encoding.Unicode; //UTF-16LE
            if (bom[0] == 0xfe && bom[1] == 0xff) return Encoding.BigEndianUnicode; //UTF-16BE
            if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff) return Encoding.UTF32;
            return Encoding.ASCII;
        }

        /// <summary>
        /// Opens a remote text file through WebClient and reads it to the end; the text is not kept
        /// or returned, and a network error reaches the caller.
        /// </summary>
        public static void SprawdzWersje()
        {
            WebClient wc = new WebClient();
            using (StreamReader czytnik = new StreamReader(wc.OpenRead("http://updates.example//download//test.txt")))
                czytnik.ReadToEnd();

        }

        /// <summary>
        /// Keeps only characters with codes 32 to 127, minus comma and double quote, e.g. "Ząb,
        /// \"x\"" becomes "Zb x"; a null argument throws.
        /// </summary>
        public string ReturnCleanASCII(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            string ss=s;
            for(int i=0;i<ss.Length;i++)
            {
                char c = ss[i];
                if (c <= 127 && c>=32 && c!=',' && c!='"')
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The net effect is to keep only characters with code 127 or above, such as Polish
        /// letters, so "Ząb" becomes "ą"; comma and quote are already outside that range.
        /// </summary>
        public string ReturnNonCleanASCII(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            string ss=s;
            for(int i=0;i<ss.Length;i++)
            {
                char c = ss[i];
                if (c >= 127 && c >= 32 && c != ',' && c != '"')
                    sb.Append(c);
            }
            return sb.ToString();
        }







        /// <summary>
        /// Counts exact occurrences of one character, e.g. '#' in "a#b#c" gives 2; a null text
        /// throws.
        /// </summary>
        public static int IleZnakow(char Znak, string Tekst)
        {
            int IleZnakow = 0;
            string t = Tekst;
            for (int i = 0; i < t.Length; i++)
            {
                char c =t[i];
                if (c==Znak) IleZnakow++;
            }
            return IleZnakow;
        }



        /// <summary>
        /// Dots are changed to commas, then the text is parsed with the current culture, so a
        /// decimal is read correctly only where comma is the decimal separator, e.g. "12.50"
        /// becomes 12.5 under a Polish culture. An empty string gives 0, any parse failure gives
        /// 0.0, and null throws before the try is reached.
        /// </summary>
        public static double GetDouble(string value, double defaultValue)
        {
            if (value == "")
            {
                value = "0";
            }
            double result;
            string val = value.Replace('.', ',');
            val = val.Trim();
            val = val.TrimEnd(null);
            try
            {
                result = double.Parse(val);
            }
            catch
            {
                result = 0.0;
            }
            return result;
        }

        /// <summary>
        /// Joins quoted CSV fields with ';': each three-character run quote-comma-quote is replaced
        /// by a single ';', so "\"a\",\"b\",\"c\"" becomes "\"a;b;c\"". The outer opening and
        /// closing quotes stay. Reads past the end of the line throw and are caught, so a line
        /// ending in a quote is handled.
        /// </summary>
        public string ZmienPrzecinakNaSrednik(string line)
        {
            string linia = line;
            int z = line.Length;
            char[] wline = line.ToCharArray();
            for (int i = 0; i < z; i++)
            {
                try
                {
                    if (wline[i] == '"' && wline[i + 1] == ',' && wline[i + 2] == '"')
                    {
                        wline[i] = ';';
                        linia = new string(wline);
                        linia = linia.Remove(i + 1, 2);
                        z = linia.Length;
                        wline = linia.ToCharArray();
                    }
                }
                catch
                {
                }
            }
            return linia;
        }

        /// <summary>
        /// Returns the start index of the first run of 26 consecutive digits, or -1. Any non-digit
        /// resets the run, so an account number written in groups with spaces is not found.
        /// Example: "Konto: " (7 characters) followed by 26 digits gives 7, because the 26th digit
        /// is at 32 and 32 - 25 = 7.
        /// </summary>
        public static int KontoIBANPozycja(string Input)
        {
            int Poz = -1;
            int num = 0;
            string i = Input;
            for (int n = 0; n < i.Length; n++)
            {
                char Znak = i[n];
                Poz++;
                if (!char.IsDigit(Znak))
                    num = 0;
                else
                {
                    num++;
                    if (num == 26)
                        return Poz - 25;
                }
            }
            return -1;
        }

        /// <summary>
        /// Index of the first item whose ToString equals wart exactly, case included, or -1.
        /// </summary>
        public int PozycjaComboBox(System.Windows.Forms.ComboBox combo, string wart)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (combo.Items[i].ToString()==wart)
                   return i;
            }
            return -1;
        }

        /// <summary>
        /// Throws unless the stream is seekable and readable. The stream must be at position 0,
        /// because the positions set afterwards are absolute. On return the stream sits just past
        /// the byte order mark, so the caller reads content only. FF FE 00 00 is tested before
        /// plain FF FE so that UTF-32LE is not taken for UTF-16LE. With no mark the stream is
        /// rewound and Encoding.Default is returned.
        /// </summary>
        public static Encoding DetectEncodingYY(Stream i_Stream)
        {
            if (!i_Stream.CanSeek || !i_Stream.CanRead) 
                throw new Exception("DetectEncoding() requires a seekable and readable Stream");

            // Try to read the BOM
            byte[] bom = new byte[4];
            int len = i_Stream.Read(bom, 0, 4);

            if (len >= 2)
            {
                // Analyze the BOM
                if (bom[0] == 0xfe && bom[1] == 0xff)
                {
                    i_Stream.Position = 2;
                    return new UnicodeEncoding(true, true);
                }
                else if (bom[0] == 0xff && bom[1] == 0xfe)
                {
                    if (len >= 4 && bom[2] == 0 && bom[3] == 0)
                    {
                        i_Stream.Position = 4;
                        return new UTF32Encoding(false, true);
                    }
                    else
                    {
                        i_Stream.Position = 2;
                        return new UnicodeEncoding(false, true);
                    }
                }
                else if (len >=3 && bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf)
                {
                    i_Stream.Position = 3;
                    return Encoding.UTF8;
                }
                else if (len >= 4 && bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff)
                {
                    i_Stream.Position = 4;
                    return new UTF32Encoding(true, true);
                }
            }

            // no change - no BOM found
            i_Stream.Position = 0;
            return Encoding.Default;
        }

        /// <summary>
        /// The strict UTF8Encoding throws on any invalid byte sequence, so true means the whole
        /// file decodes as UTF-8; a pure ASCII file also gives true. The file is read fully into
        /// memory, and a missing file throws outside the try.
        /// </summary>
        private  bool detectUTF8Encoding(string filename)
        {
            var encoding = new UTF8Encoding(false, true);
            var bytes = File.ReadAllBytes(filename);
            // throws exception if decoding is not valid
            
            try
            {
                var decodedBytes = encoding.GetString(bytes);
                return true;
            }
            catch
            { 
                return false;
            }
        }


        /// <summary>
        /// Expects the date as year, month and day at positions 0-3, 5-6 and 8-9, as in
        /// "2016-02-01". The result is DayOfYear + 78165 + a per-year offset; for that example 32 +
        /// 78165 + 365 = 78562. Consecutive offsets grow by 365, or by 366 after 2016, 2020, 2024
        /// and 2028, and years outside 2013 to 2029 get 0, the same as 2015. A month or day of 0 or
        /// out of range makes the DateTime constructor throw.
        /// </summary>
        public int NumerDatyMag(string DataOperacji)
        {
            int IleDni = 78165;
            int dodatek = 0;
            int rok = (int)GetDouble(DataOperacji.Substring(0, 4), 0);
            int miesiac = (int)GetDouble(DataOperacji.Substring(5, 2), 0);
            int dzien = (int)GetDouble(DataOperacji.Substring(8, 2), 0);
            DateTime dt = new DateTime(rok, miesiac, dzien);
            if (rok == 2016) dodatek = 365;
            if (rok == 2017) dodatek = 731;
            if (rok == 2018) dodatek = 1096;
            if (rok == 2019) dodatek = 1461;
            if (rok == 2020) dodatek = 1826;//366 2020
            if (rok == 2021) dodatek = 2192;
            if (rok == 2022) dodatek = 2557;
            if (rok == 2023) dodatek = 2922;
            if (rok == 2024) dodatek = 3287;
            if (rok == 2025) dodatek = 3653;//366 2024
            if (rok == 2026) dodatek = 4018;
            if (rok == 2027) dodatek = 4383;
            if (rok == 2028) dodatek = 4748;
            if (rok == 2029) dodatek = 5114;

            if (rok == 2013) dodatek = -730;
            if (rok == 2014) dodatek = -365;
            return dt.DayOfYear + IleDni + dodatek;

        }

        /// <summary>
        /// Reads the first five bytes and maps a byte order mark to an encoding: EF BB BF gives
        /// UTF-8, FE FF big-endian UTF-16, 00 00 FE FF UTF32, 2B 2F 76 UTF-7, and FF FE code page
        /// 1200 (UTF-16LE). With no known mark the result is Encoding.Default.
        /// </summary>
        public static System.Text.Encoding GetFileEncodingXX(string srcFile)
        {
            Encoding enc1 = Encoding.Default;
            byte[] fileContent = new byte[5];
            FileStream fs = new FileStream(srcFile, FileMode.Open);
            fs.Read(fileContent, 0, 5);
            fs.Close();
            if (fileContent[0] == 0xEF && fileContent[1] == 0xBB && fileContent[2] == 0xBF)
            {
                //Encoding: UTF-8
                enc1 = Encoding.UTF8;
            }
            else if (fileContent[0] == 0xFE && fileContent[1] == 0xFF)
            {
                //Encoding: Unicode big
                enc1 = Encoding.BigEndianUnicode;
            }
            else if (fileContent[0] == 0x00 && fileContent[1] == 0x00 && fileContent[2] == 0xFE && fileContent[3] == 0xFF)
            {
                //Encoding: UTF32
                enc1 = Encoding.UTF32;
            }
            else if (fileContent[0] == 0x2B && fileContent[1] == 0x2F && fileContent[2] == 0x76)
            {
                //Encoding: UTF7
                enc1 = Encoding.UTF7;
            }
            else if (fileContent[0] == 0xFE && fileContent[1] == 0xFF)
            {
                //Encoding: Unicode big
                enc1 = Encoding.GetEncoding(1201);
            }

            else if (fileContent[0] == 0xFF && fileContent[1] == 0xFE)
            {
                //Encoding: Unicode
                enc1 = Encoding.GetEncoding(1200);
            }
            return enc1;
        }

        /// <summary>
        /// Each listed character is first turned into a space and then all spaces are removed, so
        /// those characters and any existing spaces vanish, e.g. "a/b c.txt" becomes "abctxt"; dots
        /// go too, so an extension is lost.
        /// </summary>
        private static string GetValidFileName(string rawFileName)
        {

            string fileName = rawFileName;
            Array.ForEach("\\/:*?\"<>|#%&.{}~".ToCharArray(),
                          new Action<char>(specialChar => fileName = fileName.Replace(specialChar, ' ')));
            fileName = fileName.Replace(" ", string.Empty);
            return fileName;

        }

        /// <summary>
        /// Returns only the path part of an absolute URI, dropping scheme, host and query; input
        /// the Uri constructor rejects, such as a relative path, is returned unchanged.
        /// </summary>
        private static string GetRelativeUrl(string fullUrl)
        {
            try
            {
                Uri uri = new Uri(fullUrl);
                return uri.AbsolutePath;
            }

            catch
            {

                return fullUrl;
            }
        }

        /// <summary>
        /// Formats with four decimals unless precyzja is exactly 2. The culture's output is then
        /// changed by turning commas into Separator: 3.14159 with precision 2 and "." gives "3,14"
        /// then "3.14" under a Polish culture, while a dot-decimal culture leaves the output
        /// untouched.
        /// </summary>
        public static string DoubleToString(double db, int precyzja, string Separator)
        {
            string zwroc = String.Empty;

            zwroc = String.Format("{0:0.0000}", db);
            if (precyzja == 2)
                zwroc = String.Format("{0:0.00}", db);
            zwroc = zwroc.Replace(@",", Separator);
            return zwroc;

        }

        /// <summary>
        /// Keeps letters, digits, whitespace and hyphens, e.g. "PL 12-34/5" becomes "PL 12-345".
        /// </summary>
        public static string NumericString(string str)
        {
            str = new string(Array.FindAll<char>(str.ToCharArray(), (c => (char.IsLetterOrDigit(c) || 
                                char.IsWhiteSpace(c)||(c=='-')))));
            return str;
        }

        /// <summary>
        /// True only for a non-empty string made entirely of whitespace: "" gives false and "   "
        /// gives true.
        /// </summary>
        public static bool PustyString(string str)
        {
            char[] chars = str.ToCharArray(); 
            if (str.Length == 0) return false;
            for (int i = 0; i < str.Length; i++)
            {
                if (!char.IsWhiteSpace(chars[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps only letters and digits, e.g. "PL-12 34" becomes "PL1234".
        /// </summary>
        public static string OnlyNumericString(string str)
        {
            str = new string(Array.FindAll<char>(str.ToCharArray(), (c => 
                                (char.IsLetterOrDigit(c)))));
            return str;
        }
        /// <summary>
        /// Shortens text to at most length characters including a trailing "...". It cuts at the
        /// last space or punctuation at or before index length-3 when that lies past the middle,
        /// and otherwise cuts hard. Example: "Ala ma kota i psa" with length 10 finds the space at
        /// 6, which is greater than 5, and gives "Ala ma...". When the text is longer, length must
        /// be at least 3, or LastIndexOfAny throws.
        /// </summary>
        public static string LimitCharacters(string text, int length)
        {
            if (String.IsNullOrEmpty(text))
                return String.Empty;

            if (text.Length <= length)
                return text;


            char[] specialChar1 = {' ', '.', ',', ':', ';' };
            int formatPosition = text.LastIndexOfAny(specialChar1, length - 3);

            return formatPosition > length / 2
                  ? String.Concat(text.Substring(0, formatPosition), "...")
                  : String.Concat(text.Substring(0, length - 3), "...");
        }

        /// <summary>
        /// Returns the index of the first two-digits, hyphen, digit pattern, or -1. A match must
        /// start more than six characters before the end, so "00-950 Warszawa" gives 0 while
        /// "Warszawa 00-950" gives -1. Strings under five characters give -1.
        /// </summary>
        public static int KodPocztowy(string Kontrahent)
        {
            char[] tk = Kontrahent.ToCharArray();
            if (Kontrahent.Length<5) return -1;
            for (int i = 0; i < Kontrahent.Length; i++)
            {
                if (i < Kontrahent.Length - 6)
                    if (tk[i] >= '0' && tk[i] <= '9' && tk[i + 1] >= '0' && tk[i + 1] <= '9' && tk[i + 3] >= '0' && tk[i + 3] <= '9' && tk[i + 2]=='-')
                        return i;
            }
            return -1;
        }

        public static int Ulica(string Adres)
        {
            if (Adres.Length < 5) return -1;
            char[] tk = Adres.ToCharArray();
            for (int i = 0; i < Adres.Length - 5; i++)
            {
                if (i < Adres.Length)
                    if (tk[i] == 'U' || tk[i] == 'u' || tk[i] == 'A' || tk[i] == 'a')
                        if (tk[i + 1] == 'L' || tk[i + 1] <= 'l')
                            if (tk[i + 2] == '.')
                                return i;
            }
            return -1;
        }

        /// <summary>
        /// Index of the Pozycja-th occurrence of znak, counting from Start, e.g. "a;b;c", ';', 2, 0
        /// gives 3. Pozycja 0 returns Start itself when Start is inside the string. A Start at or
        /// past the end gives -1, and a negative Start throws.
        /// </summary>
        public static int PozycjaZnak(string linia, char znak, int Pozycja, int Start)
        {
            char[] wl=linia.ToCharArray();
            int IleOp = 0;
            for (int i = Start; i < linia.Length; i++)
            {
                if (wl[i]==znak)
                {
                    IleOp++;
                }
                if (Pozycja==IleOp)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Index of the first uppercase 'C' or 'D', e.g. "1901150115D123,45" gives 10; -1 if
        /// neither appears.
        /// </summary>
        public static int OperacjaCD(string Operacja)
        {
            char[] to = Operacja.ToCharArray();
            for (int i = 0; i < Operacja.Length; i++)
            {
                if (to[i] == 'C' || to[i] == 'D')
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Pads S with spaces to Len characters, on the left when Lewo is true, so ("12", 5, true)
        /// gives "   12". A longer S is returned unchanged. Padding is cut from the fixed spacje
        /// string, so Len - S.Length must not exceed its length.
        /// </summary>
        public static string UzupelnijSpacje(string S, int Len, bool Lewo)
        {
            string wyn = S;
            string spacje = "                                                       ";
            if (S.Length > Len) return S;
            if (S.Length == 0 && Len <= spacje.Length) return spacje.Substring(0, Len);
            if (Lewo)
            {
                wyn = spacje.Substring(0, Len - S.Length) + S;
            }
            else
            {
                wyn = S + spacje.Substring(0, Len - S.Length);
            }
            return wyn;

        }





        /// <summary>
        /// Instance form of GetEncoding, with the same byte order mark checks, order and ASCII
        /// fallback.
        /// </summary>
        public Encoding GetEncodingN(string filename)
        {
            // Read the BOM
            var bom = new byte[4];
            using (var file = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                file.Read(bom, 0, 4);
            }

            // Analyze the BOM
            if (bom[0] == 0x2b && bom[1] == 0x2f && bom[2] == 0x76) return Encoding.UTF7;
            if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) return Encoding.UTF8;
            if (bom[0] == 0xff && bom[1] == 0xfe) return Encoding.Unicode; //UTF-16LE
            if (bom[0] == 0xfe && bom[1] == 0xff) return Encoding.BigEndianUnicode; //UTF-16BE
            if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff) return Encoding.UTF32;
            return Encoding.ASCII;

        }

        /// <summary>
        /// Same detection as GetFileEncodingXX: the first five bytes decide, with Encoding.Default
        /// (the ANSI code page) when no mark is found.
        /// </summary>
        public Encoding GetFileEncoding(string srcFile)
        {
            // *** Use Default of Encoding.Default (Ansi CodePage)
            Encoding enc = Encoding.Default;

            // *** Detect byte order mark if any - otherwise assume default
            byte[] buffer = new byte[5];
            FileStream file = new FileStream(srcFile, FileMode.Open);
            file.Read(buffer, 0, 5);
            file.Close();
            if (buffer[0] == 0xEF && buffer[1] == 0xBB && buffer[2] == 0xBF)
            {
                enc = Encoding.UTF8;
            }
            else if (buffer[0] == 0xFE && buffer[1] == 0xFF)
            {
                enc = Encoding.BigEndianUnicode;
            }

            else if (buffer[0] == 0 && buffer[1] == 0 && buffer[2] == 0xFE && buffer[3] == 0xFF)
            {
                enc = Encoding.UTF32;
            }
            else if (buffer[0] == 0x2B && buffer[1] == 0x2F && buffer[2] == 0x76)
            {
                enc = Encoding.UTF7;
            }
            else if (buffer[0] == 0xFE && buffer[1] == 0xFF)
            {
                enc = Encoding.GetEncoding(1201);
            }
            else if (buffer[0] == 0xFF && buffer[1] == 0xFE)
            {
                enc = Encoding.GetEncoding(1200);
            }

            return enc;
        }



        public static string GetUserPath()
        {
            string Local = "c:\\";
            if (String.IsNullOrEmpty(Local))
            {
                Local = System.Windows.Forms.Application.UserAppDataPath;
            }
            return Local;
        }

        /// <summary>
        /// Creates the folder when it is missing; only an IOException is caught and shown, and
        /// other failures such as a denied access reach the caller.
        /// </summary>
        public static void CreateFolder(string path)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        public static int PierwszaCyfra(string Input)
        {
            int nm = 0;
            int cyfra = -1;
            string i =Input;
            for (int n = 0; n < i.Length; n++)
            {
                char Znak = i[n];
                if (nm==0 && char.IsDigit(Znak))
                    return 0;
                
                if (!char.IsDigit(Znak))
                   cyfra++;
                else
                { 
                    return cyfra;
                }
            }
            return cyfra;
        }
        /// <summary>
        /// Returns the index of the last digit in the leading run of digits, e.g. "123ABC" gives 2.
        /// It gives -1 when the first character is not a digit, when the string has only digits,
        /// and when it is empty.
        /// </summary>
        public static int PierwszaNieCyfra(string Input)
        {
            int cyfra = -1;
            string Inp=Input;
            for (int i = 0; i < Inp.Length; i++)
            {
                if (!char.IsDigit(Inp[i]))
                    return cyfra;
                else
                    cyfra++;
            }
            return -1;
        }

        /// <summary>
        /// Returns the count of leading spaces minus one, that is, the index of the last leading
        /// space: "   x" gives 2, "x" gives -1, and "   " gives 2.
        /// </summary>
        public static int PierszyZnak(string s)
        {
            int w = -1;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != ' ') break;
                w++;
            }
             return w;
        }

        private void AddRow_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends two text columns with the given header texts; their Name values are fixed and do
        /// not depend on the arguments.
        /// </summary>
        private void AddColumnsProgrammatically(DataGridView dataGridView1, string Naglowek1, string Naglowek2)
        {

            DataGridViewTextBoxColumn colText1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colText2 = new DataGridViewTextBoxColumn();

            colText1.HeaderText = Naglowek1;
            colText1.Name = "Column3X";

            colText2.HeaderText = Naglowek2;
            colText2.Name = "Column4Y";

            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { colText1, colText2 });
        }

        /// <summary>
        /// Removes every listed punctuation character, keeping letters, digits, spaces and hyphens,
        /// e.g. "Sp. z o.o." becomes "Sp z oo"; null throws.
        /// </summary>
        public static string RemoveSpecialChars(string str)
        {
            string[] chars = new string[] { ",", ".", "/", "!", "@", "#", "$", "%", "^", "&", "*", "'", "\"", ";", "_", "(", ")", ":", "|", "[", "]" };

            for (int i = 0; i < chars.Length; i++)
            {
                if (str.Contains(chars[i]))
                {
                    str = str.Replace(chars[i], "");
                }
            }
            return str;
        }

        /// <summary>
        /// Returns false when the WB folder or the parameters file under Documents is missing.
        /// Otherwise it reads only the first line and splits it on '#' into the working, save and
        /// archive folders. There is no try, so an empty file or a line with fewer than three
        /// fields throws to the caller.
        /// </summary>
        public bool loadParametry()
        {
            string plik;

            plik = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            plik += FolderWB;
            if (!Directory.Exists(plik))
            {
                return false;
            }
            plik = plik + PlikParametry;
            if (!File.Exists(plik))
            {
                return false;
            }
            StreamReader Lista = File.OpenText(plik);
            string pl = Lista.ReadLine();
            Lista.Close();
            string[] pll = pl.Split(new char[] { '#' });
            FolderRoboczy = pll[0];
            FolderZapis = pll[1];
            FolderArchiwum = pll[2];
            Lista.Close();
            return true;
        }

        /// <summary>
        /// Copies field values of definition Numer into the static MT940 settings. The appended run
        /// of '#' gives missing trailing fields empty values instead of an index error, and it is
        /// stored back into listMT940, so each call lengthens that entry. A bad Numer or a line
        /// still too short throws inside the try; the catch swallows it, and fields assigned before
        /// the failing index keep their new values. MT940Opis61 is reset to "N" first, so it stays
        /// "N" if the method fails before field 19.
        /// </summary>
        public static void UstawFormatMT940(int Numer)
        {
            try
            {
                if (listMT940.Count == 0)
                {
                    MT940NumerDefinicji = -1;
                    return;
                }
                MT940Opis61 = "N";
                listMT940[Numer] = listMT940[Numer] + "##########################";
                string[] Pole = listMT940[Numer].ToString().Split(new char[] { '#' });
                MT940Separator = Pole[1];
                MT940Data = Pole[2];
                MT940Adres = Pole[3];
                MT940Opis = Pole[4];
                MT940Rachunek = Pole[5];
                MT940Kontrahent = Pole[6];
                MT940SpacjeAdres = Pole[7];
                MT940PrzeniesMiastoKod = Pole[8];
                MT940UsunMiastoKod = Pole[9];
                MT940Pomin86BezSep = Pole[10];
                MT940PominTekst = Pole[11];
                MT940ZnakW = Pole[12];
                MT940NumerDefinicji = Numer;
                MT940Opis61 = Pole[19];
                MT940UsunOpis = Pole[20];
                MT940UsunKontrahent = Pole[21];
                MT940Kraj = Pole[22];
                MT940WyliczCK = Pole[23];
                MT940UsunNrBanku = Pole[24];
                MT940LaczNumery = Pole[25];
                MT940WzorzecLaczena = Pole[26];
                MT940ZmianaStron = Pole[27];
                MT940RachunekWirtualny = Pole[28];
                MT940RachunekWirtUzupelnj = Pole[29];
                MT940DataKsiegowania = Pole[30];
                MT940OpisVat = Pole[31];
                MT940VatPoczatek = Pole[32];
                MT940WytnijVat = Pole[33];
                MT940VatKoniec = Pole[34];
                MT940mBank = Pole[35];
                MT940BSJasieniec = Pole[36];
                MT940KursWaluty = Pole[37];
                MT940Kropki = Pole[38];
                MT940BGK = Pole[39];
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the definition file named by WB.Globals.PlikDefinicjaMT940 from Documents\WB. The
        /// grid and listMT940 are cleared only after the file is found, so a missing file leaves
        /// the earlier definitions in place. Each line is shown split on '#' and also kept raw in
        /// listMT940, and definition 0 is applied at the end.
        /// </summary>
        public void loadDefinicjaMT940()
        {
            try
            {
                string zIdKol60="";
                string plik = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                plik += FolderWB;
                if (!Directory.Exists(plik))
                {
                    return;
                }
                plik = plik + "\\" + WB.Globals.PlikDefinicjaMT940;
                if (!File.Exists(plik))
                {
                    return;
                }

                StreamReader Lista = File.OpenText(plik);
                string line = "";
                int nm = 0;
                dataGridViewWBFormatyMT940.Rows.Clear();
                dataGridViewWBFormatyMT940.Refresh();
                listMT940.Clear();
                while ((line = Lista.ReadLine()) != null)
                {
                    string[] Format = line.Split(new char[] { '#' });
                    if (zIdKol60 == "")
                    {
                        zIdKol60 = line;
                    }
                    // Mono's Rows.Add throws on more values than columns; the grid shows the first ones.
                    Array.Resize(ref Format, dataGridViewWBFormatyMT940.ColumnCount);
                    dataGridViewWBFormatyMT940.Rows.Add(Format);
                    listMT940.Add(line);
                    nm++;
                }
                Lista.Close();
                if (listMT940.Count > 0)
                    UstawFormatMT940(0);
            }
            catch
            {
            }
            finally
            {

                // Runs even after an early return or an error, so MT940Lista is rebuilt from
                // whatever the four fields hold; a null field adds nothing between its commas.
                MT940Lista = MT940Adres + "," + MT940Kontrahent + "," + MT940Opis + "," + MT940Rachunek;

            }

        }

        /// <summary>
        /// Reads the first line of the settings file and parses fields 0 to 2 as ints. The two
        /// combo indices are set only after all three fields parse, and setting them can raise the
        /// combos' SelectedIndexChanged handlers. A parse error or an out-of-range index is
        /// swallowed, and values assigned before it stay.
        /// </summary>
        public void loadUstawienia()
        {
            try
            {
                string Local = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                Local += WB.FormWB.FolderWB;
                if (!Directory.Exists(Local))
                {
                    return;
                }
                Local = Local + "\\" + WB.FormWB.PlikUstawienia;
                if (!File.Exists(Local))
                {
                    return;
                }
                StreamReader Lista = File.OpenText(Local);
                string line = Lista.ReadLine();
                Lista.Close();
                string[] PartsString = line.Split(new char[] { '#' });
                WB.FormWB.WyciagDomyslny = int.Parse(PartsString[0]);
                WB.FormWB.KodowanieLiter = int.Parse(PartsString[1]);
                WB.Globals.ZapiszKodowanieLiter = int.Parse(PartsString[2]);
                this.comboBoxWBRodzaj.SelectedIndex = WB.FormWB.WyciagDomyslny;
                this.comboBoxWBKodowanieLiter.SelectedIndex = WB.FormWB.KodowanieLiter;

            }
            catch
            {
            }
        }



        /// <summary>
        /// Returns the first item whose ToString contains target as a case-sensitive substring, or
        /// null when none does; a null item throws.
        /// </summary>
        object FindItemContaining(IEnumerable items, string target)
        {
            foreach (Object o in items)
            {
                if (o.ToString().Contains(target))
                {
                    return o;
                }
            }
            return null;
        }

    }
}
