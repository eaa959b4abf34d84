/*
 * Reads bank operations from three XML layouts into listWB, one "!"-separated string per
 * operation. Each reader loads the file with external resolution off and walks its operation
 * elements. It fills a reused string array by fixed index (date, two amount columns, counterparty,
 * its account, description, side, currency), joins indices 0 to 11 into a row, adds it, then
 * blanks them for the next operation. Each reader also fills textBoxRachunekFirmy from the file's
 * own account element. Rows replace listWB's contents or are appended to them, depending on
 * checkBoxWBPlikDoczytaj or, in XMLBosISO, on Pierwszy.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace WB {
// ----------------------------------------------
    public partial class FormWB : System.Windows.Forms.Form {


        /// <summary>
        /// Reads the OPERACJA children of the first OPERACJE element; if the file has no OPERACJE,
        /// xmlnode[0] is null and the NullReferenceException leaves the method uncaught.
        /// </summary>
        void XMLBSBrodnica(string Plik) {

            // The wait cursor is restored only at the end, so an exception escaping the method,
            // from Load or a missing OPERACJE, leaves it set.
            Cursor.Current = Cursors.WaitCursor;

            // With the checkbox ticked, the new rows are appended after those already in listWB.
            if (!checkBoxWBPlikDoczytaj.Checked) {
                    listWB.Clear();
            }

            // 0 - data waluty
            // 1 - kwota Winien
            // 2 - kwota Ma
            // 3 - kontrahent
            // 4 - konto kontrahenta
            // 5 - tresc
            // 6 - strona C / D
            // 11 - waluta
            string[] wyjscieDaneWB = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            XmlDataDocument xmldoc = new XmlDataDocument();
            // With a null resolver, Load does not fetch external DTDs or entities referenced by
            // the file.
            xmldoc.XmlResolver = null;


            using (FileStream fs = new FileStream(Plik, FileMode.Open, FileAccess.Read)) {

                xmldoc.Load(fs);
            }
            // Teraz listuj poszczególne operacje
            XmlNodeList xmlnode = xmldoc.GetElementsByTagName("OPERACJE");
            int Ktory = 0;

            foreach (XmlNode xn in xmlnode[0].SelectNodes("OPERACJA")) {
                try {
                    // Filled only while empty, so the first operation carrying RACHUNEK_KLIENTA
                    // sets the account and later ones leave it alone.
                    if (textBoxRachunekFirmy.Text.Length == 0) {
                        try {
                            textBoxRachunekFirmy.Text = xn["RACHUNEK_KLIENTA"].InnerText.ToUpper();
                        } catch { }
                    }
                    // Counted before any field is read, so the error message gives the 1-based
                    // position of the failing operation.
                    Ktory++;
                    //-- Bazowa data waluty -------
                    wyjscieDaneWB[0] = xn["DATA_WALUTY"].InnerText.ToUpper();
                    // DATA_WALUTY, read just above, is the one required field: if missing, the
                    // indexer returns null and the outer catch reports and skips the operation.
                    // Every other field has its own try, so a missing element only leaves that
                    // index as it was.
                    try {
                        wyjscieDaneWB[3] = xn["NAZWA1"].InnerText.ToUpper();
                    } catch { }
                    try {
                        // Without NAZWA1, index 3 is still "" after the reset, so the name becomes
                        // a leading space plus NAZWA2.
                        wyjscieDaneWB[3] += " " + xn["NAZWA2"].InnerText.ToUpper();
                    } catch { }
                    try {
                        // The description pieces are joined with single spaces; missing pieces are
                        // skipped.
                        wyjscieDaneWB[5] = xn["TRESC_D"].InnerText.ToUpper();
                    } catch { }
                    try {
                        wyjscieDaneWB[5] += " " + xn["TRESC1"].InnerText.ToUpper();
                    } catch { }
                    try {
                        wyjscieDaneWB[5] += " " + xn["TRESC2"].InnerText.ToUpper();
                    } catch { }
                    try {
                        wyjscieDaneWB[5] += " " + xn["TRESC3"].InnerText.ToUpper();
                    } catch { }
                    try {
                        wyjscieDaneWB[5] += " " + xn["TRESC4"].InnerText.ToUpper();
                    } catch { }
                    try {
                        wyjscieDaneWB[11] = xn["WALUTA"].InnerText.ToUpper(); //  PLN EUR
                    } catch { }

                    // Kwota
                    wyjscieDaneWB[1] = "0,00";
                    // Both columns start at "0,00" so the unused one shows zero; if STRONA or
                    // KWOTA is missing, both stay "0,00" and the side stays empty.
                    wyjscieDaneWB[2] = "0,00";
                    try {
                        // Anything other than "C" counts as D. Example: STRONA "C", KWOTA
                        // "1500.12" gives index 1 "1500,12" and index 2 "0,00"; STRONA "D" gives
                        // index 2 "-1500,12".
                        if (xn["STRONA"].InnerText.ToUpper() == "C") {
                            wyjscieDaneWB[1] = xn["KWOTA"].InnerText.Replace(".", ",");// 1500.12
                            wyjscieDaneWB[6] = "C";
                        } else {
                            wyjscieDaneWB[2] = "-" + xn["KWOTA"].InnerText.Replace(".", ",");// 1500.12
                            wyjscieDaneWB[6] = "D";
                        }
                    } catch { }

                    try {
                        wyjscieDaneWB[4] = xn["RACHUNEK"].InnerText;
                    } catch { }
                    // Outside any try, but index 4 is never null here, so removing dashes cannot
                    // throw.
                    wyjscieDaneWB[4] = wyjscieDaneWB[4].Replace("-", "");

                    string wiersz = string.Empty;
                    // Only indices 0 to 11 are joined, each followed by "!", so every row has 12
                    // fields; indices 7 to 10 are never set, which puts "!!!!!" between the side
                    // and the currency.
                    for (int p = 0; p < 12; p++) {
                        wiersz += wyjscieDaneWB[p] + "!";
                    }
                    listWB.Add(wiersz);
                    // Without this reset an operation lacking an optional element would inherit
                    // the previous operation's value, for example its counterparty name.
                    for (int r = 0; r < 12; r++) {
                        wyjscieDaneWB[r] = "";
                    }
                } catch (Exception foo2) {
                    MessageBox.Show("Błąd czytania pozycji: " + Ktory.ToString() + " " + foo2.Message, "UWAGA");
                }
            }
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Clears listWB only when Pierwszy is true, then reads every Oper element anywhere in the
        /// document.
        /// </summary>
        void XMLBosISO(string Plik, bool Waluta, bool Pierwszy) {

            Cursor.Current = Cursors.WaitCursor;

            if (Pierwszy) {
                listWB.Clear();
            }

            // 0 - data waluty
            // 1 - kwota Winien
            // 2 - kwota Ma
            // 3 - kontrahent
            // 4 - konto kontrahenta
            // 5 - tresc
            string[] wyjscieDaneWB = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            XmlDataDocument xmldoc = new XmlDataDocument();
            xmldoc.XmlResolver = null;


            using (FileStream fs = new FileStream(Plik, FileMode.Open, FileAccess.Read)) {
                xmldoc.Load(fs);
            }
            XmlNodeList xmlnode = xmldoc.GetElementsByTagName("AcctId");
            try {
                // Takes the first AcctId in document order and always overwrites the box; AcctId
                // elements inside Oper also match if none comes before them.
                textBoxRachunekFirmy.Text = xmlnode[0].InnerText;
            } catch { }
            XmlNodeList xmlnode2 = xmldoc.GetElementsByTagName("Oper");

            // Teraz listuj poszczególne operacje
            int Ktory = 0;
            // One try encloses the whole loop: the first operation missing any required element
            // stops reading, earlier rows stay in listWB and later operations are not read.
            try {
                XmlNodeList xn = xmlnode2[0].SelectNodes("Oper");
                foreach (XmlNode xn2 in xmlnode2) {
                    // oper
                    Ktory++;
                    // Kwota
                    wyjscieDaneWB[1] = "0,00";
                    wyjscieDaneWB[2] = "0,00";
                    //------------- Bazowa Data waluty ----------
                    wyjscieDaneWB[0] = xn2["ExecutionDate"].InnerText.ToUpper();
                    // Compared case-sensitively without ToUpper; any value other than "C" goes to
                    // the negative column.
                    if (xn2["Side"].InnerText == "C") { // Wplata na nasze konto
                        wyjscieDaneWB[1] = xn2["Amt"].InnerText.Replace(".", ",");
                    } else { // Wyplata z naszego konta 
                        wyjscieDaneWB[2] = "-" + xn2["Amt"].InnerText.Replace(".", ",");
                    }
                    // Name, account and description are copied as they are, with no upper-casing
                    // or dash removal.
                    wyjscieDaneWB[3] = xn2["Name"].InnerText;
                    wyjscieDaneWB[4] = xn2["AcctId"].InnerText;
                    wyjscieDaneWB[5] = xn2["Description"].InnerText;
                    string wiersz = string.Empty;
                    // Indices 6 and 11 are never set here, so the side and currency fields of
                    // these rows are empty.
                    for (int p = 0; p < 12; p++) {
                        wiersz += wyjscieDaneWB[p] + "!";
                    }
                    listWB.Add(wiersz);
                    for (int r = 0; r < 12; r++) {
                        wyjscieDaneWB[r] = "";
                    }
                }
            } catch (Exception foo2) {
                MessageBox.Show("Błąd czytania pozycji: " + Ktory.ToString() + " " + foo2.Message, "UWAGA");
            }

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Reads every WyciagWiersz element anywhere in the document, each in its own try, so a
        /// failing row is reported and the rest still load.
        /// </summary>
        void XML_JPK(string Plik) {

            Cursor.Current = Cursors.WaitCursor;

            if (!checkBoxWBPlikDoczytaj.Checked) {
                listWB.Clear();
            }
            // 0 - data waluty
            // 1 - kwota Winien   
            // 2 - kwota Ma
            // 3 - kontrahent
            // 5 - tresc
            // 6 - strona C / D
            // 11 - waluta
            string[] wyjscieDaneWB = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            XmlDataDocument xmldoc = new XmlDataDocument();
            xmldoc.XmlResolver = null;


            using (FileStream fs = new FileStream(Plik, FileMode.Open, FileAccess.Read)) {
                xmldoc.Load(fs);
            }
            XmlNodeList xmlnode = xmldoc.GetElementsByTagName("NumerRachunku");
            try {
                // Removes every "PL" in the account text, not only a leading one, and always
                // overwrites the box.
                textBoxRachunekFirmy.Text = xmlnode[0].InnerText.Replace("PL","");
            } catch { }
            int Ktory = 0;
            // Teraz listuj poszczególne operacje

            foreach (XmlNode xn2 in xmldoc.GetElementsByTagName("WyciagWiersz")) {
                // oper
                try {
                    Ktory++;
                    // DataOperacji is the one required field; when it is missing, the outer catch
                    // reports the row and skips it.
                    wyjscieDaneWB[0] = xn2["DataOperacji"].InnerText;
                    try {
                        wyjscieDaneWB[3] = xn2["NazwaPodmiotu"].InnerText.ToUpper();
                    } catch { }
                    string A = string.Empty;
                    try {
                        // The column comes from the sign: text containing "-" goes to index 2 with
                        // its own minus, e.g. "-250.00" becomes "-250,00" with side D. There is no
                        // "0,00" preset, so the other column stays empty. A missing KwotaOperacji
                        // leaves both columns and the side empty.
                        A = xn2["KwotaOperacji"].InnerText.Replace(".", ",");
                        if (A.IndexOf("-") > -1) {
                            wyjscieDaneWB[6] = "D";
                            wyjscieDaneWB[2] = A;
                        } else {
                            wyjscieDaneWB[6] = "C";
                            wyjscieDaneWB[1] = A;
                        }
                    } catch { }
                    try { 
                        wyjscieDaneWB[5] = xn2["OpisOperacji"].InnerText;
                    } catch { }
                    try {
                        // The currency is always PLN, whatever the file contains.
                        wyjscieDaneWB[11] = "PLN";
                    } catch { }

                    string wiersz = string.Empty;
                    for (int p = 0; p < 12; p++) {
                        wiersz += wyjscieDaneWB[p] + "!";
                    }
                    listWB.Add(wiersz);
                    for (int r = 0; r < 12; r++) {
                        wyjscieDaneWB[r] = "";
                    }
                } catch (Exception foo2) {
                    MessageBox.Show("Błąd czytania pozycji: " + Ktory.ToString() + " " + foo2.Message, "UWAGA");
                }
            }

            // Reached after the loop even when rows failed, because each row's exception is caught
            // inside it.
            Cursor.Current = Cursors.Default;

        }

    }

}
