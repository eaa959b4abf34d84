/*
 * Reads bank statement exports into the form's shared state. czytajMT940Salda reads MT940 text
 * already held in listPlikSalda and fills the balance grid with each closing balance. Each of the
 * other methods parses one bank's XML layout into listWB lines. Every XML reader loads the whole
 * file into an XmlDataDocument, walks its operation nodes and fills slots 0 to 11 of a string
 * array: date, credit, debit, name, counter account, description, C/D side, address and currency
 * at 11; slots 8 to 10 stay empty. Each record is stored as one line with '!' after every slot.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Net.Mail;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace WB
{
    public partial class FormWB : Form
    {


        /// <summary>
        /// Adds one row to dataGridViewWBSalda for each :62F: line in listPlikSalda, holding the
        /// converted date and the signed balance. Any exception aborts the whole pass and shows the
        /// index of the line being read; rows added before the failure stay in the grid.
        /// </summary>
        public void czytajMT940Salda()
        {
            // Separator86 is shared form state. Combo index 3 takes it from ParametrySeparator86,
            // and any other index takes the text of the selected item.
            if (comboBoxWBSeparator86.SelectedIndex == 3)
            {
                Separator86 = ParametrySeparator86;
            }
            else
            {
                Separator86 = comboBoxWBSeparator86.GetItemText(comboBoxWBSeparator86.SelectedItem);
            }
          
            try
            {
                // An empty list returns before the grid is cleared, so rows from the previous run
                // stay visible.
                if (listPlikSalda.Count == 0) { return; }
                // Clearing first keeps balances from an earlier file from piling up under the new
                // ones.
                dataGridViewWBSalda.Rows.Clear();


                string sDataSaldoOstatnie = "";
                string sSaldoOstatnie = "";
                // Two-cell row buffer, date then balance, refilled for each :62F: line before
                // Rows.Add.
                string[] wierszsaldo = { "", "" };
                for (int i = 0; i < listPlikSalda.Count; i++)
                {
                    // NumerLinii holds the 0-based index of the current line so the catch block
                    // can name it.
                    NumerLinii=i;
                    string Linia = listPlikSalda[i];
                    int Znak;
                    int End;
                    // Empty lines match no tag and are skipped.
                    if (Linia.Length >= 1)
                    {
                        
                        sSaldoOstatnie = "";
                        // :25: and :28C: lines are recognised and skipped; only the :62F: branch
                        // below adds a grid row.
                        Znak = Linia.IndexOf(":25:");
                        if (Znak != -1)
                        {
                            if (Linia.Length >= 26) { Linia = Linia.Remove(0, Linia.Length - 26); }
                            continue;
                        }
                        Znak = Linia.IndexOf(":28C:");
                        if (Znak != -1)
                        {
                            string NrWyciagu = "";
                            End = Linia.Length - 1;
                            if (Linia.Length > 4) { NrWyciagu = Linia.Remove(0, 4); }
                            continue;
                        }

                        // Only an opening balance marked C matches ':60F:C'. Its date goes into
                        // sDataSaldoOstatnie, but the :62F: branch sets that variable again before
                        // any row is added.
                        Znak = Linia.IndexOf(":60F:C");
                        if (Znak != -1)
                        {

                            //Saldo Poczatkowe                            
                            End = Linia.Length;
                            // Cutting at Znak + 6 with length End - 6 works when the tag starts
                            // the line; the rest then begins with the YYMMDD date.
                            if (Linia.Length > 6) { Linia = Linia.Substring(Znak + 6, End - 6); }

                            End = Linia.Length;

                            // The two-digit year is prefixed with "20", so "230131" becomes
                            // "2023-01-31".
                            sDataSaldoOstatnie = "20" + Linia.Substring(0, 2) + "-" + Linia.Substring(2, 2) + "-" + Linia.Substring(4, 2);   //Czytanie Daty
                            Linia = Linia.Substring(6, End - 6);

                            string Kontrola = Linia.Substring(0, 3);// Czytanie waluty
                            End = Linia.Length;
                            Linia = Linia.Substring(3, End - 3);


                            End = Linia.Length;
                            string Kwota = Linia.Substring(0, End);
                            continue;

                        }

                        // Trace: ":62F:C230131PLN1234,56" becomes "C230131PLN1234,56". The mark is
                        // C, the date is "2023-01-31", PLN is skipped, and "1234,56" goes to
                        // GetDouble.
                        Znak = Linia.IndexOf(":62F:");
                        if (Znak != -1)
                        {
                            //Ostatnie Saldo                            
                            End = Linia.Length;
                            // Same start-of-line layout as the :60F: branch, but the C/D mark is
                            // kept here so it can be read on its own.
                            if (Linia.Length > 5) { Linia = Linia.Substring(Znak + 5, End - 5); }


                            // The first character is the debit/credit mark; it is removed so the
                            // date starts at position 0.
                            string Znak_Kwoty = Linia.Substring(0, 1);
                            Linia = Linia.Remove(0, 1);
                            End = Linia.Length;

                            // Same YYMMDD conversion as the opening balance, e.g. "240229" gives
                            // "2024-02-29".
                            sDataSaldoOstatnie = "20" + Linia.Substring(0, 2) + "-" + Linia.Substring(2, 2) + "-" + Linia.Substring(4, 2);   //Czytanie Daty
                            Linia = Linia.Substring(6, End - 6);

                            // The three-letter currency code is read and stripped so that only the
                            // amount text remains.
                            string Kontrola = Linia.Substring(0, 3);// Czytanie waluty
                            End = Linia.Length;
                            Linia = Linia.Substring(3, End - 3);


                            End = Linia.Length;
                            sSaldoOstatnie = Linia;
                            double D;
                            // GetDouble is called with 0 as its second argument. The "0.00" format
                            // then rounds to two decimals and uses the current culture's decimal
                            // separator.
                            D = FormWB.GetDouble(sSaldoOstatnie, 0);
                            sSaldoOstatnie = String.Format("{0:0.00}", D);
                            // A D mark turns the formatted balance negative, e.g. D with 50 gives
                            // "-50.00" or "-50,00" depending on culture.
                            if (Znak_Kwoty == "D") { sSaldoOstatnie = "-" + sSaldoOstatnie; }

                            wierszsaldo[0] = sDataSaldoOstatnie;
                            wierszsaldo[1] = sSaldoOstatnie;
                            // This is the only place in the loop that adds a row, one per :62F:
                            // line in file order.
                            dataGridViewWBSalda.Rows.Add(wierszsaldo);
                            continue;
                        }
                    }
                }
                // Alignment is set after the loop (date left, amount right), so it is not applied
                // when an exception ends the pass.
                dataGridViewWBSalda.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dataGridViewWBSalda.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch
            {
                // The shown number is the 0-based list index from NumerLinii, not a 1-based file
                // line.
                MessageBox.Show("Błąd.Konwersja MT940 wg sald nie powiodła się linia ." + NumerLinii.ToString(), "Błąd");
            }
        }

        /// <summary>
        /// Reads a statement with root WYCIAGI, whose operations are OPERACJA elements under
        /// WYCIAG, and copies the rachunek attribute into textBoxRachunekFirmy when present. Waluta
        /// controls how the counterparty account number is cut. A failing operation is reported and
        /// skipped, and the loop goes on.
        /// </summary>
        private void XMLSkierniewice(string Plik, bool Waluta)
        {
            Cursor.Current = Cursors.WaitCursor;
            // When the append checkbox is ticked, records from this file are added after those
            // already in listWB.
            if (checkBoxWBPlikDoczytaj.Checked == false)
            {
                listWB.Clear();
            }
            // Only slots 0 to 11 are written and serialized.
            string[] rekord = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            XmlDataDocument document = new XmlDataDocument();
            // The file is opened read-only and closed as soon as Load returns. A missing file or
            // malformed XML throws out of this method.
            using (FileStream fs = new FileStream(Plik, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                document.Load(fs);
            }
            XmlNodeList xnList = document.GetElementsByTagName("WYCIAGI");

            try
            {
                // A missing attribute or WYCIAGI element is swallowed, and the textbox keeps its
                // previous text.
                textBoxRachunekFirmy.Text = xnList[0].Attributes["rachunek"].InnerText;
            }
            catch { };

            int Nr = 0;

            // The XPath is absolute, so it selects OPERACJA in every WYCIAG of the document.
            // xnList[0] only serves as the context node but must exist, because a null context
            // throws outside the per-operation try.
            foreach (XmlNode Plik1 in xnList[0].SelectNodes("/WYCIAGI/WYCIAG/OPERACJA"))
            {
                try
                {
                    Nr++;
                    int Nr1 = Nr;
                    //0. DATA_WALUTY
                    try
                    {
                        // A missing child makes the indexer return null, so InnerText throws and
                        // the catch falls back to DATA_KSIEGOWANIA. If both are missing, the outer
                        // catch reports the operation.
                        rekord[0] = Plik1["DATA_TRANSAKCJI"].InnerText.ToUpper();
                    }
                    catch
                    {
                        rekord[0] = Plik1["DATA_KSIEGOWANIA"].InnerText.ToUpper();
                    }

                    //3. NAZWA_ADRESU
                    try
                    {
                        // The name parts are appended in order. The first missing part throws and
                        // ends the sequence, keeping the parts read so far.
                        rekord[3] = Plik1["NAZWA1"].InnerText.ToUpper();
                        rekord[3] += Plik1["NAZWA2"].InnerText.ToUpper();
                        rekord[3] += Plik1["NAZWA3"].InnerText.ToUpper();
                        rekord[3] += Plik1["NAZWA4"].InnerText.ToUpper();
                    }
                    catch { };
                    try
                    {
                        // With no name found, the counterparty account stands in with its first 26
                        // characters removed; e.g. a 28-character value keeps its last 2.
                        if (rekord[3].Length == 0)
                        {
                            rekord[3] = Plik1["RACHUNEK"].InnerText;                          
                            if (rekord[3].Length > 26)
                            { rekord[3] = rekord[3].Remove(0, 26); }
                        }
                    }
                    catch { };


                    //strona
                    rekord[6] = Plik1["STRONA"].InnerText.ToUpper();
                    // Only "C" counts as credit. Any other side, including an empty one, is a
                    // debit: the KWOTA text is prefixed with '-' and credit is "0,00". A missing
                    // STRONA throws and skips the operation.
                    if (rekord[6] == "C")
                    {
                        rekord[1] = Plik1["KWOTA"].InnerText;
                        rekord[2] = "0,00";
                    }
                    else
                    {
                        rekord[1] = "0,00";
                        rekord[2] = "-" + Plik1["KWOTA"].InnerText;
                    }

                    try
                    {
                       // A missing RACHUNEK is swallowed, and slot 4 keeps the empty value left by
                       // the previous reset.
                       rekord[4] = FormWB.TylkoCyfry(Plik1["RACHUNEK"].InnerText);
                    }
                    catch { }
                    rekord[4] = rekord[4].Replace("-", "");
                    // With Waluta set, only the last 26 characters are kept once the length passes
                    // 25; e.g. 28 characters lose the first 2.
                    if (Waluta == true && rekord[4].Length > 25) { rekord[4] = rekord[4].Remove(0, rekord[4].Length - 26); }
                    // A single leading character above '9' (such as a letter) is dropped.
                    if (rekord[4].Length > 0 && rekord[4][0] > '9') { rekord[4] = rekord[4].Remove(0, 1); }


                    //4. KOD WALUTY
                    rekord[11] = Plik1["WALUTA"].InnerText;
                    //5. TRESC
                    try
                    {
                        // TRESC1, TRESC2, TRESC3 and OPIS are joined with single spaces and
                        // leading spaces are trimmed. A missing element stops the chain but keeps
                        // the earlier parts.
                        rekord[5] = Plik1["TRESC1"].InnerText;
                        rekord[5] += " " + Plik1["TRESC2"].InnerText;
                        rekord[5] += " " + Plik1["TRESC3"].InnerText;
                        rekord[5] += " " + Plik1["OPIS"].InnerText;
                        rekord[5] = rekord[5].TrimStart();

                    }
                    catch { }
                    // TRESC4 is appended directly, with no separator.
                    try { rekord[5] += Plik1["TRESC4"].InnerText; }
                    catch { }
                    int Poz = 0;
                    try
                    {
                        // "TREŚĆ:" is 6 characters long, so everything up to and including it is
                        // removed; "NR 1 TREŚĆ: FAKTURA" becomes " FAKTURA", keeping the leading
                        // space.
                        Poz = rekord[5].IndexOf("TREŚĆ:");
                        if (Poz != -1) { rekord[5] = rekord[5].Remove(0, Poz + 6); }
                    }
                    catch
                    {
                        Poz = 0;
                    }

                    // When KodPocztowy returns a position above 0, the name is cut there and its
                    // tail goes in front of slot 7. Ulica is then applied to the shortened name,
                    // and its tail is appended after the first part with a space.
                    int Poz1 = FormWB.KodPocztowy(rekord[3]);
                    if (Poz1 > 0) { rekord[7] = rekord[3].Substring(Poz1, rekord[3].Length - Poz1) + ' ' + rekord[7]; rekord[3] = rekord[3].Substring(0, Poz1); }
                    Poz1 = FormWB.Ulica(rekord[3]);
                    if (Poz1 > 0) { rekord[7] += ' ' + rekord[3].Substring(Poz1, rekord[3].Length - Poz1); rekord[3] = rekord[3].Substring(0, Poz1); }

                    if (Waluta == true)
                    //4. KOD WALUTY
                    { rekord[11] = Plik1["WALUTA"].InnerText; }


                    // Operacje na tekscie
                    string ZapisLinux="";
                    // A salary transfer gets a short description. For "WYNAGRODZENIE ZA 01/2019
                    // X", the text is cut from 3 characters before "/201", trimmed, and ended at
                    // the next space, giving "Wynagr. 01/2019 " followed by the name.
                    if (rekord[5].ToUpper().IndexOf("WYNAGRODZ") > -1)
                    {
                        String Wynagr = String.Empty;
                        Poz = rekord[5].IndexOf("/201");
                        if (Poz > -1) { Wynagr = rekord[5].Remove(0, Poz - 3).TrimStart(); Poz = Wynagr.IndexOf(" "); if (Poz > -1) { Wynagr = Wynagr.Substring(0, Poz); } }
                        rekord[5] = "Wynagr. " + Wynagr + ' ' + rekord[3];
                    }


                    // Every slot is followed by '!', so twelve slots a..l produce "a!b!...!l!"
                    // with a trailing separator.
                    for (int i = 0; i < 12; i++) { ZapisLinux = ZapisLinux + rekord[i] + '!'; }
                    listWB.Add(ZapisLinux);


                    // The twelve serialized slots are cleared after a stored operation, because
                    // slot 7 and the name and description are built by appending to the previous
                    // value.
                    for (int i = 0; i < 12; i++) { rekord[i] = ""; }
                }
                catch (Exception Ex)
                {
                    // Nr is the 1-based position of the operation. The loop continues with the
                    // next OPERACJA.
                    MessageBox.Show("Błąd czytania pozycji: " + Nr.ToString() + " " + Ex.Message, "UWAGA");
                }


            }
            // Restores the normal cursor after the wait cursor set at the start.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same record building as XMLSkierniewice, but the operations sit under WYCIAG/SALDO. The
        /// date comes only from DATA_TRANSAKCJI, so an operation without it is reported and
        /// skipped.
        /// </summary>
        private void XMLLipno(string Plik, bool Waluta)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (checkBoxWBPlikDoczytaj.Checked == false)
            {
                listWB.Clear();
            }
            string[] rekord = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            XmlDataDocument document = new XmlDataDocument();
            using (FileStream fs = new FileStream(Plik, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                document.Load(fs);
            }
            XmlNodeList xnList = document.GetElementsByTagName("WYCIAGI");

            // Unlike the other WYCIAGI reader, a missing WYCIAGI element or rachunek attribute
            // throws out of the method here, before any operation is read.
            textBoxRachunekFirmy.Text = xnList[0].Attributes["rachunek"].InnerText;

            int Nr = 0;
            string PomoznicaXML = "";
            // This is an absolute path, so every SALDO/OPERACJA in the document is read, not only
            // those under the first WYCIAGI.
            foreach (XmlNode Plik1 in xnList[0].SelectNodes("/WYCIAGI/WYCIAG/SALDO/OPERACJA"))
            {
                try
                {
                    Nr++;
                    int Nr1 = Nr;
                    
                    //0. DATA_WALUTY
                    PomoznicaXML = Plik1["DATA_TRANSAKCJI"].InnerText;
                    rekord[0] = PomoznicaXML.ToUpper();
                    //3. NAZWA_ADRESU
                    try
                    {
                        rekord[3] = Plik1["NAZWA1"].InnerText.ToUpper();
                        rekord[3] += Plik1["NAZWA2"].InnerText.ToUpper();
                        rekord[3] += Plik1["NAZWA3"].InnerText.ToUpper();
                        rekord[3] += Plik1["NAZWA4"].InnerText.ToUpper();
                    }
                    catch { };
                    try
                    {
                        // An empty name again falls back to the account text after its first 26
                        // characters.
                        if (rekord[3].Length == 0)
                        {
                            rekord[3] = Plik1["RACHUNEK"].InnerText;                           
                            if (rekord[3].Length > 26)
                            { rekord[3] = rekord[3].Remove(0, 26); }
                        }
                    }
                    catch { };
                   
                   
                    //strona
                    rekord[6] = Plik1["STRONA"].InnerText.ToUpper();
                    // "C" gives a credit. Anything else is a debit with '-' prefixed to the amount
                    // text from the file.
                    if (rekord[6] == "C")
                    {
                        rekord[1] = Plik1["KWOTA"].InnerText;
                        rekord[2] = "0,00";
                    }
                    else
                    {
                        rekord[1] = "0,00";
                        rekord[2] = "-" + Plik1["KWOTA"].InnerText;
                    }

                    try
                    {
                        rekord[4] = FormWB.TylkoCyfry(Plik1["RACHUNEK"].InnerText);
                    }
                    catch { }
                    rekord[4] = rekord[4].Replace("-", "");
                    // For Waluta, e.g. a 30-character account keeps its last 26 characters; the
                    // next line may then drop one leading non-digit.
                    if (Waluta == true && rekord[4].Length > 25) { rekord[4] = rekord[4].Remove(0, rekord[4].Length - 26); }
                    if (rekord[4].Length > 0 && rekord[4][0] > '9') { rekord[4] = rekord[4].Remove(0, 1); }


                    //4. KOD WALUTY
                    rekord[11] = Plik1["WALUTA"].InnerText;
                    //5. TRESC
                    try
                    {
                        rekord[5] = Plik1["TRESC1"].InnerText;
                        rekord[5] += " " + Plik1["TRESC2"].InnerText;
                        rekord[5] += " " + Plik1["TRESC3"].InnerText;
                        rekord[5] += " " + Plik1["OPIS"].InnerText;
                        rekord[5] = rekord[5].TrimStart();

                    }
                    catch { }
                    try { rekord[5] += Plik1["TRESC4"].InnerText; }
                    catch { }
                    int Poz = 0;
                    try
                    {
                        // The description is cut after "TREŚĆ:" exactly as in the other WYCIAGI
                        // reader.
                        Poz = rekord[5].IndexOf("TREŚĆ:");
                        if (Poz != -1) { rekord[5] = rekord[5].Remove(0, Poz + 6); }
                    }
                    catch
                    {
                        Poz = 0;
                    }


                    // Postal and street tails move from the name into slot 7 in the same order as
                    // above.
                    int Poz1 = FormWB.KodPocztowy(rekord[3]);
                    if (Poz1 > 0) { rekord[7] = rekord[3].Substring(Poz1, rekord[3].Length - Poz1) + ' ' + rekord[7]; rekord[3] = rekord[3].Substring(0, Poz1); }
                    Poz1 = FormWB.Ulica(rekord[3]);
                    if (Poz1 > 0) { rekord[7] += ' ' + rekord[3].Substring(Poz1, rekord[3].Length - Poz1); rekord[3] = rekord[3].Substring(0, Poz1); }

                    if (Waluta == true)
                    //4. KOD WALUTY
                    { rekord[11] = Plik1["WALUTA"].InnerText; }


                    // Operacje na tekscie
                    string ZapisLinux = "";
                    // Salary descriptions are shortened to "Wynagr. " plus the period found around
                    // "/201" and the name.
                    if (rekord[5].ToUpper().IndexOf("WYNAGRODZ") > -1)
                    {
                        String Wynagr = String.Empty;
                        Poz = rekord[5].IndexOf("/201");
                        if (Poz > -1) { Wynagr = rekord[5].Remove(0, Poz - 3).TrimStart(); Poz = Wynagr.IndexOf(" "); if (Poz > -1) { Wynagr = Wynagr.Substring(0, Poz); } }
                        rekord[5] = "Wynagr. " + Wynagr + ' ' + rekord[3];
                    }


                    // Serialized as twelve '!'-terminated slots, the same layout as every other
                    // reader here.
                    for (int i = 0; i < 12; i++) { ZapisLinux = ZapisLinux + rekord[i] + '!'; }
                    listWB.Add(ZapisLinux);


                    for (int i = 0; i < 12; i++) { rekord[i] = ""; }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show("Błąd czytania pozycji: " + Nr.ToString() + " " + Ex.Message, "UWAGA");
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads a statement layout with root statement and trn elements. Pierwszy clears listWB,
        /// so a caller can pass false to append several files. A single try wraps the loop, so the
        /// first failing transaction ends reading of the rest of the file.
        /// </summary>
        private void XMLSantander(string Plik, bool Waluta, bool Pierwszy)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Pierwszy == true)
            {
                listWB.Clear();
            }
            string[] rekord = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            XmlDataDocument document = new XmlDataDocument();
            using (FileStream fs = new FileStream(Plik, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                document.Load(fs);
            }
            XmlNodeList xnList = document.GetElementsByTagName("statement");
            int Nr = 0;
            try
            {
                foreach (XmlNode Plik1 in xnList[0].SelectNodes("/statement/transactions/trn"))
                {
                    Nr++;
                    //0. DATA_WALUTY
                    rekord[0] = Plik1["creat-date"].InnerText.ToUpper();
                    // The date is reordered by fixed positions, e.g. "31-01-2023" becomes
                    // "2023-01-31". It needs at least 10 characters.
                    rekord[0] = rekord[0].Substring(6, 4) + "-" + rekord[0].Substring(3, 2) + "-" + rekord[0].Substring(0, 2);
                    // Decimal points become commas to match the "0,00" style used in the other
                    // slots.
                    rekord[1] = Plik1["value"].InnerText.Replace('.', ',');
                    // The desc-opt text goes into the name slot, also with dots replaced by
                    // commas.
                    rekord[3] = Plik1["desc-opt"].InnerText.Replace('.', ',');
                    // A value above zero is a credit. Zero and below go to the debit slot with the
                    // file's own sign kept, e.g. "-120.50" is stored as "-120,50" with no extra
                    // '-'.
                    if (FormWB.GetDouble(rekord[1], 0) > 0)
                    {
                        rekord[6] = "C";
                        rekord[2] = "0,00";
                    }
                    else
                    {
                        rekord[6] = "D";
                        rekord[2] = rekord[1];
                        rekord[1] = "0,00";
                    }
                    // desc-base is taken as the description unchanged.
                    rekord[5] = Plik1["desc-base"].InnerText;
                    string ZapisLinux = string.Empty;
                    for (int i = 0; i < 12; i++) { ZapisLinux = ZapisLinux + rekord[i] + '!'; }
                    listWB.Add(ZapisLinux);


                    for (int i = 0; i < 12; i++) { rekord[i] = ""; }
                }
            }
            catch (Exception Ex)
            {
                // Nr is the 1-based number of the failing transaction; the transactions after it
                // are not read.
                MessageBox.Show("Błąd czytania pozycji: " + Nr.ToString() + " " + Ex.Message, "UWAGA");
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Extends the first statement/trn reader by splitting desc-opt into a counter account and
        /// a name, and by trimming the description at "PROW" or "REF:".
        /// </summary>
        private void XMLSantanderVer2(string Plik, bool Waluta, bool Pierwszy)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Pierwszy == true)
            {
                listWB.Clear();
            }
            string[] rekord = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            XmlDataDocument document = new XmlDataDocument();
            using (FileStream fs = new FileStream(Plik, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                document.Load(fs);
            }
            XmlNodeList xnList = document.GetElementsByTagName("statement");
            int Nr = 0;
            try
            {
                foreach (XmlNode Plik1 in xnList[0].SelectNodes("/statement/transactions/trn"))
                {
                    Nr++;
                    //0. DATA_WALUTY
                    rekord[0] = Plik1["creat-date"].InnerText.ToUpper();
                    rekord[0] = rekord[0].Substring(6, 4) + "-" + rekord[0].Substring(3, 2) + "-" + rekord[0].Substring(0, 2);
                    rekord[1] = Plik1["value"].InnerText.Replace('.', ',');
                    rekord[3] = Plik1["desc-opt"].InnerText.Replace('.', ',');
                    // "PL" is removed everywhere in the text, including inside words of the name.
                    rekord[3] = rekord[3].Replace("PL", "");
                    string Linia = rekord[3].Replace(" ", "");
                    // A digit-only copy of the text, used to detect an account number of more than
                    // 25 digits.
                    Linia = FormWB.TylkoCyfry(Linia);
                   

                    int Poz= 0;
                    // Example: "11 2222 3333 4444 5555 6666 7777 FIRMA SA" has 26 digits. The last
                    // four, "7777", are found, the account becomes "11222233334444555566667777",
                    // and the name becomes "FIRMASA" with spaces removed.
                    if (Linia.Length > 25)
                    {
                        string Szukaj = Linia.Remove(0,Linia.Length - 4); 
                        Poz = rekord[3].IndexOf(Szukaj);
                        if (Poz > -1)
                        {
                            rekord[4] = rekord[3].Substring(0, Poz+4).Replace(" ", "");
                            rekord[3] = rekord[3].Remove(0, Poz + 4).Replace(" ", "");
                        }
                    }
                    rekord[5] = Plik1["desc-base"].InnerText;
                    // Text before the first "PROW" is dropped.
                    Poz = rekord[5].IndexOf("PROW");
                    if (Poz > -1)
                    {
                        rekord[5] = rekord[5].Remove(0, Poz).TrimStart();
                    }
                    // When "REF:" occurs, the first five characters of the description and then
                    // everything up to the next space are removed. "REF:1234 ZAKUPY" becomes "234
                    // ZAKUPY" and then "ZAKUPY".
                    Poz = rekord[5].IndexOf("REF:");
                    if (Poz > -1)
                    {
                        rekord[5] = rekord[5].Remove(0, 5);
                        Poz = rekord[5].IndexOf(" ");
                        if (Poz > -1)
                        {
                            rekord[5] = rekord[5].Remove(0, Poz).TrimStart();
                        }
                    }
                    // Same side rule as the first reader: only values above zero are credits, and
                    // debits keep their own sign.
                    if (FormWB.GetDouble(rekord[1], 0) > 0)
                    {
                        rekord[6] = "C";
                        rekord[2] = "0,00";
                    }
                    else
                    {
                        rekord[6] = "D";
                        rekord[2] = rekord[1];
                        rekord[1] = "0,00";
                    }


                    string ZapisLinux = string.Empty;
                    for (int i = 0; i < 12; i++) { ZapisLinux = ZapisLinux + rekord[i] + '!'; }
                    listWB.Add(ZapisLinux);


                    for (int i = 0; i < 12; i++) { rekord[i] = ""; }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Błąd czytania pozycji: " + Nr.ToString() + " " + Ex.Message, "UWAGA");
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same as XMLSantanderVer2, but the date comes from exe-date instead of creat-date.
        /// </summary>
        private void XMLSantanderVer3(string Plik, bool Waluta, bool Pierwszy)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Pierwszy == true)
            {
                listWB.Clear();
            }
            string[] rekord = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            XmlDataDocument document = new XmlDataDocument();
            using (FileStream fs = new FileStream(Plik, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                document.Load(fs);
            }
            // The context node is the first trn element, while the XPath is absolute. A file with
            // no trn makes the context null, which the try reports with Nr 0.
            XmlNodeList xnList = document.GetElementsByTagName("trn");
            int Nr = 0;
            try
            {
                foreach (XmlNode Plik1 in xnList[0].SelectNodes("/statement/transactions/trn"))
                {
                    Nr++;
                    //0. DATA_WALUTY
                    rekord[0] = Plik1["exe-date"].InnerText.ToUpper();
                    // exe-date is reordered by the same fixed positions, e.g. "05.03.2024" becomes
                    // "2024-03-05".
                    rekord[0] = rekord[0].Substring(6, 4) + "-" + rekord[0].Substring(3, 2) + "-" + rekord[0].Substring(0, 2);
                    rekord[1] = Plik1["value"].InnerText.Replace('.', ',');
                    rekord[3] = Plik1["desc-opt"].InnerText.Replace('.', ',');
                    rekord[3] = rekord[3].Replace("PL", "");
                    string Linia = rekord[3].Replace(" ", "");
                    Linia = FormWB.TylkoCyfry(Linia);


                    int Poz = 0;
                    if (Linia.Length > 25)
                    {
                        string Szukaj = Linia.Remove(0, Linia.Length - 4);
                        // The last four account digits are found in the spaced text, so the split
                        // works whatever the grouping of the number.
                        Poz = rekord[3].IndexOf(Szukaj);
                        if (Poz > -1)
                        {
                            rekord[4] = rekord[3].Substring(0, Poz + 4).Replace(" ", "");
                            rekord[3] = rekord[3].Remove(0, Poz + 4).Replace(" ", "");
                        }
                    }
                    rekord[5] = Plik1["desc-base"].InnerText;
                    Poz = rekord[5].IndexOf("PROW");
                    if (Poz > -1)
                    {
                        rekord[5] = rekord[5].Remove(0, Poz).TrimStart();
                    }
                    // The REF: handling removes the first five characters of the description, as
                    // in the previous reader.
                    Poz = rekord[5].IndexOf("REF:");
                    if (Poz > -1)
                    {
                        rekord[5] = rekord[5].Remove(0, 5);
                        Poz = rekord[5].IndexOf(" ");
                        if (Poz > -1)
                        {
                            rekord[5] = rekord[5].Remove(0, Poz).TrimStart();
                        }
                    }
                    // Zero or negative values are debits, e.g. "0.00" gives side D with "0,00" in
                    // both amount slots.
                    if (FormWB.GetDouble(rekord[1], 0) > 0)
                    {
                        rekord[6] = "C";
                        rekord[2] = "0,00";
                    }
                    else
                    {
                        rekord[6] = "D";
                        rekord[2] = rekord[1];
                        rekord[1] = "0,00";
                    }


                    string ZapisLinux = string.Empty;
                    for (int i = 0; i < 12; i++) { ZapisLinux = ZapisLinux + rekord[i] + '!'; }
                    listWB.Add(ZapisLinux);


                    for (int i = 0; i < 12; i++) { rekord[i] = ""; }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Błąd czytania pozycji: " + Nr.ToString() + " " + Ex.Message, "UWAGA");
            }
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Reads operacja children of the first operacje element. Only the date and kwota are
        /// required; name, text and currency are optional. Counter accounts come from rachunek_o on
        /// both sides.
        /// </summary>
        private void XMLVWBank(string Plik)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (checkBoxWBPlikDoczytaj.Checked == false)
            {
                listWB.Clear();
            }
            string[] rekord = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            XmlDataDocument document = new XmlDataDocument();
            using (FileStream fs = new FileStream(Plik, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                document.Load(fs);
            }
            XmlNodeList xnList = document.GetElementsByTagName("operacje");
            int Nr = 0;
            // The path is relative, so only direct children of the first operacje element are
            // read.
            foreach (XmlNode Plik1 in xnList[0].SelectNodes("operacja"))
            {
                try
                {
                    Nr++;
                    // A missing data_waluty throws and the whole operation is reported and
                    // skipped.
                    rekord[0] = Plik1["data_waluty"].InnerText.ToUpper();
                    try { rekord[3] = Plik1["nazwa1"].InnerText.ToUpper(); }
                    catch { };
                    try { rekord[5] = Plik1["tresc1"].InnerText.ToUpper(); }
                    catch { }
                    try { rekord[11] = Plik1["waluta"].InnerText.ToUpper(); }
                    catch { }
                    // Both amounts start at "0,00", so a record whose side cannot be read is still
                    // stored with zero amounts and an empty side.
                    rekord[1] = "0,00";
                    rekord[2] = "0,00";
                    try
                    {
                        // "MA" (compared in upper case) is a credit. Any other value is a debit
                        // with '-' prefixed to the amount.
                        if (Plik1["strona"].InnerText.ToUpper() == "MA")
                        {
                            try { rekord[4] = Plik1["rachunek_o"].InnerText; }
                            catch { }
                            rekord[1] = Plik1["kwota"].InnerText.Replace('.', ',');
                            rekord[6] = "C";
                        }
                        else
                        {
                            try { rekord[4] = Plik1["rachunek_o"].InnerText; }
                            catch { }
                            rekord[2] = "-" + Plik1["kwota"].InnerText.Replace('.', ',');
                            rekord[6] = "D";
                        }
                    }
                    catch { }
                    // Dashes are removed from the account, but other separators such as spaces
                    // stay.
                    rekord[4] = rekord[4].Replace("-", "");
                    string ZapisLinux = string.Empty;
                    for (int i = 0; i < 12; i++) { ZapisLinux = ZapisLinux + rekord[i] + '!'; }
                    listWB.Add(ZapisLinux);
                    for (int i = 0; i < 12; i++) { rekord[i] = ""; }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show("Błąd czytania pozycji: " + Nr.ToString() + " " + Ex.Message, "UWAGA");
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the operacje/operacja layout and splits loan repayments into two records, one for
        /// principal and one for interest. For a credit the counter account comes from rachunek_n
        /// with "PL" removed; for a debit it comes from rachunek_o.
        /// </summary>
        private void czytajXMLGlubczyce(string Plik)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (checkBoxWBPlikDoczytaj.Checked == false)
            {
                listWB.Clear();
            }
            string[] rekord = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            XmlDataDocument document = new XmlDataDocument();
            using (FileStream fs = new FileStream(Plik, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                document.Load(fs);
            }
            XmlNodeList xnList = document.GetElementsByTagName("operacje");
            int Nr = 0;

            foreach (XmlNode Plik1 in xnList[0].SelectNodes("operacja"))
            {
                // HG holds the principal amount and HO the interest. Both are declared per
                // operation, so they never carry over from an earlier one.
                string HG = String.Empty;
                string HO = String.Empty;


                try
                {
                    Nr++;
                    rekord[0] = Plik1["data_waluty"].InnerText.ToUpper();
                    try { rekord[3] = Plik1["nazwa1"].InnerText.ToUpper(); }
                    catch { };
                    try
                    {
                        // tresc2 is appended to tresc1 with no separator. If tresc2 is missing,
                        // tresc1 is kept.
                        rekord[5] = Plik1["tresc1"].InnerText.ToUpper();
                        rekord[5] += Plik1["tresc2"].InnerText.ToUpper();
                    }
                    catch { }
                    try { rekord[11] = Plik1["waluta"].InnerText.ToUpper(); }
                    catch { }
                    rekord[1] = "0,00";
                    rekord[2] = "0,00";
                    try
                    {
                        if (Plik1["strona"].InnerText.ToUpper() == "MA")
                        {
                            try { rekord[4] = Plik1["rachunek_n"].InnerText.Replace("PL",""); }
                            catch { }
                            rekord[1] = Plik1["kwota"].InnerText.Replace('.', ',');
                            rekord[6] = "C";
                        }
                        else
                        {
                            try { rekord[4] = Plik1["rachunek_o"].InnerText; }
                            catch { }
                            rekord[2] = "-" + Plik1["kwota"].InnerText.Replace('.', ',');
                            // For "SPŁATA", the principal is read from tresc2 and the interest
                            // from tresc3.
                            if (rekord[5].ToUpper().IndexOf("SPŁATA") > -1)
                            {
                                HG = Plik1["tresc2"].InnerText;
                                HO = Plik1["tresc3"].InnerText;
                                // The first 10 characters are dropped, spaces and "PLN" removed
                                // and dots made commas. A field of a ten-character label followed
                                // by "1 234.56 PLN" becomes "- 1234,56", and then "-1234,56" once
                                // the remaining space is removed below.
                                HG = "- " + HG.Remove(0, 10).Replace(" ", "").Replace('.', ',').Replace("PLN","");
                                HO = "- " + HO.Remove(0, 10).Replace(" ", "").Replace('.', ',').Replace("PLN", "");
                            }
                            // Checked after SPŁATA, so when both texts occur the tresc3/tresc4
                            // values from this branch win.
                            if (rekord[5].ToUpper().IndexOf("SPŁ.KR") > -1)
                            {
                                HG = Plik1["tresc3"].InnerText;
                                HO = Plik1["tresc4"].InnerText;
                                HG = "- " + HG.Remove(0, 10).Replace(" ", "").Replace('.', ',').Replace("PLN", "");
                                HO = "- " + HO.Remove(0, 10).Replace(" ", "").Replace('.', ',').Replace("PLN", "");
                            }

                            // Any exception above, such as a field shorter than 10 characters, is
                            // swallowed by the outer catch and leaves the side slot empty.
                            rekord[6] = "D";
                        }
                    }
                    catch { }
                    rekord[4] = rekord[4].Replace("-", "");
                    string ZapisLinux = string.Empty;
                    HG = HG.Replace(" ", "");
                    HO = HO.Replace(" ", "");
                    // A principal amount replaces the debit amount and the description of the
                    // first record.
                    if (HG.Length > 0)
                    {
                        rekord[2] = HG;
                        rekord[5] = "Spłata kapitału";
                    }
                    for (int i = 0; i < 12; i++) { ZapisLinux = ZapisLinux + rekord[i] + '!'; }
                    listWB.Add(ZapisLinux);
                    // An interest amount adds a second record that copies date, name, account and
                    // side, with its own amount and description.
                    if (HO.Length > 0)
                    {
                        rekord[2] = HO;
                        rekord[5] = "Odsetki";
                        ZapisLinux = string.Empty;
                        for (int i = 0; i < 12; i++) { ZapisLinux = ZapisLinux + rekord[i] + '!'; }
                        listWB.Add(ZapisLinux);
                    }
                    // All twelve slots are cleared, as the interest record reused the principal
                    // record's values.
                    for (int i = 0; i < 12; i++) { rekord[i] = ""; }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show("Błąd czytania pozycji: " + Nr.ToString() + " " + Ex.Message, "UWAGA");
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads operations/operation elements, taking account, name and title from labelled lines
        /// of the multi-line description. The sign of amount decides the side. The first account
        /// element, when present, is shown as the company account.
        /// </summary>
        private void XML_PKOBP_Bank(string Plik)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (checkBoxWBPlikDoczytaj.Checked == false)
            {
                listWB.Clear();
            }
            string[] rekord = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            XmlDataDocument document = new XmlDataDocument();
            using (FileStream fs = new FileStream(Plik, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                document.Load(fs);
            }
            try
            {
                XmlNodeList xnList1 = document.GetElementsByTagName("account");
                // A missing account element is swallowed, and the textbox keeps its text.
                textBoxRachunekFirmy.Text = xnList1[0].InnerText;
            }
            catch { }
            XmlNodeList xnList = document.GetElementsByTagName("operations");
            int Nr = 0;
            foreach (XmlNode Plik1 in xnList[0].SelectNodes("operation"))
            {
                try
                {
                    Nr++;
                    rekord[0] = Plik1["exec-date"].InnerText.ToUpper();
                    try
                    {
                        // Upper-cased before splitting, so all the label strings below are matched
                        // in upper case.
                        string[] Opis = Plik1["description"].InnerText.ToUpper().Split(new char[] { '\n' });
                        
                        // Two or more lines are read as account, name, title. With exactly two
                        // lines Opis[2] throws, the catch keeps slots 4 and 3, and slot 5 stays
                        // empty.
                        if(Opis.Length > 1)
                        {
                            rekord[4] = Opis[0].Replace("NR RACH. PRZECIWST.:", "").Replace(" ", "");
                            rekord[3] = Opis[1].Replace("DANE ADR. RACH. PRZECIWST.:", "").TrimStart();
                            rekord[5] = Opis[2].Replace("TYTUŁ:", "").Replace("DATA I CZAS OPERACJI:", "").Replace("ADRES NADAWCY:", "").TrimStart();
                            // Everything up to and including "ADRES:" (6 characters), then
                            // "MIASTO:" (7 characters), is removed from the title.
                            int P = rekord[5].IndexOf("ADRES:");
                            if(P > -1) { rekord[5] = rekord[5].Remove(0, P + 6);}
                            P  = rekord[5].IndexOf("MIASTO:");
                            if (P > -1) { rekord[5] = rekord[5].Remove(0, P + 7); }
                        }
                        else
                        {
                            // A one-line description is taken as the title only.
                            rekord[5] = Opis[0].Replace("TYTUŁ:", "").TrimStart();
                        }
                    }
                    catch { }
                    try 
                    {
                        string Kwota = Plik1["amount"].InnerText.ToUpper().Replace('.', ',').Replace(" ", "");
                       
                        // A '-' anywhere makes the amount a debit that keeps its own sign.
                        // Otherwise it is a credit with '+' removed, e.g. "+1 234.56" gives
                        // "1234,56".
                        if (Kwota.IndexOf("-") > -1)
                        {
                            rekord[1] = "0,00";
                            rekord[2] = Kwota;
                            rekord[6] = "D";
                        }
                        else
                        {
                            rekord[2] = "0,00";
                            rekord[1] = Kwota.Replace("+", "");
                            rekord[6] = "C";
                        }
                    }
                    catch { }
                   
                    // Reads a child element named PLN; when there is none, the currency slot stays
                    // empty.
                    try { rekord[11] = Plik1["PLN"].InnerText.ToUpper(); } 
                    catch { }

                    // Recipient or sender labels are removed after parsing, whichever branch
                    // filled the slots.
                    rekord[3]=rekord[3].Replace("NAZWA ODBIORCY:","").Replace("NAZWA NADAWCY:","");
                    rekord[5] = rekord[5].Replace("ADRES ODBIORCY:", "").Replace("ADRES NADAWCY:", "");
                    rekord[5] = rekord[5].Replace("ADRES:", "").Replace("ADRES NADAWCY:", "");
                    rekord[4] = rekord[4].Replace("-", "");
                    // After the dashes are removed, TylkoCyfry gets the account text that the
                    // counter-account label left behind.
                    rekord[4] = FormWB.TylkoCyfry(rekord[4]);                                      
                    string ZapisLinux = string.Empty;
                    for (int i = 0; i < 12; i++) { ZapisLinux = ZapisLinux + rekord[i] + '!'; }
                    listWB.Add(ZapisLinux);
                    for (int i = 0; i < 12; i++) { rekord[i] = ""; }
                }
                catch (Exception Ex)
                {
                    // The error names the 1-based operation number, and the loop goes on with the
                    // next operation.
                    MessageBox.Show("Błąd czytania pozycji: " + Nr.ToString() + " " + Ex.Message, "UWAGA");
                }
            }
            Cursor.Current = Cursors.Default;
        }

    }
}
