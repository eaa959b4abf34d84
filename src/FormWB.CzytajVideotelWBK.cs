/*
 * Converts bank statement data in both directions: it writes the rows of a DataGridView out as a
 * Videotel text file, and it reads several bank text layouts (Videotel, Vistula CSV and four WBK
 * CSV variants) into records. The writer builds the whole file in one string of #DATA#, #SALDO#
 * and #OPERACJA# lines, then asks for a file name and saves it in the encoding chosen in Globals.
 * The readers share state held elsewhere on the form: they take raw lines from listPlik and append
 * "!"-separated records to listWB, and field order differs from reader to reader. Only
 * czytajVideotel clears listWB first. Every method catches failures and shows a message box, and
 * records added before a failure stay in listWB.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB : Form
    {
        /// <summary>
        /// Grid column indexes read by zapiszVideotel. They are public static and writable, so
        /// changing one changes the mapping for every later export. Other columns (10, 20, 22, 23,
        /// 24) are addressed by number directly in the writer.
        /// </summary>
        public static int Kol_Data = 0;
        public static int Kol_Wplywy = 1;
        public static int Kol_Wyplywy = 2;
        public static int Kol_Kontrahent = 3;
        public static int Kol_RachunekKontrahenta = 4;
        public static int Kol_Opis = 5;
        public static int Kol_AdresKontr = 7;
        public static int Kol_Waluta = 11;
        public static int Kol_Kurs = 12;
        public static int Kol_DataKurs = 13;

        /// <summary>
        /// Walks dv row by row and appends each exported row's lines to plikVideotelWszystko, then
        /// shows the save dialog. Nothing reaches disk until the user confirms, and a cancelled
        /// dialog discards all the text built. A failing row is reported and skipped, while a
        /// failure outside the row loop reaches the outer catch, which shows the same message as a
        /// cancelled save.
        /// </summary>
        private void zapiszVideotel(string iFilename, DataGridView dv, bool Puste)
        {
            // Read once and used to cut both description fields of every operation line.
            int MaxLen = Globals.MaxLen;
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // An empty FolderZapis falls back to the user's Documents folder as the starting
                // directory.
                if (FolderZapis.Length == 0)
                {
                    saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                else
                {
                    saveFileDialog1.InitialDirectory = FolderZapis;
                }
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = "Zapisz plik jako Videotel";
                saveFileDialog1.DefaultExt = ".txt";
                // When ZapiszTXT is 0, both the default extension and the filter switch from .txt
                // to .exp. Any other value keeps .txt.
                if (Globals.ZapiszTXT == 0)
                    saveFileDialog1.DefaultExt = ".exp";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.FileName = iFilename;
                saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                if (Globals.ZapiszTXT == 0)
                    saveFileDialog1.Filter = "exp files (*.exp)|*.exp|All files (*.*)|*.*";

                // These starting values do not reach the output: sMarza and sDataMarza are reset
                // for each row further down, and "1.000" reappears only as the fallback rate.
                string sMarza = "1.000";
                string sDataMarza = string.Empty;
                string s_data = "#DATA#";
                string s_saldo = "#SALDO#";
                string s_operacja = "#OPERACJA#";
                string operacjaVideotel = "";
                string saldoVideotel = "";
                // Holds the date of the last #DATA# header written. It starts empty, so the first
                // row that is exported always opens a header.
                string dataVideotel = "";
                string t = "\"";
                // An empty grid ends the method before any dialog is shown.
                if (dv.Rows.Count < 1)
                {
                    MessageBox.Show("Błąd ", "Brak danych do zapisu");
                    return;
                }
                string plikVideotelWszystko = "";
                // The company account typed on the form goes into every #SALDO# line.
                string accountNumber = textBoxRachunekFirmy.Text;
                // Turning off ZapiszSaldo here changes the global setting, so later exports also
                // omit the SALDO line until it is set again.
                if (accountNumber.Length == 0 && Globals.ZapiszSaldo == 1)
                {
                    MessageBox.Show("Brak numeru konta z którego jest wyciąg. \nZostanie pominieta linia SALDO ",
                        "UWAGA");
                    Globals.ZapiszSaldo = 0;
                }

                // The fallback account is used only for the SALDO line text; the warning above has
                // already disabled that line when the text box was empty.
                if (accountNumber.Length == 0)
                {
                    accountNumber = Globals.KontoFirmowe;
                }
                // A failure inside one row is caught per row, so the loop goes on with the next
                // row. A date header is decided only after the whole row is built, so a failing
                // row never adds a header.
                for (int i = 0; i < dv.Rows.Count; i++)
                {
                    // Without activation only the first 10 grid rows are exported.
                    if (Aktywacja == 0 && i == 10)
                        break;
                    try
                    {
                        // Date cells are expected as yyyy-MM-dd after spaces are removed; for
                        // example "2023-04-07" becomes "07/04/2023". A shorter value throws, and
                        // the catch below reports the row and leaves it out.
                        string date = dv[Kol_Data, i].Value.ToString().Replace(" ", "");
                        string dateVideotel = date.Substring(8, 2) + "/" + date.Substring(5, 2) + "/" +
                                              date.Substring(0, 4);
                        // Value.ToString() on an empty cell throws, which sends the row to the
                        // per-row catch. The amount cells therefore must hold a value.
                        string amountCredit = dv[Kol_Wplywy, i].Value.ToString();
                        string amountDebit = dv[Kol_Wyplywy, i].Value.ToString();
                        // Double quotes are stripped because every output field is wrapped in
                        // double quotes. A quote left in the text would end the field early for
                        // the reader.
                        string person = dv[Kol_Kontrahent, i].Value.ToString().Replace("\"", "");
                        string account = dv[Kol_RachunekKontrahenta, i].Value.ToString();
                        string args = dv[Kol_Opis, i].Value.ToString().Replace("\"", "");
                        // args2 starts as the same text as args. The two split apart later: args
                        // may gain the " VAT-PP" suffix, and format 4 copies args over args2.
                        string args2 = dv[Kol_Opis, i].Value.ToString().Replace("\"", "");
                        string address = "";
                        string caluteAddress = "";
                        string currency = "PLN";
                        string countryCode = "";

                        // When the description has /VAT/ the counterparty account is replaced by
                        // the 10 characters after "/IDC" plus one separator, e.g.
                        // "/IDC/1234567890" gives "1234567890". If "/IDC" is absent the account
                        // becomes empty, and a description too short after it throws; the row is
                        // reported and left out.
                        if (Globals.WBZmienRachunekNaNIP == 1 && args.IndexOf("/VAT/", 0) > -1)
                        {
                            string idc = string.Empty;
                            int ix = args.IndexOf("/IDC");
                            if (ix > -1)
                            {
                                idc = args.Substring(ix + 5, 10);
                            }

                            account = idc;
                        }
                        // Column 22 is read directly by index; if the grid has fewer columns the
                        // country code defaults to "PL".
                        try
                        {
                            countryCode = dv[22, i].Value.ToString();
                        }
                        catch
                        {
                            countryCode = "PL";
                        }

                        try
                        {
                            dv[23, i].Value.ToString();
                        }
                        catch
                        {
                        }

                        try
                        {
                            // The value is read only so that a missing cell throws and is
                            // swallowed; nothing is kept from it.
                            dv[24, i].Value.ToString();
                        }
                        catch
                        {
                        }

                        // With virtual-account export the counterparty account is taken from
                        // column 10 instead of the mapped column, overriding the NIP substitution
                        // above.
                        if (Globals.EksportWirtualne)
                        {
                            account = dv[10, i].Value.ToString(); //Wirtualne jest kolumna 10
                        }
                        try
                        {
                            // Format 6 takes the address from column 20, and format 7 takes the
                            // description with all spaces removed. Any exception in this block is
                            // swallowed, so address and currency keep their earlier values
                            // (currency stays "PLN").
                            if (Globals.FormatKonwersja == 6)
                            {
                                if (dv[20, i].Value != null)
                                {
                                    address = dv[20, i].Value.ToString();
                                }
                            }
                            if (Globals.FormatKonwersja == 7)
                            {
                                if (dv[Kol_Opis, i].Value != null)
                                {
                                    address = dv[Kol_Opis, i].Value.ToString().Replace(" ", "");
                                }
                            }

                            // The counterparty address is used only inside the combined name field
                            // built below, not in the final address field.
                            if (dv[Kol_AdresKontr, i].Value != null)
                            {
                                caluteAddress = dv[Kol_AdresKontr, i].Value.ToString();
                            }
                            // An empty currency cell is written back into the grid as "PLN", so
                            // the export also changes the displayed data.
                            if ((dv[Kol_Waluta, i].Value == null) || (dv[Kol_Waluta, i].Value.ToString() == string.Empty))
                                dv[Kol_Waluta, i].Value = "PLN";
                            // After the default above, an empty currency cell exports as "PLN".
                            // Otherwise the cell text is written as it stands.
                            currency = dv[Kol_Waluta, i].Value.ToString();
                        }
                        catch
                        {
                        }

                        // Substring(0, 5) is reached only after the length check on args2, which
                        // holds the same text as args at this point, so descriptions of 6
                        // characters or fewer never get the suffix.
                        if (Globals.ZapiszVAT == 1 && args2.Length > 6 && (args.Substring(0, 5) == "/VAT/") && (GetDouble(amountDebit, 0) != 0))
                        {
                            args += " VAT-PP";
                        }

                        // Credit is preferred; the debit amount is used only when credit parses to
                        // zero, and a row where both are zero is exported as "0.00" with a
                        // warning.
                        string bookEntry_2 = amountCredit;
                        // Cash flow item 7000 is chosen for descriptions containing PROWIZJA, 7650
                        // for everything else.
                        string cashFlowItem = "7650";
                        if (args.IndexOf("PROWIZJA") != -1)
                            cashFlowItem = "7000";

                        if (GetDouble(bookEntry_2, 0) == 0)
                        {
                            bookEntry_2 = amountDebit;
                        }

                        // The file uses "." as decimal separator. For example, credit "0,00" with
                        // debit "-12,50" becomes "-12.50"; czytajVideotel turns "." back into ",".
                        bookEntry_2 = bookEntry_2.Replace(",", ".");
                        if (GetDouble(bookEntry_2, 0) == 0)
                        {
                            // The date in the message is already in dd/MM/yyyy form, which
                            // identifies the row.
                            MessageBox.Show("Błąd kwoty. Wstawiono 0. Dnia " + dateVideotel, "UWAGA");
                            bookEntry_2 = "0.00";
                        }
                        args = args.Replace("\"", "");
                        args2 = args2.Replace("\"", "");
                        // The address is stripped here because it can come from column 20 or from
                        // the description, neither of which was cleaned earlier.
                        address = address.Replace("\"", "");

                        // The cut happens after the VAT suffix is added. With MaxLen 50 and a
                        // 48-character VAT description, the 55-character result loses the last 5
                        // characters of " VAT-PP".
                        if (args.Length > MaxLen)
                            args = args.Substring(0, MaxLen);

                        // In format 4 the second description becomes the already shortened first
                        // one, including any VAT suffix.
                        if (Globals.FormatKonwersja == 4)
                        {
                            args2 = args;
                        }
                            

                        // The counterparty field is name plus address, cut to 32 characters; the
                        // account is cut to 35 and both descriptions to Globals.MaxLen.
                        string accountNumber_2 = person + " " + caluteAddress;
                        accountNumber_2 = accountNumber_2.Replace("\"", "");
                        if (accountNumber_2.Length > 32)
                            accountNumber_2 = accountNumber_2.Substring(0, 32);
                        
                        // The account field is limited to 35 characters. The NIP or
                        // virtual-account values chosen above pass through the same limit.
                        if (account.Length > 35)
                            account = account.Substring(0, 35);

                        // Reset for every row. When EksportKursWaluty is off, sMarza stays empty
                        // and the cash flow item is followed directly by the country code.
                        sMarza = string.Empty;
                        sDataMarza = string.Empty;
                        // The rate and rate date are appended as two quoted fields. If either cell
                        // is missing or the date is malformed, the rate falls back to "1.000" with
                        // the operation date.
                        if (Globals.EksportKursWaluty)
                        {
                            try
                            {
                                sMarza = dv[Kol_Kurs, i].Value.ToString().Replace(",", ".");
                                sMarza = " \"" + sMarza + "\" ";
                                sDataMarza = dv[Kol_DataKurs, i].Value.ToString();
                                sDataMarza = sDataMarza.Substring(8, 2) + "/" + sDataMarza.Substring(5, 2) + "/" +
                                             sDataMarza.Substring(0, 4);

                                sMarza = sMarza + " " + t + sDataMarza + t;
                                try
                                {
                                    // Inside the rate block the country code is read again with
                                    // its spaces removed. If column 22 is missing it falls back to
                                    // "PL" without losing the rate.
                                    countryCode = dv[22, i].Value.ToString().Replace(" ", "");
                                }
                                catch
                                {
                                    countryCode = "PL";
                                }
                            }
                            catch
                            {
                                // The fallback replaces whatever part of sMarza was already built.
                                // A valid rate with a malformed rate date is therefore also
                                // dropped.
                                sMarza = " " + t + "1.000" + t + " " + t + dateVideotel + t;
                            }
                        }
                        countryCode = countryCode.Replace(" ", ""); //Bez spacji kod kraju

                        if (accountNumber_2.Length > 32)
                            accountNumber_2 = accountNumber_2.Substring(0, 32);
                        // args2 is cut only here, after the format 4 copy. args is cut again as
                        // well, although it was already shortened above.
                        if (args2.Length > MaxLen)
                            args2 = args2.Substring(0, MaxLen);
                        if (args.Length > MaxLen)
                            args = args.Substring(0, MaxLen);
                        // Each #OPERACJA# line has, in order: amount, description, counterparty,
                        // currency, date, account, second description, cash flow item, optional
                        // rate and rate date, country code, and finally the address.
                        saldoVideotel = s_saldo + " " + t + accountNumber + t + " " + t + "0.00" + t + " " + t + "0.00" +
                                        t + " " + t + currency + t + Environment.NewLine;
                        // The #SALDO# line just above holds the company account, two "0.00"
                        // balances and this row's currency. It is written only together with a new
                        // date header.
                        operacjaVideotel = s_operacja + " " + t + bookEntry_2 + t + " " + t + args + t + " " + t +
                                           accountNumber_2 + t + " " + t + currency + t + " " + t + dateVideotel + t +
                                           " " + t + account + t + " " + t + args2 + t + " " + t + cashFlowItem + t + sMarza + " " +
                                           t + countryCode + t;
                        // A non-empty column 20 overrides any address set earlier, including the
                        // description-based one for format 7.
                        if (dv[20, i].Value != null && dv[20, i].Value.ToString() != "")
                        {
                            address = dv[20, i].Value.ToString();
                        }
                        // The address is the last quoted field on the line. With no address it is
                        // written as an empty pair of quotes.
                        operacjaVideotel = operacjaVideotel + " " + t + address + t;
                        operacjaVideotel += Environment.NewLine;

                        // A #DATA# header, and the #SALDO# line when enabled, is written only when
                        // the date differs from the previous exported row, so rows must be sorted
                        // by date or the same date gets several headers.
                        if (dataVideotel != dateVideotel)
                        {
                            dataVideotel = dateVideotel;
                            // The header has the form #DATA# "07/04/2023" and comes before the
                            // first operation of that date.
                            plikVideotelWszystko = plikVideotelWszystko + s_data + " " + t + dateVideotel + t +
                                                   Environment.NewLine;
                            // ZapiszSaldo may already have been switched off at the start of this
                            // export when no company account was entered.
                            if (Globals.ZapiszSaldo == 1)
                            {
                                plikVideotelWszystko = plikVideotelWszystko + saldoVideotel;
                            }
                        }
                        plikVideotelWszystko = plikVideotelWszystko + operacjaVideotel;
                    }
                    catch
                    {
                        MessageBox.Show("Błąd zapisu linii " + (i + 1).ToString(), "Uwaga");
                    }
                }

                // Format 9 adds two summary operations dated with the last grid row: total inflow
                // from textBoxWBSumaWp and total outflow from textBoxWBSumaWy.
                if (Globals.FormatKonwersja == 9)
                { 
                    // The template has placeholders for the amount and for the date. The date
                    // placeholder appears twice, so the date fills both the date field and a later
                    // field.
                    string s_videotel_saldo = "#OPERACJA# \"{saldo}\" \"SALDO wpływ\" \" \" \"PLN\" \"{data}\" \" \" \"SALDO wpływ\" \"7650\" \"{data}\" \"\"";
                    // The date comes from column 0 of the last row of dataGridViewWB, not of dv.
                    // It must be yyyy-MM-dd text of at least 10 characters, or the outer catch
                    // ends the save.
                    string s_data_stag = dataGridViewWB[0, dataGridViewWB.Rows.Count - 1].Value.ToString();
                    // The form's total text has commas turned into dots and spaces removed. For
                    // example "1 234,56" becomes "1234.56".
                    string s_saldo_stg = textBoxWBSumaWp.Text.Replace(",", ".").Replace(" ", "");
                    s_saldo_stg = s_saldo_stg.Replace(" ", "");
                    s_data_stag = s_data_stag.Substring(8, 2) + "/" + s_data_stag.Substring(5, 2) + "/" + s_data_stag.Substring(0, 4);
                    string s_videotel_linia = s_videotel_saldo.Replace("{data}", s_data_stag);
                    s_videotel_linia = s_videotel_linia.Replace("{saldo}", s_saldo_stg);
                    plikVideotelWszystko = plikVideotelWszystko + s_videotel_linia + Environment.NewLine;

                    s_saldo_stg = textBoxWBSumaWy.Text.Replace(",", ".").Replace(" ", "");
                    s_saldo_stg = s_saldo_stg.Replace(" ", "");
                    s_videotel_linia = s_videotel_saldo.Replace("{data}", s_data_stag);
                    // Both occurrences of the inflow label are renamed, so the second line is the
                    // outflow counterpart of the first.
                    s_videotel_linia = s_videotel_linia.Replace("SALDO wpływ", "SALDO wypływ");
                    s_videotel_linia = s_videotel_linia.Replace("{saldo}", s_saldo_stg);
                    plikVideotelWszystko = plikVideotelWszystko + s_videotel_linia + Environment.NewLine;

                }
                // A single "-" line closes the file.
                plikVideotelWszystko = plikVideotelWszystko + "-" + Environment.NewLine;
                // The bank name text box itself is cut to 10 characters before being appended to
                // the file name.
                if (textBoxNazwaBank.Text.Length > 10)
                    textBoxNazwaBank.Text = textBoxNazwaBank.Text.Substring(0, 10);
                // The shortened bank name is appended after a space to the name passed in
                // iFilename.
                saveFileDialog1.FileName = saveFileDialog1.FileName + " " + textBoxNazwaBank.Text;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The file encoding name comes from the configured letter-encoding setting.
                    string foramcik = Globals.KodowanieLiter(Globals.ZapiszKodowanieLiter);
                    // Encoding.GetEncoding throws for an unknown encoding name, and the outer
                    // catch then reports that nothing was saved.
                    File.WriteAllText(saveFileDialog1.FileName, plikVideotelWszystko, Encoding.GetEncoding(foramcik));
                    MessageBox.Show("Dane zostały poprawnie zapisane do pliku VIDEOTEL.", "OK");
                }
                else
                {
                    // A cancelled dialog shows the same message as a failed write.
                    MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
                }

            }
            catch
            {
                MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
            }
        }

        /// <summary>
        /// Zwraca listę opisu z wyciągu
        /// </summary>
        private void czytajVideotel()
        {
            // Only lines starting with "#" are used. DATA and SALDO lines update the running date
            // and balance and move on. Any other "#" line is read field by field as an operation
            // and produces one record. Lines not starting with "#" are ignored.
            try
            {
                if (listPlik.Count == 0)
                    return;
                // Unless append is checked, earlier converted rows are discarded.
                if (!checkBoxWBPlikDoczytaj.Checked)
                    listWB.Clear();

                string paymentDate = "";
                string matter = "";
                string accountDebit = "";
                string accountCredit = "";
                string currency = "";
                string titleCell = "";
                string b2 = "";
                string b3 = "";
                string saldo = "";
                string referenceNumber = "";
                string subjectsDescription = "";
                for (int i = 0; i < listPlik.Count; i++)
                {
                    // The line index is stored on the form while each line is processed.
                    NumerLinii = i;
                    string tmp = listPlik[i];
                    // An empty line throws on Substring and ends the whole conversion through the
                    // outer catch.
                    if (tmp.Substring(0, 1) == "#")
                    {
                        int n = tmp.IndexOf("DATA#");
                        if (n != -1)
                        {
                            // Removes everything up to the end of "DATA#" plus one more character.
                            // For "#DATA# \"07/04/2023\"", n is 1 and 7 characters go, which
                            // leaves "\"07/04/2023\"". The opening quote is then removed and the
                            // remaining quotes are dropped.
                            tmp = tmp.Remove(0, n + 1 + 5);
                            n = tmp.IndexOf("\"");
                            if (n != -1)
                            {
                                tmp = tmp.Remove(0, n + 1);
                                tmp = tmp.Replace("\"", "");
                                // dd/MM/yyyy is turned into yyyy-MM-dd, e.g. "07/04/2023" into
                                // "2023-04-07".
                                paymentDate = tmp.Substring(6, 4) + "-" + tmp.Substring(3, 2) + "-" + tmp.Substring(0, 2);
                                continue;
                            }

                        }
                        n = tmp.IndexOf("SALDO#");
                        if (n != -1)
                        {
                            // "SALDO#" is 6 characters, so n + 7 removes the marker and the
                            // character after it, normally the space before the first quote.
                            tmp = tmp.Remove(0, n + 1 + 6);
                            n = tmp.IndexOf("\"");
                            if (n != -1)
                            {
                                tmp = tmp.Remove(0, n + 1);
                                // Only the first 28 characters after the opening quote are used
                                // for the balance; shorter text clears it.
                                if (tmp.Length >= 28)
                                {
                                    // The 28 characters are processed by TylkoCyfry here and by
                                    // OnlyNumericString before the record is built.
                                    saldo = tmp.Substring(0, 28);
                                    saldo = TylkoCyfry(saldo);
                                }
                                else
                                    saldo = "";
                                continue;
                            }
                        }
                        n = tmp.IndexOf("OPERACJA#");
                        if (n != -1)
                        {
                            // The first quote after the marker opens the amount, and the next
                            // quote closes it. For "#OPERACJA# \"-12.50\" ..." the amount text is
                            // "-12.50", which is read as a debit.
                            n = tmp.IndexOf("\"");
                            if (n != -1)
                            {
                                tmp = tmp.Remove(0, n + 1);
                                n = tmp.IndexOf("\"");
                                if (n != -1)
                                {
                                    string bookEntry_1 = tmp.Substring(0, n);
                                    // The amount uses "." in the file and is converted to ","
                                    // before parsing; a negative value makes the row a debit (D),
                                    // otherwise credit (C).
                                    bookEntry_1 = bookEntry_1.Replace(".", ",");
                                    tmp = tmp.Remove(0, n + 1);
                                    double w = GetDouble(bookEntry_1, 0);
                                    // The parsed value is formatted with two decimals in the
                                    // current culture. The same text goes to the debit or credit
                                    // field, and the other one stays "0,00".
                                    bookEntry_1 = String.Format("{0:0.00}", w);
                                    accountDebit = "0,00";
                                    accountCredit = "0,00";
                                    if (w < 0)
                                    {
                                        accountDebit = bookEntry_1;
                                        b3 = "D";
                                    }
                                    else
                                    {
                                        accountCredit = bookEntry_1;
                                        b3 = "C";
                                    }
                                }
                            }
                        }
                        // The quoted fields are consumed in turn: description, counterparty,
                        // currency, then three skipped quote marks before the account field.
                        n = tmp.IndexOf("\"");
                        if (n != -1)
                        {
                            tmp = tmp.Remove(0, n + 1);
                        }

                        n = tmp.IndexOf("\"");
                        if (n != -1)
                        {
                            matter = tmp.Substring(0, n);
                            tmp = tmp.Remove(0, n + 1);
                        }
                        n = tmp.IndexOf("\"");
                        if (n != -1)
                        {
                            tmp = tmp.Remove(0, n + 1);
                        }

                        n = tmp.IndexOf("\"");
                        if (n != -1)
                        {
                            subjectsDescription = tmp.Substring(0, n);
                            subjectsDescription = subjectsDescription.Replace("\"", "");
                            tmp = tmp.Remove(0, n + 1);
                        }
                        n = tmp.IndexOf("\"");
                        if (n != -1)
                        {
                            tmp = tmp.Remove(0, n + 1);
                        }

                        n = tmp.IndexOf("\"");
                        if (n != -1)
                        {
                            currency = tmp.Substring(0, n);
                            tmp = tmp.Remove(0, n + 1);
                        }
                        // The three quote marks are the two around the date field and the opening
                        // quote of the account field. The date on the operation line is skipped
                        // because the #DATA# header supplies it.
                        for (int w = 0; w < 3; w++)
                        {
                            n = tmp.IndexOf("\"");
                            if (n != -1)
                            {
                                tmp = tmp.Remove(0, n + 1);
                            }
                        }
                        n = tmp.IndexOf("\"");
                        if (n != -1)
                        {
                            referenceNumber = tmp.Substring(0, n);
                        }
                        // Text from a postal code or a street marker onward is moved out of the
                        // counterparty into the address cell.
                        n = KodPocztowy(subjectsDescription);
                        if (n > 0)
                        {
                            // titleCell is empty at the start of each record because it is reset
                            // after every record. Here it receives the text moved out of the
                            // counterparty.
                            titleCell = subjectsDescription.Substring(n, subjectsDescription.Length - n) + " " + titleCell;
                            subjectsDescription = subjectsDescription.Substring(0, n);
                        }
                        n = Ulica(subjectsDescription);
                        if (n > 0)
                        {
                            titleCell = titleCell + " " + subjectsDescription.Substring(n, subjectsDescription.Length - n);
                            subjectsDescription = subjectsDescription.Substring(0, n);
                        }
                        // When the address holds a postal code after position 4, the part from the
                        // code on is moved to the front.
                        n = KodPocztowy(titleCell);
                        // Positions 0 to 4 do not trigger the move, so an address that already
                        // starts with the code keeps its order.
                        if (n > 4)
                        {
                            titleCell = titleCell.Substring(n, titleCell.Length - n) + " " + titleCell.Substring(0, n);
                        }
                        titleCell = titleCell.TrimStart();
                        referenceNumber = TylkoCyfry(referenceNumber);
                        subjectsDescription = subjectsDescription.Replace(",", "");
                        // The balance is processed again for every record. The same saldo value
                        // goes on until the next #SALDO# line changes it.
                        saldo = OnlyNumericString(saldo);
                        b3 = b3.Replace(",", "");
                        // The record has 12 "!"-separated fields; date, currency and balance carry
                        // over to the next operation because they are not reset below.
                        string tmpWb = paymentDate + "!" + accountCredit + "!" + accountDebit + "!" +
                            subjectsDescription + "!" + referenceNumber + "!" + matter + "!" + b3 + "!" + titleCell + "!" + b2 + "!" +
                            "" + "!" + saldo + "!" + currency;
                        // The fields are: date, credit, debit, counterparty, account, description,
                        // C/D mark, address, b2 (empty), an empty field, balance and currency.
                        this.listWB.Add(tmpWb);

                        b3 = "";
                        accountCredit = "";
                        accountDebit = "";
                        referenceNumber = "";
                        titleCell = "";
                        subjectsDescription = "";
                        matter = "";
                        tmpWb = "";
                    }
                }
            }
            catch
            {
                NumerLinii = NumerLinii;
                MessageBox.Show("Błąd.Konwersja Videotel nie powiodła się.", "Błąd");
            }
        }

        /// <summary>
        /// Zwraca listę operacji z Vistula CSV
        /// </summary>

        private void czytajVistula()
        {
            try
            {
                if (listPlik.Count == 0)
                    return;
                string paymentDate = "";
                string matter = "";
                string accountDebit = "";
                string accountCredit = "";
                string street = "";
                string titleCell = "";
                string b2 = "";
                string b3 = "";
                string saldo = "";
                string referenceNumber = "";
                string subjectsDescription = "";

                // A file with a single line throws here and the conversion fails.
                saldo = listPlik[1];
                saldo = OnlyNumericString(saldo);
                for (int i = 0; i < listPlik.Count; i++)
                {
                    string[] lines = listPlik[i].Split(';');
                    // The date is taken from field 19 as it stands, with no reformatting.
                    paymentDate = lines[19];
                    subjectsDescription = lines[1] + " " + lines[2] + " " + lines[3] + " " + lines[4];
                    street = lines[11] + lines[12];
                    titleCell = lines[14] + " " + lines[13];
                    referenceNumber = lines[5];
                    accountDebit = "0,00";
                    // The amount text is kept as in the file, so a debit keeps its minus sign,
                    // e.g. "-12,50".
                    accountCredit = lines[16];
                    // A "-" in the amount field marks a debit; then the address, account and title
                    // come from different columns.
                    if (accountCredit.IndexOf('-') != -1)
                    {
                        street = lines[6] + " " + lines[7];
                        referenceNumber = lines[10];
                        titleCell = lines[9] + " " + lines[8];
                        accountDebit = accountCredit;
                        accountCredit = "0,00";
                        b3 = "D";
                    }
                    else
                    {
                        b3 = "C";
                    }
                    referenceNumber = OnlyNumericString(referenceNumber);
                    subjectsDescription = RemoveSpecialChars(subjectsDescription);
                    street = street.Replace(",", "");
                    b3 = b3.Replace(",", "");

                    string tmpWb = paymentDate + "!" + accountCredit + "!" + accountDebit + "!" +
                            street + "!" + referenceNumber + "!" + subjectsDescription + "!" + b3 + "!" + titleCell + "!" + b2 + "!" +
                            matter + "!" + saldo;
                    this.listWB.Add(tmpWb);

                    paymentDate = "";
                    b3 = "";
                    accountDebit = "";
                    accountCredit = "";
                    referenceNumber = "";
                    street = "";
                    titleCell = "";
                    subjectsDescription = "";
                    tmpWb = "";
                 }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Vistula.csv nie powiodła się.", "Błąd");
            }
        }

        /// <summary>
        /// Replaces semicolons outside double quotes with spaces. The first and last characters are
        /// never examined.
        /// </summary>
        private string ZmienSrednik(string line)
        {
            bool cudzyslow = false;
            char [] lina= line.ToCharArray();
            // Quote state flips at each quote mark. For a;"x;y";b the result is a "x;y" b: the
            // first semicolon is outside quotes and becomes a space, the one inside the quotes
            // stays.
            for (int s = 1; s < line.Length -1; s++)
            {
                if (lina[s] == '"')
                {
                    if (cudzyslow)
                    {
                        cudzyslow = false;
                    }
                    else
                        cudzyslow = true;
                }
                if (lina[s] == ';')
                {
                    if (!cudzyslow)
                    {
                        lina[s] = ' ';
                    }
                }
            }
            return new string(lina);
        }
        /// <summary>
        /// Replaces commas outside double quotes with dots, skipping the first and last characters.
        /// </summary>
        private string ZmienPrzecinekKropka(string line)
        {
            bool cudzyslow = false;
            char[] lina = line.ToCharArray();
            // Works like ZmienSrednik, but for commas. For 1,"2,5",3 the result is 1."2,5".3.
            for (int s = 1; s < line.Length - 1; s++)
            {
                if (lina[s] == '"')
                {
                    if (cudzyslow)
                    {
                        cudzyslow = false;
                    }
                    else
                        cudzyslow = true;
                }
                if (lina[s] == ',')
                {
                    if (!cudzyslow)
                    {
                        lina[s] = '.';
                    }
                }
            }
            return new string(lina);
        }

        /// <summary>
        /// Removes double quotes and turns commas outside them into semicolons, so the result can
        /// be split on ';'. The last character is never examined.
        /// </summary>
        private string ZmienPrzecinek(string line)
        {
            bool cudzyslow = false;
            char[] lina = line.ToCharArray();
            // Each quote becomes a space as it toggles the state, and the comma check then sees
            // the space. For 07-04-2023,"A, B",-10 the result is 07-04-2023; A, B ;-10. A comma in
            // the last position stays a comma, so it does not create an empty trailing field.
            for (int s = 0; s < line.Length - 1; s++)
            {
                if (lina[s] == '"')
                {
                    lina[s] = ' ';
                    if (cudzyslow)
                    {
                        cudzyslow = false;
                    }
                    else
                        cudzyslow = true;
                }
                if (lina[s] == ',')
                {
                    if (!cudzyslow)
                    {
                        lina[s] = ';';
                    }
                }
            }
            return new string(lina);
        }

        /// <summary>
        /// Only lines starting with a digit are read as operations; others are skipped.
        /// </summary>
        public void czytajWBKcsv()
        {
            string paymentDate;
            string matter;
            string accountDebit;
            string accountCredit;
            string recipientAccountNo;
            string street;
            string titleCell;
            string b2;
            string b3;
            string saldo;
            string subjectsDescription;
            try
            {
                if (listPlik.Count == 0)
                    return;
                 paymentDate = "";
                 matter = "";
                 accountDebit = "";
                 accountCredit = "";
                 recipientAccountNo = "";
                 street = "";
                 titleCell = "";
                 b2 = "";
                 b3 = "";
                 saldo = "";
                 subjectsDescription = "";
                for (int i = 0; i < listPlik.Count; i++)
                {
                    // An empty line throws on linia[0] and the outer catch ends the conversion.
                    // Records added before it stay in listWB.
                    string linia = listPlik[i];
                    // Existing semicolons are turned into spaces so that only the separators made
                    // from commas remain after ZmienPrzecinek.
                    linia = linia.Replace(";", " ");
                    if ((linia[0] >= '0') && (linia[0] <= '9'))
                    {
                        // A line not ending with a comma is joined with the next line; that next
                        // line is also processed on its own in the following iteration.
                        if ((linia[linia.Length - 1] != ',') && (i + 1 < listPlik.Count))
                            linia += listPlik[i + 1];

                        // FLOOR is checked before the commas are converted, and again on the
                        // joined line in the credit branch below.
                        int jest_floor = linia.ToUpper().IndexOf("FLOOR");

                        linia = ZmienPrzecinek(linia);
                        string[] lines = linia.Split(';');
                        // When FLOOR appears in the line, an address split by a comma is rejoined
                        // and the following fields shifted down by one.
                        if ((lines[3].IndexOf("JANKOWALSKI") != 0) && (jest_floor != -1))
                        {
                            lines[3] += " " + lines[4];
                            lines[4] = lines[5];
                            lines[5] = lines[6];
                        }

                        // Field 5 is the amount. Its quotes are removed before the minus sign is
                        // checked.
                        lines[5] = lines[5].Replace("\"", "");
                        // Dates in dd-MM-yyyy style are converted to yyyy-MM-dd.
                        paymentDate = lines[0].Substring(6, 4) + "-" + lines[0].Substring(3, 2) + "-" +
                                      lines[0].Substring(0, 2);
                        accountDebit = "0,00";
                        accountCredit = "0,00";
                        // For example "-12,50" in field 5 makes a debit. A value without "-" is
                        // booked as a credit.
                        int x = lines[5].IndexOf("-");
                        if (x != -1)
                        {
                            b3 = "D";
                            accountDebit = lines[5];
                            recipientAccountNo = lines[2].Replace(" ", "");
                            saldo = lines[3];
                            saldo = saldo.TrimEnd();
                            // If the field expected to hold the account starts with a non-digit,
                            // the account and balance come from the other columns.
                            if (recipientAccountNo.ToCharArray()[0] > '9')
                            {
                                recipientAccountNo = lines[4].Replace(" ", "");
                                saldo = lines[2].TrimEnd();
                            }
                            // The counterparty text is split at the position KodPocztowy returns:
                            // the part from there on becomes the street, followed by a space.
                            matter = lines[3];
                            x = KodPocztowy(matter);
                            if (x > 0)
                            {
                                street = matter.Substring(x, matter.Length - x) + " ";
                                matter = matter.Substring(0, x);
                            }
                        }
                        else
                        {
                            b3 = "C";
                            accountCredit = lines[5];
                            // When the shift above ran, field 4 holds what was originally field 5,
                            // so lines containing FLOOR take the credit amount from there.
                            if (linia.ToUpper().IndexOf("FLOOR") > -1)
                            {
                                accountCredit = lines[4];
                            }
                            recipientAccountNo = lines[4].Replace(" ", "");
                            saldo = lines[2];
                            saldo = saldo.TrimEnd();
                            matter = lines[3];
                            x = KodPocztowy(matter);
                            if (x > 0)
                            {
                                street = matter.Substring(x, matter.Length - x) + " ";
                                matter = matter.Substring(0, x);
                            }
                        }
                        recipientAccountNo = recipientAccountNo.Replace("'", "");
                        recipientAccountNo = recipientAccountNo.Replace("\"", "");
                        recipientAccountNo = recipientAccountNo.Replace(" ", "");
                        // The sixth field takes the text read into saldo (field 3 or field 2). The
                        // last two fields are empty in this reader because subjectsDescription and
                        // titleCell are never filled here.
                        string tmpWb = paymentDate + "!" + accountCredit + "!" + accountDebit + "!" +
                            matter + "!" + recipientAccountNo + "!" + saldo + "!" + b3 + "!" + street + "!" + b2 + "!" +
                            "" + "!" + subjectsDescription + "!" + titleCell;
                        listWB.Add(tmpWb);

                        paymentDate = "";
                        b3 = "";
                        accountCredit = "";
                        accountDebit = "";
                        recipientAccountNo = "";
                        matter = "";
                        street = "";
                        titleCell = "";
                        saldo = "";
                        tmpWb = "";

                    }
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Bank WBK nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }

        /// <summary>
        /// The first line is skipped as a header, and lines containing "Saldo p" are skipped.
        /// </summary>
        public void czytajWBK2csv()
        {
            string paymentDate;
            string matter;
            string accountDebit;
            string accountCredit;
            string recipientAccountNo;
            string street;
            string titleCell;
            string b2;
            string b3;
            string subjectsDescription;
            try
            {
                if (listPlik.Count == 0)
                    return;
                paymentDate = "";
                matter = "";
                accountDebit = "";
                accountCredit = "";
                recipientAccountNo = "";
                street = "";
                titleCell = "";
                b2 = "";
                b3 = "";
                subjectsDescription = "";
                bool jeszczeNieDodane = false;
                // Starting at 1 skips the header line. jeszczeNieDodane marks fee lines and is
                // reset for every line.
                for (int i = 1; i < listPlik.Count; i++)
                {
                    jeszczeNieDodane = false;
                    // Removing "&&;" and turning "F;" into "F-" stops those sequences from
                    // splitting fields when the line is split on ";".
                    string linia = listPlik[i].Replace("&&;", "").Replace("F;", "F-");
                    int ix = linia.IndexOf("Saldo p");
                    if (ix == -1)
                    {
                        string[] lines = linia.Split(';');
                        // UZNANIE marks a credit and anything else is a debit. OBCI afterwards
                        // forces a debit even if UZNANIE was also found.
                        ix = linia.IndexOf("UZNANIE");
                        if (ix != -1)
                        {
                            b3 = "C";
                        }
                        else
                        {
                            b3 = "D";
                        }

                        ix = linia.IndexOf("OBCI");
                        if (ix != -1)
                        {
                            b3 = "D";
                        }

                        // Fee lines ("Pobrane" or "ata za pr") are always debits and take the
                        // amount from column 5.
                        ix = linia.IndexOf("Pobrane");
                        int ljhg = linia.IndexOf("ata za pr");
                        if (ix != -1 || ljhg != -1)
                        {
                            jeszczeNieDodane = true;
                            b3 = "D";

                            // Fee lines use field 2 as the description and skip the account and
                            // counterparty columns.
                            matter = lines[2].TrimStart();

                        }
                        // Field 1 holds the date as dd?MM?yyyy with any separators. For example
                        // "07-04-2023" becomes "2023-04-07".
                        paymentDate = lines[1].Substring(6, 4) + "-" + lines[1].Substring(3, 2) + "-" +
                                      lines[1].Substring(0, 2);
                        accountDebit = "0,00";
                        accountCredit = "0,00";


                        if (jeszczeNieDodane == false)
                        {
                            // Regular lines take the account from field 5, the title from field 3
                            // and the counterparty from field 4, cutting the address at the postal
                            // code.
                            recipientAccountNo = lines[5].Replace(" ", "");
                            matter = lines[3].TrimStart();
                            subjectsDescription = lines[4].TrimStart();
                            ix = KodPocztowy(subjectsDescription);
                            if (ix > 0)
                            {
                                street = subjectsDescription.Substring(ix, subjectsDescription.Length - ix) + " ";
                                subjectsDescription = subjectsDescription.Substring(0, ix);
                            }

                            if (b3 == "D")
                            {
                                // Debits take field 10 with a "-" added in front. Credits take
                                // field 11 unchanged.
                                accountDebit = "-" + lines[10];
                            }
                            else
                            {
                                accountCredit = lines[11];
                            }


                        }
                        else
                        {
                            // The fee amount comes from field 5 with no sign added, unlike regular
                            // debits.
                            accountDebit = lines[5];
                        }
                        recipientAccountNo = recipientAccountNo.Replace("'", "");
                        recipientAccountNo = recipientAccountNo.Replace("\"", "");
                        recipientAccountNo = recipientAccountNo.Replace(" ", "");
                        // Fields are: date, credit, debit, counterparty, account, title, C/D mark,
                        // street, then four empty fields.
                        string tmpWb = paymentDate + "!" + accountCredit + "!" + accountDebit + "!" + subjectsDescription + "!" +
                            recipientAccountNo + "!" + matter + "!" + b3 + "!" + street + "!" + b2 + "!" + 
                            "" + "!" + titleCell + "!" + "";
                        this.listWB.Add(tmpWb);

                        paymentDate = "";
                        b3 = "";
                        accountCredit = "";
                        accountDebit = "";
                        recipientAccountNo = "";
                        subjectsDescription = "";
                        matter = "";
                        street = "";
                        titleCell = "";
                        tmpWb = "";

                    }
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Bank WBK nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }

        /// <summary>
        /// Expects lines of at least 7 semicolon fields: date, credit, debit, counterparty,
        /// account, balance, address.
        /// </summary>
        public void czytajWBKcsv3()
        {
            string paymentDate;
            string matter;
            string accountDebit;
            string accountCredit;
            string recipientAccountNo;
            string street;
            string titleCell;
            string b2;
            string b3;
            string saldo;
            try
            {
                if (listPlik.Count == 0)
                    return;
                paymentDate = "";
                matter = "";
                accountDebit = "";
                accountCredit = "";
                recipientAccountNo = "";
                street = "";
                titleCell = "";
                b2 = "";
                b3 = "";
                saldo = "";
                // No header is skipped and the date is taken as written. Any line with fewer than
                // 7 fields throws and ends the conversion.
                for (int i = 0; i < listPlik.Count; i++)
                {
                    string line = listPlik[i];


                    string[] lines = line.Split(';');
                    paymentDate = lines[0];
                    saldo = lines[5];
                    matter = lines[3];
                    recipientAccountNo = lines[4].Replace(" ", "");
                    street = lines[6];
                    accountDebit = "0,00";
                    accountCredit = "0,00";
                    // A "-" in the debit column marks a debit; otherwise the credit column is
                    // used.
                    if (lines[2].IndexOf("-") != -1)
                    {
                        b3 = "D";
                        accountDebit = lines[2];
                    }
                    else
                    {
                        b3 = "C";
                        accountCredit = lines[1];
                    }
                    recipientAccountNo = recipientAccountNo.Replace("'", "");
                    recipientAccountNo = recipientAccountNo.Replace("\"", "");
                    recipientAccountNo = recipientAccountNo.Replace(" ", "");
                    // Same field order as czytajWBKcsv, with the balance text in the sixth field
                    // and the last two fields empty.
                    string tmpWb = paymentDate + "!" + accountCredit + "!" + accountDebit + "!" +
                        matter + "!" + recipientAccountNo + "!" + saldo + "!" + b3 + "!" + street + "!" + b2 + "!" +
                        "" + "!" + titleCell + "!" + "";
                    this.listWB.Add(tmpWb);

                    paymentDate = "";
                    b3 = "";
                    accountCredit = "";
                    accountDebit = "";
                    recipientAccountNo = "";
                    matter = "";
                    street = "";
                    titleCell = "";
                    saldo = "";
                    tmpWb = "";

                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Bank WBK nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }
        /// <summary>
        /// Reads comma-separated lines in which the amounts themselves contain commas, so field
        /// positions move from line to line. The code picks columns by content: whether a field
        /// holds digits, has length 26, or whether the line contains UZNAN, OPŁATA, TRANS with
        /// KART, or TRANS with EFX.
        /// </summary>
        public void czytajWBKcsvLista()
        {
            string paymentDate;
            string matter;
            string accountDebit;
            string accountCredit;
            string recipientAccountNo;
            string street;
            string titleCell;
            string b2;
            string b3;
            string subjectsDescription;
            try
            {
                if (listPlik.Count == 0)
                    return;
                paymentDate = "";
                matter = "";
                accountDebit = "";
                accountCredit = "";
                recipientAccountNo = "";
                street = "";
                titleCell = "";
                b2 = "";
                b3 = "";
                subjectsDescription = "";
                // The first two lines are skipped, and the first comma-separated field of each
                // line is removed before splitting.
                for (int i = 2; i < listPlik.Count; i++)
                {
                    string line = listPlik[i];
                    // Lines without a comma are split as they are.
                    int y = line.IndexOf(",");
                    if (y > -1)
                        line = line.Remove(0, y + 1);
                    string[] lines = line.Split(',');
                    paymentDate = lines[0];
                    matter = lines[2].Replace("\"", "");
                    subjectsDescription = lines[3].Replace("\"", "");
                    recipientAccountNo = lines[4].Replace(" ", "");
                    // Lines with UZNAN are marked C here and others D, and the amount branches
                    // below follow that mark.
                    if (line.IndexOf("UZNAN") > -1)
                    {
                        y = KodPocztowy(subjectsDescription);
                        if (y > 0)
                        {
                            street = subjectsDescription.Substring(y, subjectsDescription.Length - y) + " ";
                            subjectsDescription = subjectsDescription.Substring(0, y);
                        }
                        y = Ulica(subjectsDescription);
                        if (y > 0)
                        {
                            street = street + " " + subjectsDescription.Substring(y, subjectsDescription.Length - y);
                            subjectsDescription = subjectsDescription.Substring(0, y);
                        }
                        b3 = "C";
                    }
                    else
                    {
                        subjectsDescription = lines[4];
                        b3 = "D";
                        matter = matter + lines[3];
                        street = lines[6] + " " + lines[5];
                        // A 26-character field 7 is taken as the account. Otherwise the columns
                        // are read one position earlier, and if field 6 is empty they move back
                        // once more.
                        if (lines[7].Length == 26)
                        {
                            recipientAccountNo = lines[7];
                            street = lines[6] + " " + lines[5];
                        }
                        else
                        {
                            recipientAccountNo = lines[6];
                            street = lines[5] + " " + lines[4];
                            subjectsDescription = lines[3];
                            if (recipientAccountNo.Length == 0)
                            {
                                recipientAccountNo = lines[4];
                                street = lines[3];
                            }

                            recipientAccountNo = TylkoCyfry(recipientAccountNo);
                        }
                    }
                    recipientAccountNo = TylkoCyfry(recipientAccountNo);
                    // Only a 26-digit account is kept; anything shorter becomes empty.
                    if ((recipientAccountNo.Length < 26) && (lines[5].Length == 26))
                    {
                        recipientAccountNo = lines[5];
                    }
                    if (recipientAccountNo.Length < 26)
                        recipientAccountNo = "";
                    if (line.IndexOf("OPŁATA") == -1)
                    {
                        // Amounts are split with commas, so a value like 12,50 arrives as two
                        // fields and is rebuilt with "," between them.
                        string[] bankLines = line.Replace(",,,", "@").Split('@');
                        int len = bankLines.Length;
                        // Only the first comma of the last segment is turned into a dot, which
                        // shifts the parts. For A,B,12,50 the split gives A.B, 12 and 50, and the
                        // debit becomes "-12,50".
                        y = bankLines[len - 1].IndexOf(",");
                        if (y > -1)
                        {
                            char[] p = bankLines[len - 1].ToCharArray();
                            p[y] = '.';
                            string ll = new string(p);
                            bankLines[len - 1] = ll;
                        }
                        string[] bankLinesWart;
                        bankLinesWart = bankLines[len - 1].Split(',');
                        bankLinesWart[0] = bankLinesWart[1].Replace(".", ",");
                        accountDebit = "0,00";
                        accountCredit = "0,00";
                        if (b3 == "C")
                        {
                            // The first of fields 9 and 10 that holds digits starts the credit,
                            // and the next field is its fraction. If neither holds digits, fields
                            // 12 and 13 are used. For example "12" and "50" give "12,50".
                            if (TylkoCyfry(lines[9]).Length > 0)
                            {
                                accountCredit = (lines[9] + "," + lines[10]).Replace("\"", "");
                            }
                            else
                            {
                                if (TylkoCyfry(lines[10]).Length > 0)
                                {
                                    accountCredit = (lines[10] + "," + lines[11]).Replace("\"", "");
                                }
                                else
                                {
                                    accountCredit = (lines[12] + "," + lines[13]).Replace("\"", "");
                                }
                            }
                        }
                        else
                        {
                            accountDebit = "-" + (bankLinesWart[1] + "," + bankLinesWart[2]).Replace("\"", "");
                        }
                    }
                    else
                    {
                        accountDebit = "0,00";
                        accountCredit = "0,00";
                        b3 = "D";

                          // Fee lines are debits. The amount is found like a credit above, but the
                          // last fallback uses fields 11 and 12.
                          if (TylkoCyfry(lines[9]).Length > 0)
                            {
                                accountDebit = "-" + lines[9].Replace("\"", "") + "," + lines[10].Replace("\"", "");
                            }
                            else
                            {
                                if (TylkoCyfry(lines[10]).Length > 0)
                                {
                                    accountDebit = "-" + lines[10].Replace("\"", "") + "," + lines[11].Replace("\"", "");
                                }
                                else
                                {
                                    accountDebit = "-" + lines[11].Replace("\"", "") + "," + lines[12].Replace("\"", "");
                                }
                            }


 
                    }
                    // Card transactions and EFX transfers override the debit amount with fixed
                    // columns.
                    if ((line.IndexOf("TRANS") > -1) && (line.IndexOf("KART") > -1))
                    {
                        accountDebit = "-" + lines[9].Replace("\"", "") + "," + lines[10].Replace("\"", "");
                    }
                    // This check is case-insensitive through ToUpper, while the card check above
                    // is case-sensitive. Only the digits of fields 7 and 8 are kept.
                    if ((line.ToUpper().IndexOf("TRANS") > -1) && line.ToUpper().IndexOf("EFX") > -1)
                    {
                        accountDebit = "-" + TylkoCyfry(lines[7]).Replace("\"", "") + "," + TylkoCyfry(lines[8]).Replace("\"", "");

                    }

                    // A whole-number amount gets ",00" appended, so "0" becomes "0,00".
                    if (accountDebit.IndexOf(",") == -1)
                        accountDebit = accountDebit + ",00";
                    if (accountCredit.IndexOf(",") == -1)
                        accountCredit = accountCredit + ",00";
                    // The date field must hold at least 10 characters in dd?MM?yyyy form. A
                    // shorter one throws and ends the conversion.
                    paymentDate = paymentDate.Substring(6, 4) + "-" + paymentDate.Substring(3, 2) + "-" +
                                  paymentDate.Substring(0, 2);
                    recipientAccountNo = recipientAccountNo.Replace("'", "");
                    recipientAccountNo = recipientAccountNo.Replace("\"", "");
                    recipientAccountNo = recipientAccountNo.Replace(" ", "");
                    // Fields are: date, credit, debit, counterparty, account, title, C/D mark,
                    // street, then four empty fields.
                    string tmpWb = paymentDate + "!" + accountCredit + "!" + accountDebit + "!" +
                        subjectsDescription + "!" + recipientAccountNo + "!" + matter + "!" + b3 + "!" + street + "!" + b2 + "!" +
                        "" + "!" + titleCell + "!" + "";
                    this.listWB.Add(tmpWb);

                    paymentDate = "";
                    b3 = "";
                    accountCredit = "";
                    accountDebit = "";
                    recipientAccountNo = "";
                    subjectsDescription = "";
                    matter = "";
                    street = "";
                    titleCell = "";
                    tmpWb = "";

                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Bank WBK nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }
    }
}
