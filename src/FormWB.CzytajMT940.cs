/*
 * Turns bank statement files into rows of twelve '!'-separated fields for the form's lists.
 * czytajPlik reads a file line by line in the encoding chosen in comboBoxWBKodowanieLiter and
 * fills listPlik. czytajMT940 or czytajSantanderCSV then parse listPlik and add one row per
 * transaction to listWB. Both parsers read only listPlik, so czytajPlik must run first; on an
 * empty list they return without adding rows. czytajPlikSalda fills listPlikSalda and czytajFakir
 * fills listKontrahenci, each straight from a file. NumerLinii and Separator86 are form state
 * shared with the parsers' error messages and field lookups.
 */
namespace WB {
    using System;
    using System.Windows.Forms;

    public partial class FormWB : Form {


        /// <summary>
        /// Parses comma-separated rows already in listPlik and appends one row per line to listWB,
        /// without clearing listWB first. Any parse error ends the whole loop in the catch; rows
        /// added before it stay in listWB.
        /// </summary>
        public void czytajSantanderCSV() {

            // z pliku csv (csy)
            try
            {
                if (this.listPlik.Count == 0)
                {
                    return;
                }
                string xxData = "", Winien = "", xxKwota = "", xxOpis = "", xxRachunekKorespondenta = "";
                // Of these, xxTytuł2, xxRodzajRozliczen, NazwaMies, xxReferencja and
                // xxRachunekKorespondenta are never set below, so the last fields of every row
                // stay empty.
                string xxNazwa = "", NazwaMies = "", xxRodzajRozliczen = "", xxReferencja = "";
                string xxTytuł = "", xxTytuł2 = "", xxTytuł3 = "", line1="";
                int sss = 0;
                // Starts at index 2, so the first two lines in listPlik are never parsed.
                for (int i = 2; i < this.listPlik.Count; i++ ) {
                    sss = 0;
                    string entry = listPlik[i];
                     // par splits at every comma, while par2 splits only where a comma opens a
                     // quoted field. A quoted amount such as "123,45" therefore stays whole in
                     // par2, and the amounts are taken from par2.
                     string entry2 = entry.Replace(",\"", ";");
                    string[] par = entry.Split(',');
                    string[] par2 = entry2.Split(';');
                    xxData = par[1];
                    sss = 0;
                    // In "/VAT" lines the name spans two comma pieces and every later piece moves
                    // one place right. sss = 1 shifts the credit amount index in par2 to match.
                    if (entry.IndexOf("/VAT") > -1){
                        xxNazwa = par[3]+ par[4];
                        xxNazwa = xxNazwa.Replace("\"", "");
                        xxTytuł = par[5];
                        xxTytuł3 = par[6];
                        sss = 1;
                    } else {
                        xxNazwa = par[3].Replace("\"", "");
                        xxTytuł = par[4].Replace("\"", "");
                        xxTytuł3 = par[5].Replace(" ","");
                    }
                    // A line containing "UZNA" is a credit ("C"). Any other line is a debit ("D").
                    if (entry.IndexOf("UZNA") > -1){
                        Winien = "C";
                    } else {
                        Winien = "D";
                    }
                    // "Opłata" forces a debit even when "UZNA" is also present, because this check
                    // runs last.
                    if ( entry.IndexOf("Opłata") > -1) {
                        Winien = "D";
                    }
                    xxTytuł3 = TylkoCyfry(xxTytuł3);
                    // A credit amount goes in the second output field and a debit amount in the
                    // third. The unused one of the two is "0,00".
                    if (Winien == "C"){
                        xxKwota = "0,00";
                        xxOpis = par2[1 + sss].Replace("\"", "").Replace( ",", "" );
                    } else {
                        xxOpis = "0,00";
                        // The debit amount is the second-to-last par2 piece, negated. For example,
                        // the piece "45,10" plus a trailing comma becomes "-45,10" after the
                        // trailing comma is cut below.
                        xxKwota = "-" + par2[ par2.Length - 2].Replace("\"","");
                        if (xxKwota[xxKwota.Length - 1] == ',') {
                            xxKwota = xxKwota.Substring(0, xxKwota.Length - 1);
                        }
                    }
                    // Reorders a dd?mm?yyyy date into yyyy-mm-dd, for example "05.03.2021" to
                    // "2021-03-05". A value shorter than 10 characters throws and ends the loop.
                    xxData = xxData.Substring(6, 4) + "-" + xxData.Substring(3, 2) + "-" + xxData.Substring(0, 2);
                    xxTytuł3 = xxTytuł3.Replace("'", "");
                    xxTytuł3 = xxTytuł3.Replace("\"", "");
                    xxTytuł3 = xxTytuł3.Replace(" ", "");
                    // Field order: date, credit, debit, title, digits field, name, C/D, and then
                    // five fields that stay empty.
                    line1 = xxData + "!" + xxOpis + "!" + xxKwota + "!" + xxTytuł + "!" + xxTytuł3 + "!" + xxNazwa + "!" + Winien + "!" + xxTytuł2 + "!" + xxRodzajRozliczen + "!" + NazwaMies + "!" + xxReferencja + "!" +  xxRachunekKorespondenta;
                    this.listWB.Add( line1 );
                    xxData = "";
                    Winien = "";
                    xxOpis = "";
                    xxKwota = "";
                    xxTytuł3 = "";
                    xxTytuł = "";
                    xxTytuł2 = "";
                    xxNazwa = "";
                    line1 = "";
                }
            } catch {
                MessageBox.Show("Błąd.Konwersja Bank WBK nie powiodła się. Linia " + WB.FormWB.NumerLinii.ToString(), "Błąd" );
            }
        } // czytajSantanderCSV

        /// <summary>
        /// Returns the index of the first character at or above 'A', or -1. In text such as
        /// "123,45NTRF" the digits and the comma sort below 'A', so the result is 6: where the
        /// amount ends and the type code begins.
        /// </summary>
        private int ZnakWaluty(string Linia) {
            char[] t = new char[Linia.Length];
            t = Linia.ToCharArray();
            for (int i = 0; i < Linia.Length; i++) {
                if (t[i] >= 'A' && t[i] != ','){
                    return i;
                }
            }
            return -1;
        } // ZnakWaluty

        /// <summary>
        /// Returns the text after the first occurrence of wzor, cut at the next occurrence of
        /// wzor's first character. For example, line "~20ABC~21DEF" with wzor "~20" gives "ABC". If
        /// wzor is absent the result is "". wzor must not be empty.
        /// </summary>
        private string line86(string line, string wzor, string separator)
        {
            string result = "";
            int ret;
            ret = line.IndexOf(wzor);
            if (ret != -1)
            {
                result = line.Remove(0, ret + wzor.Length);
                string pp = wzor.Substring(0, 1);
                ret = result.IndexOf(pp);
                if (ret != -1)
                {
                    result = result.Substring(0, ret);
                }
            }
            // separator is appended after a space only when the found text is longer than 3
            // characters. Short or missing values get nothing appended.
            if (separator.Length > 0 && result.Length > 3)
            {
                result = result + ' ' + separator;
            }
            return result;
        }
        /// <summary>
        /// Parses MT940 lines in listPlik into listWB rows. Values from a :61: line and its :86:
        /// line collect in locals, and the row is written when the next processed line arrives.
        /// </summary>
        public void czytajMT940()
        {
            if (this.comboBoxWBSeparator86.SelectedIndex == 3)
            {
                this.Separator86 = ParametrySeparator86;
            }
            else
            {
                this.Separator86 = this.comboBoxWBSeparator86.GetItemText(this.comboBoxWBSeparator86.SelectedItem);
            }
            // z pliku MT940
            try
            {
                if (this.listPlik.Count == 0)
                {
                    return;
                }
                // With the checkbox ticked, rows from this file are added after the rows already
                // in listWB.
                if (this.checkBoxWBPlikDoczytaj.Checked == false)
                {
                    this.listWB.Clear();
                }
                bool linia86 = false;
                string data = "", win = "", kwota1 = "", kwota2 = "", opis = "", opis61 = "", rachKlient = "", nazwa = "", tytul = "", waluta = "", subol = "", wyciag = "";
                for (int i = 0; i < this.listPlik.Count; i++)
                {
                    // NumerLinii holds the current line index so the error message can show where
                    // conversion stopped.
                    NumerLinii = i;
                    string el = listPlik[i];
                    // Lines whose first character equals Separator86 continue an :86: field and
                    // are already joined in the :86: branch, so they are skipped here.
                    if ((el.Length < 1) || (el.Substring(0, 1) == Separator86))
                    {
                        continue;
                    }
                    // Only while the company account box is empty, and only within the first five
                    // lines, the last 26 characters of a ":25" line fill it. The continue means
                    // that line does not also set rachKlient.
                    if ((textBoxRachunekFirmy.Text.Length == 0) && (i < 5) && (listPlik[i].IndexOf(":25") > -1) && (listPlik[i].Length > 26))
                    {
                        textBoxRachunekFirmy.Text = listPlik[i].Remove(0, listPlik[i].Length - 26);
                        textBoxRachunekFirmy.Refresh();
                        continue;
                    }
                    // linia86 is set by an :86: line, so the pending transaction is written out
                    // when the next non-skipped line is read, whatever tag it carries (:61:, :62F:
                    // and so on).
                    if (linia86)
                    {
                        int x;
                        // When KodPocztowy returns a position above 0, the tail of nazwa from that
                        // position moves to the front of opis. The Ulica tail below moves to the
                        // end of opis instead.
                        x = KodPocztowy(nazwa);
                        if (x > 0)
                        {
                            opis = nazwa.Substring(x, nazwa.Length - x) + " " + opis;
                            nazwa = nazwa.Substring(0, x);
                        }
                        x = Ulica(nazwa);
                        if (x > 0)
                        {
                            opis = opis + " " + nazwa.Substring(x, nazwa.Length - x);
                            nazwa = nazwa.Substring(0, x);
                        }
                        // A position above 4 in opis rotates opis so its tail from that position
                        // comes first.
                        x = KodPocztowy(opis);
                        if (x > 4)
                        {
                            opis = opis.Substring(x, opis.Length - x) + " " + opis.Substring(0, x);
                        }
                        // Only the one-letter codes "N" (set in the :61: branch) and "R" are
                        // expanded. Any other letter stays as is.
                        if (waluta == "R")
                        {
                            waluta = "EUR";
                        }
                        opis = opis.TrimStart();
                        // data, wyciag and rachKlient are not reset after the row, so they carry
                        // over to later rows until a new :61:, :28C: or :25: line replaces them.
                        string line1 = data + "!" + kwota1 + "!" + kwota2 + "!" + nazwa + "!" + subol + "!" + tytul + "!" + win + "!" + opis + "!" + opis61 + "!" + wyciag + "!" + rachKlient + "!" + waluta;
                        this.listWB.Add(line1);
                        win = "";
                        kwota1 = "";
                        kwota2 = "";
                        nazwa = "";
                        tytul = "";
                        opis = "";
                        opis61 = "";
                        line1 = "";
                        subol = "";
                        waluta = "";
                        linia86 = false;
                    }
                    int wyrownaj;
                    wyrownaj = el.IndexOf(":25:");
                    // Keeps the last 26 characters as the account. A shorter line is kept whole,
                    // tag included.
                    if (wyrownaj != -1)
                    {
                        if (el.Length >= 26)
                        {
                            el = el.Remove(0, el.Length - 26);
                        }
                        rachKlient = el;
                        continue;
                    }
                    wyrownaj = el.IndexOf(":28C:");
                    // Drops the 5-character ":28C:" tag and keeps the rest as the statement
                    // number. A line of 5 characters or fewer gives "".
                    if (wyrownaj != -1)
                    {
                        string t = "";
                        if (el.Length > 5)
                        {
                            t = el.Remove(0, 5);
                        }
                        wyciag = t;
                        continue;
                    }
                    wyrownaj = el.IndexOf(":60F:C");
                    if (wyrownaj != -1)
                    {
                        int terminator = el.Length;
                        if (el.Length > 6)
                        {
                            el = el.Substring(wyrownaj + 6, terminator - 6);
                        }
                        terminator = el.Length;
                        string sald_pocz2 = "20" + el.Substring(0, 2) + "-" + el.Substring(2, 2) + "-" + el.Substring(4, 2);
                        el = el.Substring(6, terminator - 6);
                        string sald_pocz_1 = el.Substring(0, 3);
                        terminator = el.Length;
                        el = el.Substring(3, terminator - 3);
                        terminator = el.Length;
                        string sald_pocz_2 = el.Substring(0, terminator);
                        continue;
                    }
                    wyrownaj = el.IndexOf(":61:");
                    if (wyrownaj != -1)
                    {
                        int o = 0;
                        while (true)
                        {
                            string el1 = listPlik[i + (o++)];
                            if (el1.Substring(0, 1) == ":")
                            {
                                break;
                            }
                            el1 = el1.Trim();
                            el = el + el1;
                        }

                        int terminator = el.Length;
                        // Expects the tag at position 0. The six characters after it are yymmdd,
                        // so ":61:210305..." gives "2021-03-05".
                        string dataWyc = el.Substring(4, 6);
                        dataWyc = "20" + dataWyc.Substring(0, 2) + "-" + dataWyc.Substring(2, 2) + "-" + dataWyc.Substring(4, 2);
                        data = dataWyc;
                        // For example, if OperacjaCD returns the position of the 'C' in
                        // ":61:2103050305CN123,45NTRF", win becomes "C" and el becomes
                        // "N123,45NTRF".
                        int s = OperacjaCD(el);
                        if (s != -1)
                        {
                            win = el.Substring(s, 1);
                            el = el.Remove(0, s + 1);
                        }
                        this.Tag = "N";
                        // The character after the C/D mark is taken as a one-letter currency code
                        // and then removed.
                        waluta = el.Substring(0, 1);
                        if (waluta == "N")
                        {
                            waluta = "PLN";
                        }
                        el = el.Remove(0, 1);
                        // The amount runs up to the first character at or above 'A'. With
                        // "123,45NTRF" the amount is "123,45" and opis61 gets "NTRF".
                        s = ZnakWaluty(el);
                        if (s != -1)
                        {
                            // Both amounts start at "0,00". When no end of amount is found, they
                            // keep the "" set at the last flush.
                            kwota1 = "0,00";
                            kwota2 = "0,00";
                            terminator = el.Length;
                            string user = el.Substring(0, s);
                            double UserValue = GetDouble(user, 0);
                            user = string.Format("{0:0.00}", UserValue);
                            if (win == "D")
                            {
                                kwota2 = "-" + user;
                            }
                            else
                            {
                                kwota1 = user;
                            }
                            el = el.Substring(s, terminator - s);
                            opis61 = el;
                        }
                        // po Tag :61: trzeba znegować

                        continue;
                    }
                    wyrownaj = el.IndexOf(":62F:");
                    if (wyrownaj != -1)
                    {
                        int terminator = el.Length;
                        if (el.Length > 5)
                        {
                            el = el.Substring(wyrownaj + 5, terminator - 5);
                        }
                        string sald_kon_1 = el.Substring(0, 1);
                        el = el.Remove(0, 1);
                        terminator = el.Length;
                        string sald_kon2 = "20" + el.Substring(0, 2) + "-" + el.Substring(2, 2) + "-" + el.Substring(4, 2);
                        el = el.Substring(6, terminator - 6);
                        string sald_kon_1_1 = el.Substring(0, 3);
                        terminator = el.Length;
                        el = el.Substring(3, terminator - 3);
                        terminator = el.Length;
                        string sald_kon_2 = el;
                        double UserValue = GetDouble(sald_kon_2, 0);    // toNum
                        sald_kon_2 = string.Format("{0:0.00}", UserValue);
                        if (sald_kon_1 == "D")
                        {
                            sald_kon_2 = "-" + sald_kon_2;
                        }
                        continue;
                    }

                    wyrownaj = el.IndexOf(":86:");
                    if (wyrownaj != -1)
                    {
                        int terminator = el.Length;
                        // Drops the last four characters of the :86: line before the title and
                        // name are searched.
                        el = el.Substring(0, terminator - 4);
                        wyrownaj = el.IndexOf("TYT.:");
                        // After "TYT.:" is found, el is shortened to the text after it, so the
                        // "DLA:" search below looks only past the title.
                        if (wyrownaj != -1)
                        {
                            terminator = el.Length;
                            el = el.Substring(wyrownaj + 5, terminator - wyrownaj - 5);
                            wyrownaj = el.IndexOf(";");
                            terminator = el.Length;
                            // The title is taken up to the first ';'. If there is no ';' after
                            // "TYT.:", the rest of the line is taken.
                            tytul = wyrownaj != -1 ? el.Substring(0, wyrownaj) : el;
                        }
                        wyrownaj = el.IndexOf("DLA:");
                        if (wyrownaj != -1)
                        {
                            terminator = el.Length;
                            el = el.Substring(wyrownaj + 4, terminator - wyrownaj - 4);
                            wyrownaj = el.IndexOf(";");
                            terminator = el.Length;
                            // A ';' at index 0 does not count, so then the whole remaining text
                            // becomes the name.
                            if (wyrownaj > 0)
                            {
                                nazwa = el.Substring(0, wyrownaj);
                            }
                            else
                            {
                                nazwa = el;
                            }
                            linia86 = true;
                        }
                        // Joins the trimmed following lines up to the next line starting with ':',
                        // so numbered subfields split across lines can be found by line86.
                        int licz = 1;
                        string el1 = el;
                        while (true)
                        {
                            string el2 = "";
                            el2 = listPlik[i + (licz++)];
                            if (el2.Substring(0, 1) == ":")
                            {
                                break;
                            }
                            el2 = el2.Trim();
                            el1 = el1 + el2;
                            continue;
                        }
                        if (el1.Length > 0)
                        {
                            // When no "DLA:" name was found, name, title, description and
                            // counterparty account come from numbered subfields marked by
                            // Separator86 plus a two-digit code.
                            if (nazwa.Length < 2)
                            {
                                tytul = tytul + " " + line86(el1, Separator86 + "20", "") + line86(el1, Separator86 + "21", "") + line86(el1, Separator86 + "22", "")
                                 + line86(el1, Separator86 + "23", "") + line86(el1, Separator86 + "24", "") + line86(el1, Separator86 + "25", "|");
                                nazwa = line86(el1, Separator86 + "32", "") + line86(el1, Separator86 + "33", "") + line86(el1, Separator86 + "34", "");
                                // The 64 text follows the 63 text only when the 63 text is longer
                                // than 3 characters, because line86 passes it as the separator.
                                opis = line86(el1, Separator86 + "62", "") + line86(el1, Separator86 + "63", line86(el1, Separator86 + "64", "") ?? "");
                                subol = line86(el1, Separator86 + "31", "");
                                // Subfield 38 is added only when 31 gives fewer than 26
                                // characters. For example, 31 empty and 38 equal to "PL" plus 26
                                // digits yields those 26 digits once "PL" is removed below.
                                if (subol.Length < 26)
                                {
                                    subol = subol + line86(el1, Separator86 + "38", "");
                                }
                                // Removes the first "PL" wherever it occurs in subol, not only at
                                // the start.
                                wyrownaj = subol.IndexOf("PL");
                                if (wyrownaj != -1)
                                {
                                    subol = subol.Remove(wyrownaj, 2);
                                }
                            }
                            el1 = "";
                        }
                        // Set for every :86: line, with or without a "DLA:" name, so each :86:
                        // produces one row.
                        linia86 = true;
                        continue;
                    }
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja MT940 nie powiodła się linia. Operacja " + NumerLinii.ToString(), "Błąd");
            }
        } //czytajMT940
        /// <summary>
        /// Maps each byte to the char with the same numeric value, so bytes 0–255 become
        /// U+0000–U+00FF one-to-one, with no multi-byte decoding.
        /// </summary>
        public static string ConvertToString(byte[] bytes)
        {
            char[] chars = new char[bytes.Length];
            for (int i = 0; i < chars.Length; i++) chars[i] = (char)bytes[i];
            return new string(chars);
        } // ConvertToString

        /// <summary>
        /// Reads the file's lines into listPlik in the encoding picked by comboBoxWBKodowanieLiter.
        /// Index 0 and any unlisted index keep Windows-1250. Lines for which PustyString returns
        /// true are skipped. Any failure, including an unknown encoding name, ends in the message
        /// box.
        /// </summary>
        private void czytajPlik(string Plik, bool Czysc, bool PierwszyPlik)
        {
            string kod1 = "Windows-1250";
            int kod2 = this.comboBoxWBKodowanieLiter.SelectedIndex;
            if (kod2 == 1)
            {
                kod1 = "ISO-8859-2";
            }
            if (kod2 == 2)
            {
                kod1 = "CP852";
            }
            if (kod2 == 3)
            {
                kod1 = "utf-8";
            }
            if (kod2 == 4)
            {
                kod1 = "ASCII";
            }
            if (kod2 == 5)
            {
                kod1 = "Unicode";
            }
            if (kod2 == 6)
            {
                kod1 = "UTF-16";
            }
            if (kod2 == 7)
            {
                kod1 = "UCS-2";
            }
            if (kod2 == 8)
            {
                kod1 = "windows-1252";
            }
            if (kod2 == 9)
            {
                kod1 = "ASCII";
            }
            // Only the first file of a batch clears listPlik, so later files are appended after
            // it.
            if (PierwszyPlik)
            {
                listPlik.Clear();
            }
            try
            {
                if (System.IO.File.Exists(Plik))
                {
                    System.IO.StreamReader _objReader = null;
                    // Index 9 reads with code page 437 instead of the "ASCII" name set above and
                    // passes each line through Mazovia.
                    if (kod2 < 9)
                    {
                        _objReader = new System.IO.StreamReader(Plik, System.Text.Encoding.GetEncoding(kod1));
                    }
                    else
                    {
                        _objReader = new System.IO.StreamReader(Plik, System.Text.Encoding.GetEncoding(437));
                    }
                    string sLine1 = string.Empty;
                    bool pass1 = true;
                    while ((sLine1 = _objReader.ReadLine()) != null)
                    {
                        if (!PustyString(sLine1))
                        {
                            // With Czysc set, the first non-empty line is dropped.
                            if (pass1)
                            {
                                pass1 = false;
                                if (Czysc)
                                {
                                    continue;
                                }
                            }
                            if (kod2 == 9)
                            {
                                sLine1 = this.Mazovia(sLine1);
                            }
                            this.listPlik.Add(sLine1);
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Błąd. Odczyt pliku nie powiódł się. Plik " + Plik, "Błąd");
            }
        }

        /// <summary>
        /// Fills listPlikSalda from the file, clearing it first even when the file is missing.
        /// Indexes above 6 fall back to Windows-1250. No exception is caught here, so read failures
        /// reach the caller.
        /// </summary>
        private void czytajPlikSalda(string Plik) {
            string filename2 = "Windows-1250";
            int kodowanie2 = this.comboBoxWBKodowanieLiter.SelectedIndex;
            if (kodowanie2 == 1) {
                filename2 = "ISO-8859-2";
            }
            if (kodowanie2 == 2) {
                filename2 = "CP852";
            }
            if (kodowanie2 == 3) {
                filename2 = "UTF-8";
            }
            if (kodowanie2 == 4) {
                filename2 = "ASCII";
            }
            if (kodowanie2 == 5) {
                filename2 = "Unicode";
            }
            if (kodowanie2 == 6) {
                filename2 = "UTF-16";
            }
            this.listPlikSalda.Clear();
            if (System.IO.File.Exists(Plik)) {
                System.IO.StreamReader _objReader = new System.IO.StreamReader(Plik, System.Text.Encoding.GetEncoding(filename2));
                string sLine1 = string.Empty;
                while ((sLine1 = _objReader.ReadLine()) != null) {
                    if (!PustyString(sLine1)) {
                        this.listPlikSalda.Add(sLine1);
                    }
                }
            }
        }

        /// <summary>
        /// Reads Windows-1250 lines into listKontrahenci, which is not cleared here, so repeated
        /// calls append. listPlik is emptied. Blank lines are kept.
        /// </summary>
        private void czytajFakir(string Plik) {
            if (System.IO.File.Exists(Plik)) {
                System.IO.StreamReader _objReader = new System.IO.StreamReader(Plik, System.Text.Encoding.GetEncoding("Windows-1250"));
                this.listPlik.Clear();
                string sLine1;
                while ((sLine1 = _objReader.ReadLine()) != null) {

                    // Removes every double quote in the line, one at a time, until IndexOf finds
                    // none.
                    int old = sLine1.IndexOf('"');
                    while (old != -1) {
                        sLine1 = sLine1.Remove(old, 1);
                        old = sLine1.IndexOf('"');
                    }
                    this.listKontrahenci.Add(sLine1);
                }
            }
        }
      
     
    }
}
