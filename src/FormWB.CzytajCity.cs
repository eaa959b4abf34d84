/*
 * Turns Citi Handlowy statements, held line by line in listPlik, into rows of twelve '!'-separated
 * fields appended to listWB. czytajMT940CityHandlowy reads MT940 text, while czytajCITYCSV and
 * czytajCITYCSV2 read two CSV layouts. Each converter returns at once when listPlik is empty, and
 * clears listWB first unless checkBoxWBPlikDoczytaj is checked, so several files can be stacked
 * into one list. The MT940 reader keeps one entry's fields in local strings filled from the :20:,
 * :28:, :61: and :86: tags, and writes the row through the eof flag at the start of the loop pass
 * after the :86: block. Any exception ends the conversion with a message box, and rows already
 * added stay in listWB.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using ExcelLibrary.SpreadSheet;
using Newtonsoft.Json;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace WB
{
    public partial class FormWB : Form
    {
        #region "Deklaracje"
        #endregion
        /// <summary>
        /// Returns the value ModString gives for IB and divisor 97 as text of at least two
        /// characters: a result of 7 becomes "07", while 42 stays "42".
        /// </summary>
        private string IBAN(string IB)
        { // Wyliczenie IBAN..
            int IBAN = ModString(IB, 97);
            string IBAN1 = IBAN.ToString();
            if (IBAN1.Length == 1)
            {
                IBAN1 = "0" + IBAN1;
            }
            return IBAN1;
        }

        /// <summary>
        /// Walks listPlik once. Each tag line fills locals, and a finished entry, marked by eof
        /// after its :86: block, is turned into a row on the next pass before that pass's own line
        /// is read. Values from :20: and :28: are not cleared between entries, so they repeat on
        /// every row until a new tag line replaces them.
        /// </summary>
        public void czytajMT940CityHandlowy()
        { // city handlowy MT940
            // Separator86 is a field shared with the rest of the form. Index 3 takes it from
            // ParametrySeparator86 instead of from the text of the selected combo box item.
            if (comboBoxWBSeparator86.SelectedIndex == 3)
            { // 3-ty parametr
                Separator86 = ParametrySeparator86;
            }
            else
            {
                Separator86 = comboBoxWBSeparator86.GetItemText(comboBoxWBSeparator86.SelectedItem);
            }
            try
            {
                // Returning here skips the clearing of listWB, so an empty input leaves earlier
                // results in place.
                if (listPlik.Count == 0)
                {
                    return;
                }
                if (checkBoxWBPlikDoczytaj.Checked == false)
                {
                    listWB.Clear();
                }
                // eof marks that an entry's :86: block has been read. The strings below hold that
                // entry until the next loop pass writes it out and clears them.
                bool eof = false;
                string dataoperacji = "";
                string CD = "";
                string rozliczeniowy = "";
                string rachunekprzeciwstawny = "";
                string opiscechy = "";
                string nadawca = "";
                string nrzlecenia = "";
                string nrewidpotw = "";
                string waluta = "";
                string kwotaplus = "";
                string kwotaminus = "";
                string wiersz = "";
                string opisoperacji = "";// 86 tekst operacji
                for (int li = 0; li < listPlik.Count; li++)
                {
                    // While the company account box is empty, a :25: line among the first five
                    // gives the account. The four-character tag is cut off, then every "PL" and
                    // space is removed, so ":25:PL12 3456..." becomes "123456...". A :25: line of
                    // 26 characters or fewer is not used, and continue skips the tag checks for a
                    // line that was used.
                    if (textBoxRachunekFirmy.Text.Length == 0 & li < 5)
                    { // z 25.
                        if (listPlik[li].IndexOf(":25") > -1)
                        {
                            if (listPlik[li].Length > 26)
                            {
                                string R = listPlik[li].Remove(0, 4);
                                R = R.Replace("PL", "");
                                R = R.Replace(" ", "");
                                textBoxRachunekFirmy.Text = R;
                                textBoxRachunekFirmy.Refresh();
                                continue;
                            }
                        }
                    }
                    // Writing happens here, after the :61: and :86: lines have stored everything.
                    // Field order is date, credit, debit, rozliczeniowy, counter account,
                    // description, CD, nadawca, opiscechy, nrzlecenia, nrewidpotw and currency.
                    if (eof == true)
                    {
                        nadawca = nadawca.TrimStart();
                        // opiscechy is reset here, so the text the :61: handling left in it never
                        // reaches the row; only the /VAT/ extract below can fill it.
                        opiscechy = "";
                        // For a description of more than 10 characters starting with /VAT/, and a
                        // credit that GetDouble reads as zero, the text between /VAT/ and /IDC/ is
                        // kept with a leading minus: "/VAT/23,00/IDC/..." gives "-23,00".
                        if (opisoperacji.Length > 10 && opisoperacji.Substring(0, 5) == "/VAT/")
                        { // wyciecie z opisu cechy
                            int ipal = opisoperacji.IndexOf("/IDC/");
                            if (ipal > -1 & GetDouble(kwotaplus, 0) == 0)
                            {
                                opiscechy = opisoperacji.Substring(0, ipal);
                                opiscechy = "-" + opiscechy.Remove(0, 5);
                            }
                        }
                        // Only entries whose currency letter mapped to PLN are written; USD, EUR
                        // and other entries are read and then dropped.
                        if (waluta == "PLN")
                        {
                            wiersz = dataoperacji + "!" + kwotaplus + "!" + kwotaminus + "!" + rozliczeniowy + "!" + rachunekprzeciwstawny + "!" +
                                opisoperacji + "!" + CD + "!" + nadawca + "!" + opiscechy + "!" + nrzlecenia + "!" + nrewidpotw + "!" + waluta;
                            // With every field empty the row is only eleven '!' plus the currency
                            // code, so the length test drops such entries.
                            if (wiersz.Length > 25)
                            {
                                listWB.Add(wiersz);
                            }
                        }
                        // dataoperacji, nrzlecenia and nrewidpotw are not cleared, so the next
                        // entry reuses them until a new :61:, :28: or :20: line sets them.
                        CD = ""; kwotaplus = ""; kwotaminus = ""; rachunekprzeciwstawny = ""; rozliczeniowy = ""; nadawca = ""; opisoperacji = "";
                        opiscechy = ""; wiersz = "";
                        waluta = "";
                        eof = false;
                    }
                    // NumerLinii keeps the index of the line being read, so the error message in the
                    // catch can report where the conversion stopped.
                    NumerLinii = li;
                    // Only lines that start with ':' after leading spaces are read as tags.
                    // Continuation lines were already joined by the :61: or :86: handling and fall
                    // through here.
                    string rwiersz = listPlik[li].TrimStart();// usuniecie spacji z przedu
                    if (rwiersz.Length >= 1)
                    {
                        if (rwiersz.Substring(0, 1) == ":")
                        {
                            // A :20: or :28: value is the line after its first four characters.
                            // :20: fills the last-but-one field of the row and :28: the one before
                            // it.
                            int i_pos_20 = rwiersz.IndexOf(":20:");
                            if (i_pos_20 != -1)
                            {
                                rwiersz = rwiersz.Remove(0, 4);
                                nrewidpotw = rwiersz;
                            }
                            else
                            {
                                int i_pos_28 = rwiersz.IndexOf(":28:");
                                if (i_pos_28 != -1)
                                {
                                    nrzlecenia = rwiersz.Remove(0, 4);
                                }
                                else
                                {
                                    // saldo otwarcia
                                    int i_pos_60F = rwiersz.IndexOf(":60F:C");
                                    // Only a credit opening balance (:60F:C) is matched here.
                                    // After the six-character tag come YYMMDD, a three-letter
                                    // currency and the amount, which are split into data (as
                                    // 20YY-MM-DD), waluta62F and koniec62F. These values stay
                                    // local to this branch.
                                    if (i_pos_60F != -1)
                                    {
                                        int il = rwiersz.Length;
                                        rwiersz = rwiersz.Substring(6 + i_pos_60F, il - 6);
                                        il = rwiersz.Length;
                                        string data = "20" + rwiersz.Substring(0, 2) + "-" + rwiersz.Substring(2, 2) + "-" + rwiersz.Substring(4, 2);
                                        rwiersz = rwiersz.Substring(6, il - 6);
                                        string waluta62F;
                                        waluta62F = rwiersz.Substring(0, 3);
                                        il = rwiersz.Length;
                                        rwiersz = rwiersz.Substring(3, il - 3);
                                        il = rwiersz.Length;
                                        string koniec62F;
                                        koniec62F = rwiersz.Substring(0, il);
                                    }
                                    else
                                    {
                                        int i_pos_61 = rwiersz.IndexOf(":61:");
                                        if (i_pos_61 != -1)
                                        {
                                            // Following lines are joined to the :61: text until
                                            // one starts with ':', so a :61: line needs a later
                                            // tag line in listPlik.
                                            int ileVAT = 1;
                                            while (true)
                                            {
                                                string straw61 = listPlik[li + ileVAT++].TrimStart();
                                                if (straw61.Substring(0, 1) == ":") break;
                                                straw61 = straw61.Trim();
                                                rwiersz = rwiersz + straw61;
                                            }
                                            int il = rwiersz.Length;
                                            //Value Date (Data Waluty) (YYMMDD)
                                            string datawaluty = rwiersz.Substring(4, 6);
                                            // Two-digit years become 20YY, so YYMMDD turns into
                                            // 20YY-MM-DD, and the value date becomes the row's
                                            // date.
                                            datawaluty = "20" + datawaluty.Substring(0, 2) + "-" + datawaluty.Substring(2, 2) + "-" + datawaluty.Substring(4, 2);
                                            dataoperacji = datawaluty;
                                            // OperacjaCD gives the position of the debit/credit
                                            // mark. CD takes that one character and everything up
                                            // to and including it is cut, so the next character is
                                            // the currency letter. When -1 comes back, nothing is
                                            // cut and CD keeps its cleared value.
                                            int i_pos_CD = OperacjaCD(rwiersz);
                                            if (i_pos_CD != -1)
                                            {
                                                CD = rwiersz.Substring(i_pos_CD, 1);
                                                rwiersz = rwiersz.Remove(0,i_pos_CD + 1);
                                            }
                                            // In MT940 the funds code is the third letter of the
                                            // currency code. N, D and R become PLN, USD and EUR;
                                            // any other letter stays as one character, so its
                                            // entry is not written.
                                            waluta = rwiersz.Substring(0, 1);
                                            if (waluta == "N")
                                            {
                                                waluta = "PLN";
                                            }
                                            if (waluta == "D")
                                            {
                                                waluta = "USD";
                                            }
                                            if (waluta == "R")
                                            {
                                                waluta = "EUR";
                                            }
                                            rwiersz = rwiersz.Remove(0, 1);
                                            // ZnakWaluty gives where the amount ends. The amount
                                            // text before it is read by GetDouble and formatted
                                            // with two decimals in the current culture. A debit
                                            // (CD "D") goes into kwotaminus with a leading minus
                                            // and the credit stays "0,00"; otherwise the reverse.
                                            // If -1 comes back, both amounts stay empty.
                                            int i_pos_60waluta = ZnakWaluty(rwiersz);
                                            if (i_pos_60waluta != -1)
                                            {
                                                kwotaplus = "0,00";
                                                kwotaminus = "0,00";
                                                il = rwiersz.Length;
                                                string k = rwiersz.Substring(0, i_pos_60waluta);
                                                double nr = GetDouble(k, 0);
                                                k = String.Format("{0:0.00}", nr);
                                                if (CD == "D")
                                                {
                                                    kwotaminus = "-" + k;
                                                }
                                                else
                                                {
                                                    kwotaplus = k;
                                                }
                                                rwiersz = rwiersz.Substring(i_pos_60waluta, il - i_pos_60waluta);
                                                opiscechy = rwiersz;
                                            }
                                        }
                                        else
                                        {
                                            int i_pos_86 = rwiersz.IndexOf(":86:");
                                            if (i_pos_86 != -1)
                                            {
                                                // The :86: text is joined with the following lines
                                                // up to the next tag line. The bound test breaks
                                                // once li + il1 + 1 reaches the list count, so the
                                                // last line of listPlik is never joined.
                                                int il1 = 1;
                                                string strozlic86 = rwiersz;
                                                for (; ; )
                                                {
                                                    if (li + il1+1 >= listPlik.Count) break;
                                                    string straw86 = listPlik[li + il1++].TrimStart();

                                                    if (straw86.Substring(0, 1) == ":") break;
                                                    straw86 = straw86.Trim();
                                                    strozlic86 = strozlic86 + straw86;
                                                }
                                                if (strozlic86.Length > 0)
                                                {
                                                    // For PLN text longer than 26 characters, the last
                                                    // 26 are tried as the counter account. They are kept
                                                    // and cut off the text only when all 26 survive
                                                    // TylkoCyfry; otherwise the candidate is dropped.
                                                    if (strozlic86.Length > 26)
                                                    {
                                                        if (waluta == "PLN")
                                                        {
                                                            rachunekprzeciwstawny = strozlic86.Substring(strozlic86.Length - 26, 26);
                                                            rachunekprzeciwstawny = TylkoCyfry(rachunekprzeciwstawny);
                                                            if (rachunekprzeciwstawny.Length < 26)
                                                            {
                                                                rachunekprzeciwstawny = "";
                                                            }
                                                            else
                                                            {
                                                                strozlic86 = strozlic86.Substring(0, strozlic86.Length - 26);
                                                            }
                                                        }
                                                    }
                                                    // nadawca is built from the /OB4/ field followed by
                                                    // /OB3/, and rozliczeniowy from /BO/ or, when that
                                                    // is empty, /BN/. All four tags are read only for
                                                    // PLN entries, through PoleTag with TagCity.
                                                    int i_pos_OB4 = strozlic86.IndexOf("/OB4/");
                                                    if (i_pos_OB4 != -1 & waluta == "PLN")
                                                        nadawca = PoleTag(strozlic86, "/OB4/", TagCity) + " ";
                                                    int i_pos_OB3 = strozlic86.IndexOf("/OB3/");
                                                    if (i_pos_OB3 != -1 & waluta == "PLN")
                                                        nadawca = nadawca + PoleTag(strozlic86, "/OB3/", TagCity);
                                                    int i_pos_BO = strozlic86.IndexOf("/BO/");
                                                    if (i_pos_BO != -1 & waluta == "PLN")
                                                        rozliczeniowy = PoleTag(strozlic86, "/BO/", TagCity);
                                                    if (rozliczeniowy.Length == 0)
                                                    {
                                                        int i_pos_BN = strozlic86.IndexOf("/BN/");
                                                        if (i_pos_BN != -1 & waluta == "PLN")
                                                            rozliczeniowy = PoleTag(strozlic86, "/BN/", TagCity);
                                                    }
                                                    // rozliczeniowy is split at the positions
                                                    // KodPocztowy and then Ulica return. The tail after
                                                    // the first goes in front of nadawca and the tail
                                                    // after the second goes at its end. Then, if
                                                    // KodPocztowy finds a position past 4 in nadawca,
                                                    // the part from there is moved to its front.
                                                    if (rozliczeniowy.Length > 0)
                                                    {
                                                        int i_pos_KodPoczt = KodPocztowy(rozliczeniowy);
                                                        if (i_pos_KodPoczt > 0)
                                                        {
                                                            nadawca = rozliczeniowy.Substring(i_pos_KodPoczt, rozliczeniowy.Length - i_pos_KodPoczt) + " " + nadawca;
                                                            rozliczeniowy = rozliczeniowy.Substring(0, i_pos_KodPoczt);
                                                        }
                                                        i_pos_KodPoczt = Ulica(rozliczeniowy);
                                                        if (i_pos_KodPoczt > 0)
                                                        {
                                                            nadawca = nadawca + " " + rozliczeniowy.Substring(i_pos_KodPoczt, rozliczeniowy.Length - i_pos_KodPoczt);
                                                            rozliczeniowy = rozliczeniowy.Substring(0, i_pos_KodPoczt);
                                                        }
                                                        i_pos_KodPoczt = KodPocztowy(nadawca);
                                                        if (i_pos_KodPoczt > 4)
                                                        {
                                                            nadawca = nadawca.Substring(i_pos_KodPoczt, nadawca.Length - i_pos_KodPoczt) + " " + nadawca.Substring(0, i_pos_KodPoczt);
                                                        }
                                                        nadawca = nadawca.TrimStart();
                                                    }
                                                    // Fallbacks for the counter account, in order:
                                                    // KontoIBAN on the joined text, then its last 26
                                                    // characters when they are all kept by TylkoCyfry,
                                                    // then those digits with the eight characters after
                                                    // /OB/ in front.
                                                    rachunekprzeciwstawny = TylkoCyfry(rachunekprzeciwstawny);
                                                    if (rachunekprzeciwstawny.Length == 0)
                                                    {
                                                        rachunekprzeciwstawny = KontoIBAN(strozlic86);
                                                    }
                                                    if (rachunekprzeciwstawny.Length < 26 & strozlic86.Length > 26)
                                                    {
                                                        rachunekprzeciwstawny = strozlic86.Substring(strozlic86.Length - 26, 26);
                                                        rachunekprzeciwstawny = TylkoCyfry(rachunekprzeciwstawny);
                                                        if (rachunekprzeciwstawny.Length < 26)
                                                        {
                                                            int i_pos_sortcode = strozlic86.IndexOf("/OB/");
                                                            if (i_pos_sortcode != -1)
                                                            {
                                                                // The eight characters after /OB/ go in front of the
                                                                // digits, so eight plus sixteen digits gives the 24
                                                                // that receive check digits below.
                                                                rachunekprzeciwstawny = strozlic86.Substring(i_pos_sortcode + 4, 8) + rachunekprzeciwstawny;
                                                            }
                                                            // A 24-digit result gets two check digits in front.
                                                            // The fixed suffix is appended, ModString gives the
                                                            // remainder by 97, and 98 minus that remainder is
                                                            // padded to two digits: a remainder of 90 gives
                                                            // "08", and a remainder of 1 gives "97".
                                                            if (rachunekprzeciwstawny.Length == 24)
                                                            { // dopisanie cyfr kontrolnych do rachunku 24-cyfrowego
                                                                string bankrachunekUK = rachunekprzeciwstawny + "252100";
                                                                int modUK = 98 - (ModString(bankrachunekUK, 97));
                                                                string bankrachunekUK2 = modUK.ToString();
                                                                if (bankrachunekUK2.Length == 2)
                                                                {
                                                                    rachunekprzeciwstawny = bankrachunekUK2 + rachunekprzeciwstawny;
                                                                }
                                                                else
                                                                {
                                                                    rachunekprzeciwstawny = "0" + bankrachunekUK2 + rachunekprzeciwstawny;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    opisoperacji = line86(strozlic86, "/PY/", "");
                                                    string tag = "/PY/";
                                                    // The /PY/ field from PoleTag is what opisoperacji
                                                    // keeps, replacing the value line86 returned. It is
                                                    // cut before an /OB/ tag, or /BI/ when there is
                                                    // none, and one more character before the tag is
                                                    // dropped. A tag at position 0 gives a negative
                                                    // length, which ends the whole conversion through
                                                    // the catch.
                                                    opisoperacji = PoleTag(strozlic86, tag, TagCity);
                                                    int ik_pos_space = opisoperacji.IndexOf("/OB/");
                                                    if (ik_pos_space == -1)
                                                        ik_pos_space = opisoperacji.IndexOf("/BI/");
                                                    if (ik_pos_space > -1)
                                                        opisoperacji = opisoperacji.Substring(0, ik_pos_space - 1);
                                                    // With no /PY/ text, "CREDIT YOUR ACCOUNT" anywhere
                                                    // in the joined :86: text becomes the description.
                                                    if (opisoperacji.Length == 0)
                                                    {
                                                        int i_pos;
                                                        i_pos = strozlic86.IndexOf("CREDIT YOUR ACCOUNT");
                                                        if (i_pos != -1)
                                                            opisoperacji = "CREDIT YOUR ACCOUNT";
                                                    }
                                                    // Descriptions over six characters are cleaned. The
                                                    // payment phrase is removed, a leading IDP or REF.
                                                    // token is cut up to its first space, and INV. turns
                                                    // the whole text into "Prowizja". If no space
                                                    // follows IDP or REF., Remove gets -1 and the
                                                    // conversion ends in the catch.
                                                    if (opisoperacji.Length > 6)
                                                    {
                                                        opisoperacji = opisoperacji.TrimStart();
                                                        int ix;
                                                        ix = opisoperacji.IndexOf("ZAPLATA ZA DOKUMENT(Y):");
                                                        if (ix > -1)
                                                        {

                                                            opisoperacji = opisoperacji.Replace("ZAPLATA ZA DOKUMENT(Y):", "");
                                                        }
                                                        if (opisoperacji.StartsWith("IDP", StringComparison.Ordinal))
                                                        {
                                                            ix = opisoperacji.IndexOf(" ");
                                                            opisoperacji = opisoperacji.Remove(0, ix);
                                                        }
                                                        if (opisoperacji.StartsWith("REF.", StringComparison.Ordinal))
                                                        {
                                                            ix = opisoperacji.IndexOf(" ");
                                                            opisoperacji = opisoperacji.Remove(0, ix);
                                                        }
                                                        if (opisoperacji.StartsWith("INV.", StringComparison.Ordinal))
                                                        {
                                                            opisoperacji = "Prowizja";
                                                        }
                                                        // A KODP prefix is cut through the end of KODK:
                                                        // "KODP12KODK ABC" leaves " ABC", which is trimmed
                                                        // below. Without KODK, IndexOf gives -1 and only the
                                                        // first three characters are removed.
                                                        if (opisoperacji.StartsWith("KODP", StringComparison.Ordinal))
                                                        {
                                                            ix = opisoperacji.IndexOf("KODK");
                                                            opisoperacji = opisoperacji.Remove(0, ix + 4);
                                                        }
                                                        opisoperacji = opisoperacji.Replace("FAKTURA", "");
                                                        opisoperacji = opisoperacji.TrimStart();
                                                    }
                                                    /// wyliczenie roznych ///
                                                    if (rozliczeniowy.Length == 0)
                                                    {
                                                        // When neither /BO/ nor /BN/ gave a value, the word
                                                        // "FOR GOODS" in the text sends the reader to /BN/
                                                        // again.
                                                        int i_pos_tytul;
                                                        i_pos_tytul = strozlic86.IndexOf("FOR GOODS");
                                                        if (i_pos_tytul != -1 & rozliczeniowy.Length == 0)
                                                        {
                                                            i_pos_tytul = strozlic86.IndexOf("/BN/");
                                                            if (i_pos_tytul != -1)
                                                                rozliczeniowy = PoleTag(strozlic86, "/BN/", TagCity);
                                                        }
                                                    }
                                                    // If rozliczeniowy is still empty, /BN/ is read
                                                    // whatever the text says, and unlike the lookups
                                                    // above this is not limited to PLN entries.
                                                    if (rozliczeniowy.Length == 0)
                                                        rozliczeniowy = PoleTag(strozlic86, "/BN/", TagCity);
                                                    strozlic86 = "";
                                                }
                                                // The entry is written at the start of the next
                                                // pass, so a :86: line that is the last line of
                                                // listPlik leaves its entry unwritten because no
                                                // later pass runs.
                                                eof = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // NumerLinii gives the line being read when the exception was thrown. Rows added
                // before that line stay in listWB.
                MessageBox.Show("Błąd.Konwersja MT940 City Handlowynie powiodła się linia ." + NumerLinii.ToString(), "Błąd");
            }
        } // Konwersja gotowego MT940 citi Handlowy do txt na silnik WB.NET

        /// <summary>
        /// Reads one CSV layout: column 0 is the date, 1 is text with an optional IBAN, 2 is the
        /// amount, 4 is checked for VAT and 5 is the description. UsunSrednik and
        /// ZmienPrzecinakNaSrednik rework the line before quotes are stripped and fields are split
        /// on ';'. A line with fewer than six fields throws and ends the conversion in the catch.
        /// </summary>
        private void czytajCITYCSV(int Wersja)
        { //konwersja z wyciagu csv do txt na silnik WB.NET - city handlowy 1
            try
            {
                if (listPlik.Count == 0)
                {
                    return;
                }
                if (checkBoxWBPlikDoczytaj.Checked == false)
                {
                    listWB.Clear();
                }
                string dataoperacji = "";
                string CD = "";
                string tytulem = "";
                string rozliczeniowy = "";
                string ibanpl = "";
                string cecha = "";
                string opiscechy = "";
                string ibannadawcy = "";
                string kodbiczagranicy = "";
                string waluta = "";
                string kwota = "";
                string kwotaplus = "";
                string newline = "";
                string separator = "\",\"";
                // Lines shorter than ten characters are skipped and produce no row.
                for (int li = 0; li < listPlik.Count; li++)
                {
                    string listLine = listPlik[li];
                    if (listLine.Length >= 10)
                    {
                        listLine = UsunSrednik(listLine); listLine = ZmienPrzecinakNaSrednik(listLine);
                        listLine = listLine.Replace("\"", "");
                        listLine = listLine.Replace(separator, ";");
                        string[] words = listLine.Split(';');
                        dataoperacji = String.Empty;
                        // A date written as DD.MM.YYYY, with any single character at positions 2
                        // and 5, becomes YYYY-MM-DD once spaces are removed. A first field of
                        // seven characters or fewer leaves the date empty.
                        if (words[0].Length > 7)
                        {
                            words[0] = words[0].Replace("\"", "").Replace(" ", "");// city handlowy         
                            dataoperacji = words[0].Substring(6, 4) + "-" + words[0].Substring(3, 2) + "-" + words[0].Substring(0, 2);//data operacji-rrrr-mm-dd
                            dataoperacji = dataoperacji.Replace(" ", "");
                        }
                        words[1] = words[1].Replace("\"", "");
                        // When KontoIBANPozycja finds no position, the whole column becomes cecha,
                        // and ibanpl keeps the empty value it was cleared to after the previous
                        // row.
                        int i_pos_iban = KontoIBANPozycja(words[1]);
                        if (i_pos_iban != -1)
                        {
                            cecha = words[1].Substring(0, i_pos_iban).TrimEnd();
                            // The 26 digits from the position KontoIBANPozycja gives are taken as
                            // the IBAN. The text before them is the feature.
                            ibanpl = words[1].Substring(i_pos_iban, 26);
                            words[1] = words[1].Remove(0, i_pos_iban + 26);
                        }
                        else
                        { //cecha i rozliczeniowy
                            cecha = words[1];
                        }
                        opiscechy = words[5].TrimStart();
                        // For a VAT row, the description's first word (with a leading comma
                        // dropped when that word is over three characters), its skipped second
                        // word and its third word are rearranged. "A1 B2 C3 D4", with "VAT" in
                        // column 4, becomes "C3 /A1/VAT".
                        if (words[4].IndexOf("VAT") > -1)
                        {
                            int i_pos = opiscechy.IndexOf(" ");
                            string iVAT = "";
                            string ipodatku = "";
                            // The three words taken apart below need a space after the third;
                            // the added "x" makes a trailing space count as a fourth word.
                            if ((opiscechy + "x").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length < 4)
                            {
                                // A VAT description with fewer words keeps its text, and the row
                                // and the rows after it are still converted.
                            }
                            else
                            {
                                iVAT = opiscechy.Substring(0, i_pos).Trim();
                                if (iVAT.Length > 3)
                                {
                                    if (iVAT.Substring(0, 1) == ",")
                                    {
                                        iVAT = iVAT.Remove(0, 1);
                                    }
                                }
                                opiscechy = opiscechy.Remove(0, i_pos); opiscechy = opiscechy.TrimStart();
                                i_pos = opiscechy.IndexOf(" ");
                                // A break here leaves the loop over listPlik, not just this row.
                                // The word-count test above ensures a space follows each of the
                                // first three words, so neither break is reached after it passes.
                                if (i_pos == -1)
                                {
                                    break;
                                }
                                opiscechy = opiscechy.Remove(0, i_pos); opiscechy = opiscechy.TrimStart();
                                i_pos = opiscechy.IndexOf(" ");
                                if (i_pos == -1)
                                {
                                    break;
                                }
                                ipodatku = opiscechy.Substring(0, i_pos);
                                opiscechy = ipodatku + " /" + iVAT + "/" + words[4].Replace("\"", "");
                            }
                        }
                        // An amount with a minus sign is marked "D" and goes into the second
                        // amount column. Otherwise it is "C" and stays in the first. Dots, taken
                        // as thousands separators, and spaces are removed.
                        i_pos_iban = words[2].ToUpper().IndexOf("-");
                        if (i_pos_iban != -1)
                        {
                            CD = "D";
                        }
                        else
                        {
                            CD = "C";
                        }
                        kwotaplus = "0,00";
                        kwota = words[2].Replace(".", "");
                        kwota = kwota.Replace(" ", "");
                        if (CD == "D")
                        {
                            kwotaplus = kwota;
                            kwota = "0,00";
                        }
                        // ibanpl is reduced by OnlyNumericString before it goes into the row.
                        ibanpl = OnlyNumericString(ibanpl);
                        try
                        {
                            // After the VAT handling, a description shorter than three characters
                            // is replaced by the untrimmed column 5.
                            if (opiscechy.Length < 3)
                            {
                                opiscechy = words[5];
                            }
                        }
                        catch
                        {
                        }
                        // For text containing URZĄD, the description keeps only the part from
                        // OPŁATA onward.
                        if (opiscechy.IndexOf("URZĄD") > -1)
                        {
                            i_pos_iban = opiscechy.IndexOf("OPŁATA");
                            if (i_pos_iban > -1)
                            {
                                opiscechy = opiscechy.Remove(0, i_pos_iban); opiscechy = opiscechy.TrimStart();
                            }
                        }
                        // A leading comma is dropped only from descriptions longer than three
                        // characters.
                        if (opiscechy.Length > 3)
                        {
                            if (opiscechy.Substring(0, 1) == ",")
                            {
                                opiscechy = opiscechy.Remove(0, 1);
                            }
                        }
                        // The currency is always PLN, and tytulem, rozliczeniowy, ibannadawcy and
                        // kodbiczagranicy stay empty. Only the date, both amounts, cecha, ibanpl,
                        // the description and CD are filled in the twelve fields.
                        waluta = "PLN";
                        cecha = cecha.Replace(",", "");
                        kodbiczagranicy = OnlyNumericString(kodbiczagranicy);
                        CD = CD.Replace(",", "");
                        newline = dataoperacji + "!" + kwota + "!" + kwotaplus + "!" + cecha + "!" + ibanpl + "!" +
                            opiscechy + "!" + CD + "!" + tytulem + "!" + rozliczeniowy + "!" + ibannadawcy + "!" +
                            kodbiczagranicy + "!" + waluta;
                        listWB.Add(newline);
                        // Clearing here keeps one row's values from reaching the next, so cecha
                        // and ibanpl stay empty when the next row has no IBAN.
                        dataoperacji = ""; CD = ""; kwota = ""; kwotaplus = ""; ibanpl = ""; cecha = "";
                        opiscechy = ""; newline = "";
                    }
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja City Handlowy nie powiodła się.", "Błąd");
            }
        }

        /// <summary>
        /// Reads a second CSV layout. ,"" and "", as well as "," are turned into ';' before the
        /// split, and then every field loses its quotes. The description is the last column, with
        /// column 4 as a fallback; the date, IBAN and amount handling follow czytajCITYCSV.
        /// </summary>
        private void czytajCITYCSV2(int Wersja)
        { //konwersja z wyciagu csv do txt na silnik WB.NET - city handlowy 2
            try
            {
                if (listPlik.Count == 0)
                {
                    return;
                }
                if (checkBoxWBPlikDoczytaj.Checked == false)
                {
                    listWB.Clear();
                }
                string dataoperacji = "";
                string CD = "";
                string tytulem = "";
                string rozliczeniowy = "";
                string ibanpl = "";
                string cecha = "";
                string opiscechy = "";
                string ibannadawcy = "";
                string kodbiczagranicy = "";
                string waluta = "";
                string kwota = "";
                string kwotaplus = "";
                string newline = "";
                string separator = "\",\"";
                // As in the first layout, lines shorter than ten characters are skipped.
                for (int li = 0; li < listPlik.Count; li++)
                {
                    string listLine = listPlik[li];
                    if (listLine.Length >= 10)
                    {
                        listLine = listLine.Replace(",\"\"", ";");
                        listLine = listLine.Replace("\"\",", ";");
                        listLine = listLine.Replace(separator, ";");
                        string[] words = listLine.Split(';');
                        for (int py = 0; py < words.Length; py++)
                        {
                            words[py] = words[py].Replace("\"", "");
                        }
                        dataoperacji = String.Empty;
                        if (words[0].Length > 7)
                        {
                            dataoperacji = words[0].Substring(6, 4) + "-" + words[0].Substring(3, 2) + "-" + words[0].Substring(0, 2);//data operacji-rrrr-mm-dd
                            dataoperacji = dataoperacji.Replace(" ", "");
                        }
                        words[1] = words[1].Replace("\"", "");
                        // With no IBAN position, cecha stays empty from the clearing after the
                        // previous row, and column 1 is kept whole.
                        int i_pos_iban = KontoIBANPozycja(words[1]);
                        if (i_pos_iban != -1)
                        {
                            cecha = words[1].Substring(0, i_pos_iban).TrimEnd();
                            ibanpl = words[1].Substring(i_pos_iban, 26);
                            words[1] = words[1].Remove(0, i_pos_iban + 26);
                        }
                        // The description is taken from the last column, whatever the number of
                        // columns the split produced.
                        opiscechy = words[words.Length - 1];
                        try
                        {
                            if (words[1].IndexOf("VAT") > -1)
                            {
                                if (words[words.Length - 1].IndexOf("ATA-") > -1)
                                {
                                    opiscechy = words[words.Length - 1];
                                }
                                else
                                {
                                    opiscechy = words[words.Length - 1];
                                }
                            }
                        }
                        catch
                        {
                        }
                        // The amount loses dots and quotes before the sign check. A minus means
                        // "D", as in the first layout.
                        words[2] = words[2].Replace(".", "").Replace("\"", "");
                        i_pos_iban = words[2].ToUpper().IndexOf("-");
                        if (i_pos_iban != -1)
                        {
                            CD = "D";
                        }
                        else
                        {
                            CD = "C";
                        }
                        kwotaplus = "0,00";
                        kwota = words[2].Replace(".", "");
                        kwota = kwota.Replace(" ", "");
                        kwota = kwota.Replace("\"", "");
                        if (CD == "D")
                        {
                            kwotaplus = kwota;
                            kwota = "0,00";
                        }
                        // Here ibanpl goes through TylkoCyfry rather than OnlyNumericString.
                        ibanpl = TylkoCyfry(ibanpl);
                        // Text containing URZĄD is cut from OPŁAT onward. This cleanup runs before
                        // the short-description fallback, the reverse of the order in
                        // czytajCITYCSV.
                        if (opiscechy.IndexOf("URZĄD") > -1)
                        {
                            i_pos_iban = opiscechy.IndexOf("OPŁAT");
                            if (i_pos_iban > -1)
                            {
                                opiscechy = opiscechy.Remove(0, i_pos_iban); opiscechy = opiscechy.TrimStart();
                            }
                        }
                        if (opiscechy.Length > 3)
                        {
                            if (opiscechy.Substring(0, 1) == ",")
                            {
                                opiscechy = opiscechy.Remove(0, 1);
                            }
                        }
                        // A description still under three characters is replaced by column 4. When
                        // the line has fewer than five columns, the exception is swallowed and the
                        // row is still written with the short description.
                        try
                        {
                            if (opiscechy.Length < 3)
                            {
                                opiscechy = words[4].Replace("\"", "");
                            }
                        }
                        catch
                        {
                        }
                        // As in the first layout, only the date, amounts, cecha, ibanpl,
                        // description and CD are filled, and the currency is fixed to PLN.
                        waluta = "PLN";
                        cecha = cecha.Replace(",", "");
                        kodbiczagranicy = OnlyNumericString(kodbiczagranicy);
                        CD = CD.Replace(",", "");
                        newline = dataoperacji + "!" + kwota + "!" + kwotaplus + "!" + cecha + "!" + ibanpl + "!" +
                            opiscechy + "!" + CD + "!" + tytulem + "!" + rozliczeniowy + "!" + ibannadawcy + "!" +
                            kodbiczagranicy + "!" + waluta;
                        listWB.Add(newline);
                        dataoperacji = ""; CD = ""; kwota = ""; kwotaplus = ""; ibanpl = ""; cecha = "";
                        opiscechy = ""; newline = "";
                    }
                }
            }
            catch
            {
                // Rows added before the failing line stay in listWB. Unlike the MT940 reader, this
                // message does not give the line number.
                MessageBox.Show("Błąd.Konwersja City Handlowy nie powiodła się.", "Błąd");
            }
        }

    }
}
