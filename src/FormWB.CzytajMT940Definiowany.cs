/*
 * Turns the MT940 statement lines held in listPlik into '!'-separated rows appended to listWB. The
 * form's MT940* settings choose how each bank's layout is parsed. A single pass walks the lines:
 * :25: gives an account and can fill the company account box, :28: gives the statement number,
 * :61: gives the date, debit/credit mark, currency and amount, and :86: gives the counterparty
 * name, account, address and description, read through the configured subfield tags. One
 * transaction's values build up in local variables until a :86: block or an 'Opłata za pakiet'
 * line sets zapis. The next line that passes the skip filters then writes the row, plus an
 * optional SKONTO row, and resets those variables. An exception on any line shows a message with
 * its 1-based number, and parsing goes on with the next line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB : Form
    {


        /// <summary>
        /// Reads all of listPlik in one call and returns nothing; its results go to listWB,
        /// textBoxRachunekFirmy, NumerLinii and this.Tag. When checkBoxWBPlikDoczytaj is ticked,
        /// new rows are appended to what listWB already holds; otherwise listWB is cleared first.
        /// An empty listPlik leaves everything untouched, because the method returns before the
        /// clear.
        /// </summary>
        public void czytajMT940Definiowany()
        {
            string separator = MT940Separator;
            // Comma-separated lists of subfield tags to read from each :86: block. Each tag is
            // later passed to PoleTagSeparator, and the results are joined in list order. The two
            // removal lists below are split on '@' instead, so their entries may themselves
            // contain commas.
            string[] opis = MT940Opis.Split(',');
            string[] lista = MT940Lista.Split(',');
            string[] adres = MT940Adres.Split(',');
            string[] kontrahet = MT940Kontrahent.Split(',');
            string[] rachunek = MT940Rachunek.Split(',');
            string[] kraje = MT940Kraj.Split(',');
            string[] dusunOpis = MT940UsunOpis.Split('@');
            string[] usunKontrah = MT940UsunKontrahent.Split('@');
            string[] kraje_300 = KRAJE.Split(',');

            if (listPlik.Count == 0)
                return;

            if (checkBoxWBPlikDoczytaj.Checked == false)
                listWB.Clear();

            // Accumulators for one transaction. zapis marks that a complete transaction is waiting
            // to be written. The o_* values are filled by the tag handlers and emptied after each
            // row is written, except o_opis, o_rozliczenia and o_dekretacja, which keep their
            // values. o_dp is emptied only when a virtual-account prefix is configured.
            bool zapis = false;
            int i = 0;
            string wiersz = "";
            string o_data = "";
            string o_zalezna = "";
            string o_wn_ma = "";
            string o_opis = "";
            string o_rachunek_klienta = "";
            string o_kontrachent = "";
            string o_ulica = "";
            string o_firma = "";
            string o_tresc = "";
            string o_waluta = "";
            string o_datakoliz = "";
            string o_saldo = "";
            // Ten separator characters are written straight after the currency, so every row
            // carries ten empty fields between the currency and o_firma.
            string o_dekretacja = "!!!!!!!!!!";
            string o_ck = "";
            string o_bancnrlok = "";
            string dp = "";
            string o_dp = "";
            string o_knhv = "";
            string o_ulica01 = "";
            string o_rozliczenia = "";
            // Index of a :86: line whose text was already taken over by the 'Opłata za pakiet'
            // case; that line is skipped when it is reached. The starting value of -1 matches no
            // index.
            int pominLinia = -1;

            for (int t = 0; t < listPlik.Count; t++)
            {
                dp = "";
                // 1-based line number, used only in the error message.
                i = (t + 1);

                try
                {
                    // Lines under four characters cannot hold a tag plus data, so they are skipped
                    // before any other test.
                    if (listPlik[t].Length < 4)
                        continue;

                    // This runs only while the company account box is empty. A :25: line among the
                    // first five lines that is longer than 26 characters fills the box with the
                    // text after the tag, minus 'PL' and spaces and reduced by OnlyNumericString,
                    // and the line is then consumed. Otherwise :25: lines reach the :25: handler
                    // below.
                    if (textBoxRachunekFirmy.Text.Length == 0)
                        if ((t < 5) && (listPlik[t].IndexOf(":25:") > -1) && (listPlik[t].Length > 26))
                        {
                            textBoxRachunekFirmy.Text = OnlyNumericString(listPlik[t].Remove(0, 4).Replace("PL", "").Replace(" ", ""));
                            continue;
                        }

                    // A line containing 'Opłata za pakiet' that is followed by a :86: line is
                    // treated as a finished transaction. Its description is fixed, and zapis is
                    // set so the write step below runs in this same pass. The following :86: line
                    // is marked to be skipped, so its text does not start another transaction.
                    if (listPlik[t].IndexOf("Opłata za pakiet") > -1)
                        if (MT940Opis61 == "T")
                            if (MT940mBank != "T")
                                if ((t + 1) < listPlik.Count)
                                    if (listPlik[t + 1].IndexOf(":86:") > -1)
                                    {
                                        o_tresc = "Opłata za pakiet";
                                        zapis = true;
                                        pominLinia = t + 1;
                                    }

                    // Double quotes are stripped in listPlik itself when a line becomes current.
                    // Look-ahead reads of later lines therefore still see the quotes.
                    NumerLinii = t;
                    int ipos;
                    listPlik[t] = listPlik[t].Replace("\"", "");
                    string s = listPlik[t];
                    string s0;

                    if (s.Length < 4)
                        continue;
                    // A line starting with the separator continues a :86: block whose content the
                    // :86: look-ahead has already gathered. It is skipped before the write step,
                    // so it never triggers a pending row.
                    if (s.Substring(0, 1) == separator)
                        continue;

                    // With MT940Pomin86BezSep set, a :86: line that lacks the first character of
                    // the separator is ignored, so it neither sets zapis nor contributes text.
                    if (s.Length > 2)
                        if (s.Substring(0, 3) == ":86")
                            if (MT940Pomin86BezSep == "T")
                            {
                                ipos = s.IndexOf(separator.ToCharArray()[0]);
                                if (ipos == -1)
                                    continue;
                            }

                    // MT940PominTekst holds either one text or a comma-separated list. A :86: line
                    // containing that text, or any list item, is ignored as if it were absent. An
                    // empty list item, for example from a trailing comma, matches every :86: line.
                    if (s.Length > 2)
                        if (s.Substring(0, 3) == ":86")
                            if (MT940PominTekst.Length > 0)
                            {
                                ipos = MT940PominTekst.IndexOf(",");
                                if (ipos == -1)
                                {
                                    ipos = s.IndexOf(MT940PominTekst);
                                    if (ipos != -1)
                                        continue;
                                }
                                else
                                {
                                    string[] usun2 = MT940PominTekst.Split(',');
                                    bool usun = false;
                                    foreach (string ss in usun2)
                                    {
                                        ipos = s.IndexOf(ss);
                                        if (ipos != -1)
                                            usun = true;
                                    }
                                    if (usun)
                                        continue;
                                }
                            }

                    // Write step for the pending transaction. It runs at the first later line that
                    // gets this far, before that line is parsed, so a new :61: is read only after
                    // the previous row is out. First the name in o_ulica is split: from a position
                    // above 0 returned by KodPocztowy, the rest moves to the front of the address
                    // o_ulica01; from a position returned by Ulica, the rest moves to its end.
                    if (zapis)
                    {
                        ipos = KodPocztowy(o_ulica);
                        if (ipos > 0)
                        {
                            o_ulica01 = o_ulica.Substring(ipos, (o_ulica.Length - ipos)) + " " + o_ulica01;
                            o_ulica = o_ulica.Substring(0, ipos);
                        }
                        ipos = Ulica(o_ulica);
                        if (ipos > 0)
                        {
                            o_ulica01 = o_ulica01 + " " + o_ulica.Substring(ipos, (o_ulica.Length - ipos));
                            o_ulica = o_ulica.Substring(0, ipos);
                        }
                        // If KodPocztowy gives a position above 4 inside the address, the address
                        // is rotated so that part leads. For 'AAAAAA BBB' and position 7 the
                        // result is 'BBB AAAAAA ', which is then trimmed on the left only.
                        ipos = KodPocztowy(o_ulica01);
                        if (ipos > 4)
                        {
                            o_ulica01 = o_ulica01.Substring(ipos, (o_ulica01.Length - ipos)) + " " + o_ulica01.Substring(0, ipos);
                        }
                        o_ulica01 = o_ulica01.TrimStart();
                        o_rachunek_klienta = TylkoCyfry(o_rachunek_klienta);
                        o_tresc = o_tresc.TrimStart();
                        // '!' is the row's field separator, so it is removed from the name here
                        // and from the description below; the other fields are written as they
                        // stand.
                        o_ulica = o_ulica.Replace("!", "");

                        // For the MT940Opis61 layout outside MT940mBank, a description under three
                        // characters is replaced by the :61: follow-up text in o_ck, provided that
                        // text is longer than three characters.
                        if ((MT940Opis61 == "T") && (MT940mBank != "T"))
                            if (o_tresc.Length < 3)
                                if (o_ck.Length > 3)
                                    o_tresc = o_ck;

                        try
                        {
                            // Removes the first occurrence of each '@'-separated
                            // MT940UsunKontrahent entry from the name, matching case-sensitively.
                            // An exception stops further removals but not the write.
                            foreach (string sx in usunKontrah)
                            {
                                ipos = o_ulica.IndexOf(sx);
                                if (ipos != -1)
                                    o_ulica = o_ulica.Remove(ipos, sx.Length);
                            }
                        }
                        catch { }

                        try
                        {
                            // Applies the same removal to the description using MT940UsunOpis, but
                            // matches on upper-cased copies, so an entry 'abc' also removes 'ABC'.
                            // The removed length is the entry's length.
                            foreach (string s1 in dusunOpis)
                            {
                                ipos = o_tresc.ToUpper().IndexOf(s1.ToUpper());
                                if (ipos != -1)
                                    o_tresc = o_tresc.Remove(ipos, s1.Length);
                            }
                        }
                        catch { }

                        o_bancnrlok = "";
                        try
                        {
                            // For credits with MT940OpisVat set, o_bancnrlok takes the text
                            // between the VAT start and end markers; the start marker must begin
                            // the description. For 'ABC123XYZ' with start 'ABC' and end 'XYZ', the
                            // end is found at 6, 'ABC123' is cut, and its first three characters
                            // are removed, giving '123'. A missing end marker throws, so
                            // o_bancnrlok stays empty.
                            if (MT940OpisVat == "T")
                                if (o_wn_ma == "C")
                                    if (o_tresc.IndexOf(MT940VatPoczatek) > -1)
                                    {
                                        ipos = o_tresc.IndexOf(MT940VatKoniec);
                                        o_bancnrlok = o_tresc.Substring(0, ipos);
                                        o_bancnrlok = o_bancnrlok.Remove(0, MT940VatPoczatek.Length);
                                    }
                        }
                        catch { }

                        o_ulica = o_ulica.TrimStart();
                        o_tresc = o_tresc.TrimStart().Replace(":86:", "");
                        // When the account taken from :25: has fewer than 26 characters, the
                        // counterparty account is written in its place.
                        if (o_datakoliz.Length < 26)
                            o_datakoliz = o_rachunek_klienta;

                        o_tresc = o_tresc.Replace("!", "");
                        o_rozliczenia = o_rozliczenia.Replace(" ", "");
                        // Row layout: :61: date, credit amount, debit amount with a minus sign,
                        // name, counterparty account, description, D/C mark, address, o_bancnrlok
                        // (only the VAT text, since it was cleared above), statement number from
                        // :28:, account, then the currency with ten empty fields, the o_firma date
                        // and o_knhv. The amount column not used by the transaction holds the 0,00
                        // set by the :61: handler.
                        wiersz = o_rozliczenia;
                        wiersz = wiersz + "!" + o_data + "!" + o_zalezna + "!" + o_ulica + "!" + o_rachunek_klienta + "!" + o_tresc + "!" + o_wn_ma + "!" +
                                    o_ulica01 + "!" + o_bancnrlok + "!" + o_opis + "!" + o_datakoliz + "!" + o_waluta + o_dekretacja + "!" + o_firma + "!" + o_knhv;

                        // A trailing space is added when the two amount fields together are
                        // shorter than five characters, as happens when no :61: amount was set.
                        if ((o_data + o_zalezna).Length < 5)
                            wiersz = wiersz + " ";

                        listWB.Add(wiersz);

                        #region [ SKONTO ]
                        // With checkBoxSkonto ticked, a description containing '/SKONTO/' yields a
                        // second row. The text after the marker (pos + 8 skips its eight
                        // characters), minus slashes, becomes the credit amount, the debit becomes
                        // 0,00, and the description gets a 'ROZLICZ SKONTO ' prefix. For 'FV
                        // 1/SKONTO/12,50/' the marker is at 4, twelve characters are removed, and
                        // '12,50' remains.
                        if (checkBoxSkonto.Checked)
                        {

                            int pos = o_tresc.ToUpper().IndexOf("/SKONTO/");
                            if (pos > -1)
                            {
                                string skonto = o_tresc.Remove(0, (pos + 8)).Replace("/", "");
                                o_tresc = "ROZLICZ SKONTO " + o_tresc;
                                o_data = skonto;
                                o_zalezna = "0,00";
                                wiersz = o_rozliczenia;
                                wiersz = wiersz + "!" + o_data + "!" + o_zalezna + "!" + o_ulica + "!" + o_rachunek_klienta + "!" + o_tresc + "!" + o_wn_ma + "!" +
                                        o_ulica01 + "!" + o_bancnrlok + "!" + o_opis + "!" + o_datakoliz + "!" + o_waluta + o_dekretacja + "!" + o_firma + "!" + o_knhv;
                                listWB.Add(wiersz);
                            }
                        }
                        #endregion

                        // Clears the transaction fields for the next transaction. o_opis and
                        // o_rozliczenia are left, so the statement number carries over to every
                        // row of the statement.
                        o_wn_ma = "";
                        o_data = "";
                        o_zalezna = "";
                        o_rachunek_klienta = "";
                        o_tresc = "";
                        o_ulica = "";
                        o_bancnrlok = "";
                        if (MT940RachunekWirtualny.Length > 0)
                            o_dp = "";
                        wiersz = "";
                        o_saldo = "";
                        o_waluta = "";
                        o_firma = "";
                        o_ulica01 = "";
                        o_ck = "";
                        o_kontrachent = "";
                        o_knhv = "";
                        o_datakoliz = "";
                        zapis = false;


                    }

                    // :25: line: keeps the last 26 characters, or the whole line if it is shorter,
                    // and stores their OnlyNumericString result in o_datakoliz. Because the write
                    // step clears o_datakoliz, this account reaches only the next row.
                    ipos = s.IndexOf(":25:");
                    if (ipos != -1)
                    {
                        if (s.Length >= 26)
                            s = s.Remove(0, s.Length - 26);
                        o_datakoliz = OnlyNumericString(s);
                        continue;
                    }

                    // :28: line: the first five characters are dropped, and the rest is kept in
                    // o_opis as the statement number for all following rows. o_bancnrlok gets the
                    // same text, but the write step clears it before any row uses it.
                    ipos = s.IndexOf(":28:");
                    if ((ipos != -1) && (s.Length > 5))
                    {
                        string s288 = "";

                        if (s.Length > 5)
                            s288 = s.Remove(0, 5);

                        o_opis = s288;
                        o_bancnrlok = s288;

                        continue;
                    }

                    // Opening balance lines are consumed here; the continue keeps them from
                    // reaching the later tag tests, and nothing from them goes into a row.
                    ipos = s.IndexOf(":60F:");
                    if (ipos != -1)
                    {
                        string r = "";
                        int ll = s.Length;
                        if (s.Length > 5)
                            s = s.Substring((ipos + 5), ll - 5);
                        string tt = s.Substring(0, 1);
                        s = s.Remove(0, 1);
                        ll = s.Length;
                        r = "20" + s.Substring(0, 2) + "-" + s.Substring(2, 2) + "-" + s.Substring(4, 2);
                        s = s.Substring(6, (ll - 6));
                        r = s.Substring(0, 3);
                        ll = s.Length;
                        s = s.Substring(3, (ll - 3));
                        ll = s.Length;
                        r = s.Substring(0, ll);
                        continue;
                    }


                    // :61: transaction line. Depending on the bank flags, o_ck first collects the
                    // free text that follows the line, for later use as a fallback or replacement
                    // description. Then the line and its continuation lines are parsed for the
                    // date, D/C mark, currency and amount.
                    ipos = s.IndexOf(":61:");
                    if (ipos != -1)
                    {
                        int l61 = 1;
                        // With MT940Opis61 and not MT940mBank, o_ck is the next line when that
                        // line starts with neither ':' nor the separator.
                        if (MT940Opis61 == "T")
                            if (MT940mBank != "T")
                                if ((t + 1) < listPlik.Count)
                                    if ((listPlik[t + 1].Substring(0, 1) != ":") && ((listPlik[t + 1].Substring(0, 1) != MT940Separator)))
                                        o_ck = listPlik[t + 1];

                        // With MT940BSJasieniec, o_ck joins up to four consecutive following
                        // lines, stopping at the first line that starts with ':' or the separator.
                        if (MT940Opis61 == "T")
                            if (MT940BSJasieniec == "T")
                                if ((t + 1) < listPlik.Count)
                                    if ((listPlik[t + 1].Substring(0, 1) != ":") && ((listPlik[t + 1].Substring(0, 1) != MT940Separator)))
                                    {
                                        o_ck = listPlik[t + 1];
                                        if ((listPlik[t + 2].Substring(0, 1) != ":") && ((listPlik[t + 2].Substring(0, 1) != MT940Separator)))
                                        {
                                            o_ck = o_ck + listPlik[t + 2];
                                            if ((listPlik[t + 3].Substring(0, 1) != ":") && ((listPlik[t + 3].Substring(0, 1) != MT940Separator)))
                                            {
                                                o_ck = o_ck + listPlik[t + 3];
                                                if ((listPlik[t + 4].Substring(0, 1) != ":") && ((listPlik[t + 4].Substring(0, 1) != MT940Separator)))
                                                    o_ck = o_ck + listPlik[t + 4];
                                            }
                                        }
                                    }

                        // With MT940BGK, every line from t+1 up to the next line starting ':61' is
                        // appended to o_ck, and a non-:61 line that follows a ':86' line becomes
                        // the counterparty o_kontrachent. If the gathered text contains '/VAT',
                        // everything up to and including the first 'INV/' is removed. Without
                        // '/VAT', o_ck falls back to dp, the single line after the :61: line.
                        if (MT940Opis61 == "T")
                            if (MT940BGK == "T")
                                if ((t + 1) < listPlik.Count)
                                {
                                    dp = listPlik[t + 1];
                                    for (int iii = t + 1; iii < listPlik.Count; iii++)
                                    {
                                        if (listPlik[iii].IndexOf(":86") > -1)
                                            if (listPlik[iii + 1].IndexOf(":61") == -1)
                                                o_kontrachent = listPlik[iii + 1];

                                        if (listPlik[iii].Length > 3)
                                            if (listPlik[iii].Substring(0, 3) == ":61")
                                                break;
                                        o_ck = o_ck + listPlik[iii];
                                    }

                                    int pInv = o_ck.IndexOf("/VAT");
                                    if (pInv > -1)
                                    {
                                        pInv = o_ck.IndexOf("INV/");
                                        if (pInv > -1)
                                            o_ck = o_ck.Remove(0, pInv + 4);
                                    }
                                    else
                                        o_ck = dp;

                                }

                        // Repeats the MT940BSJasieniec join after the BGK block, so when both
                        // flags are set, o_ck holds this joined text rather than the BGK text.
                        if (MT940Opis61 == "T")
                            if (MT940BSJasieniec == "T")
                                if ((t + 1) < listPlik.Count)
                                    if ((listPlik[t + 1].Substring(0, 1) != ":") && ((listPlik[t + 1].Substring(0, 1) != MT940Separator)))
                                    {
                                        o_ck = listPlik[t + 1];
                                        if ((listPlik[t + 2].Substring(0, 1) != ":") && ((listPlik[t + 2].Substring(0, 1) != MT940Separator)))
                                        {
                                            o_ck = o_ck + listPlik[t + 2];
                                            if ((listPlik[t + 3].Substring(0, 1) != ":") && ((listPlik[t + 3].Substring(0, 1) != MT940Separator)))
                                            {
                                                o_ck = o_ck + listPlik[t + 3];
                                                if ((listPlik[t + 4].Substring(0, 1) != ":") && ((listPlik[t + 4].Substring(0, 1) != MT940Separator)))
                                                    o_ck = o_ck + listPlik[t + 4];
                                            }
                                        }
                                    }

                        // Appends each following line that does not start with ':' to s, trimmed,
                        // so a :61: entry split over several lines is parsed as one string. The
                        // first tag line ends the loop.
                        for (; ; )
                        {
                            s0 = listPlik[t + l61++];
                            if (s0.Substring(0, 1) != ":")
                            {
                                s0 = s0.Trim();
                                s = s + s0;
                            }
                            else
                                break;
                        }

                        int ll = s.Length;

                        // The value date is the six characters after ':61:', read as YYMMDD. With
                        // MT940DataKsiegowania the year stays, but month and day come from
                        // characters 10 to 13. For ':61:2403150318C100,00NTRF', dt0 is '240315'
                        // ('240318' with the flag), which becomes '2024-03-15' or '2024-03-18'.
                        string dt0 = s.Substring(4, 6);

                        if (MT940DataKsiegowania == "T")
                            dt0 = s.Substring(4, 2) + s.Substring(10, 4);
                        string t1 = s.Substring(4, 10);


                        dt0 = "20" + dt0.Substring(0, 2) + "-" + dt0.Substring(2, 2) + "-" + dt0.Substring(4, 2);

                        // When MT940Data is eight characters long, o_firma takes dt0's year with
                        // month and day from t1 positions 6 to 9; in the example that is
                        // '2024-03-18'. Otherwise o_firma equals dt0. o_rozliczenia, the first row
                        // field, is always dt0.
                        if (MT940Data.Length == 8)
                            o_firma = dt0.Substring(0, 4) + "-" + t1.Substring(6, 2) + "-" + t1.Substring(8, 2);
                        else
                            o_firma = dt0;

                        o_rozliczenia = dt0;
                        // OperacjaCD gives a position. The character there becomes o_wn_ma, and s
                        // is cut to what follows it; if the call returned 14 in the example,
                        // o_wn_ma would be 'C' and s would be '100,00NTRF'. On -1, s is left as it
                        // is and o_wn_ma keeps its previous value.
                        ipos = OperacjaCD(s);

                        if (ipos != -1)
                        {
                            o_wn_ma = s.Substring(ipos, 1);
                            s = s.Remove(0, ipos + 1);
                        }

                        // With MT940ZnakW, the next character is a one-letter currency code: N, D,
                        // R and P are mapped to PLN, USD, EUR and GBP, and the letter is removed.
                        // An unmapped letter stays one character long, so the check below turns it
                        // into PLN; PLN is also the currency when the flag is off.
                        if (MT940ZnakW == "T")
                        {
                            this.Tag = "N";
                            o_waluta = s.Substring(0, 1);

                            if (o_waluta == "N")
                                o_waluta = "PLN";

                            if (o_waluta == "D")
                                o_waluta = "USD";

                            if (o_waluta == "R")
                                o_waluta = "EUR";

                            if (o_waluta == "P")
                                o_waluta = "GBP";

                            s = s.Remove(0, 1);
                        }

                        if (o_waluta.Length != 3)
                            o_waluta = "PLN";


                        // Dots become commas, so both decimal styles split at the comma. The
                        // amount ends two characters after the first comma; with no comma, ipos
                        // stays -1 and no amount is set.
                        s = s.Replace(".", ",");

                        if (MT940ZnakW == "T")
                            ipos = ZnakWaluty(s);

                        ipos = s.IndexOf(",");
                        if (ipos > -1)
                            ipos = ipos + 3;

                        if (ipos != -1)
                        {
                            // Both amount fields start as 0,00, and only the one for the
                            // transaction's side is replaced. In the example the comma is at 3, so
                            // ipos is 6 and kwota is '100,00'. A leading character above '9', such
                            // as a letter, is dropped; any failure there leaves kwota as cut.
                            o_data = "0,00";
                            o_zalezna = "0,00";
                            string kwota = s;
                            ll = s.Length;

                            try
                            {
                                kwota = s.Substring(0, ipos);
                                if (kwota.ToCharArray()[0] > '9')
                                    kwota = kwota.Remove(0, 1);
                            }
                            catch { }

                            // 'FM' becomes '00' and any remaining 'F' becomes '0' before
                            // conversion. The GetDouble result is then formatted with two
                            // decimals, using the current culture's decimal separator.
                            if (kwota.IndexOf("FM") > -1)
                                kwota = kwota.Replace("FM", "00");

                            if (kwota.IndexOf("F") > -1)
                                kwota = kwota.Replace("F", "0");

                            double dwn = GetDouble(kwota, 0);
                            kwota = String.Format("{0:0.00}", dwn);

                            // MT940ZmianaStron swaps the sides: D becomes C, and anything else,
                            // including an empty mark, becomes D. A debit goes to o_zalezna with a
                            // leading minus; every other mark goes to o_data.
                            if (MT940ZmianaStron == "T")
                                if (o_wn_ma == "D")
                                { o_wn_ma = "C"; }
                                else
                                { o_wn_ma = "D"; }

                            if (o_wn_ma == "D")
                                o_zalezna = "-" + kwota;
                            else
                                o_data = kwota;

                            // The text after the amount, 'NTRF' in the example, goes to
                            // o_bancnrlok, but the write step clears it.
                            s = s.Substring(ipos, (ll - ipos));
                            o_bancnrlok = s;
                        }
                        continue;
                    }


                    // Closing balance line: the mark, the YYMMDD date and the three-letter
                    // currency are skipped, and the rest becomes o_saldo, formatted with two
                    // decimals and given a minus sign for D. Lines with fewer than ten characters
                    // after the tag are ignored.
                    ipos = s.IndexOf(":62F:");

                    if (ipos != -1)
                    {
                        int ll = s.Length;
                        if (s.Length > 5)
                            s = s.Substring((ipos + 5), ll - 5);

                        if (s.Length < 10)
                            continue;

                        string ttc = s.Substring(0, 1);
                        s = s.Remove(0, 1);
                        ll = s.Length;
                        string r = "20" + s.Substring(0, 2) + "-" + s.Substring(2, 2) + "-" + s.Substring(4, 2);
                        s = s.Substring(6, (ll - 6));
                        r = s.Substring(0, 3);
                        ll = s.Length;
                        s = s.Substring(3, (ll - 3));
                        ll = s.Length;
                        o_saldo = s;
                        double dwn = GetDouble(o_saldo, 0);
                        o_saldo = String.Format("{0:0.00}", dwn);
                        if (ttc == "D")
                            o_saldo = "-" + o_saldo;


                        continue;
                    }

                    // :86: information line. It gathers the following non-tag lines into tt0 and,
                    // according to the bank flags, fills the description, name, address and
                    // counterparty account. It ends by setting zapis, so the row is written at the
                    // next line. A line marked by the 'Opłata za pakiet' case is skipped.
                    ipos = s.IndexOf(":86:");
                    if (ipos != -1)
                    {
                        if (t == pominLinia)
                            continue;
                        int l61 = 1;
                        string tt0 = s;
                        // Look-ahead over the lines after :86:. After the increment, s00 is line
                        // t+l61-1, so listPlik[t + l61] below is the line after s00. The loop
                        // stops at a line under two characters, at :62F: or :61:, at the first
                        // line starting with ':', or immediately with MT940BSJasieniec.
                        for (; ; )
                        {
                            string s00 = "";
                            s00 = listPlik[t + l61++];
                            if (s00.Length < 2)
                                break;

                            if (s00.IndexOf(":62F:") > -1)
                                break;

                            if (s00.IndexOf(":61:") > -1)
                                break;

                            if (MT940BSJasieniec == "T")
                                break;

                            // For MT940Opis61 outside MT940mBank, from the second look-ahead line
                            // on and only when the next line is a tag, s00 is added to o_tresc and
                            // the loop ends. If the text is longer than 26 and 'Wyplata' or
                            // 'Wplata' appears past index 15, everything before that word is
                            // dropped. A result under five characters is replaced by the raw s00
                            // line.
                            if ((MT940Opis61 == "T") && (listPlik[t + l61].Substring(0, 1) == ":") && (l61 > 2) && (MT940mBank != "T"))
                            {
                                o_tresc = o_tresc + s00;
                                int ipos2 = o_tresc.IndexOf("Wyplata");
                                if ((o_tresc.Length > 26) && (ipos2 > 15))
                                    o_tresc = o_tresc.Remove(0, ipos2);

                                ipos2 = o_tresc.IndexOf("Wplata");
                                if ((o_tresc.Length > 26) && (ipos2 > 15))
                                    o_tresc = o_tresc.Remove(0, ipos2);

                                if (o_tresc.Length < 5)
                                    o_tresc = listPlik[t + l61 - 1];

                                break;
                            }

                            // With MT940mBank, every look-ahead line is appended to o_tresc, which
                            // is split on ';' after the loop.
                            if ((MT940Opis61 == "T") && (MT940mBank == "T"))
                                o_tresc = o_tresc + s00;

                            if ((MT940Opis61 == "T") && (MT940BSJasieniec == "T"))
                                o_tresc = o_ck;

                            // With MT940BGK, the description is o_ck, cut where the first four
                            // characters of the name appear; the kept part ends four characters
                            // before the match. With o_ck 'ABCDEFGHIJ' and the name 'GHIJ K', the
                            // match is at 6 and 'AB' remains.
                            if ((MT940Opis61 == "T") && (MT940BGK == "T"))
                            {
                                o_tresc = o_ck;
                                if (o_ulica.Length > 4)
                                {
                                    string fist4 = o_ulica.Substring(0, 4);
                                    int idff = o_tresc.IndexOf(fist4);
                                    if (idff > -1)
                                        o_tresc = o_tresc.Substring(0, (idff - fist4.Length));
                                }
                            }

                            // When the line after s00 contains MT940RachunekWirtualny, that
                            // prefix's length is removed from its start and the remaining digits
                            // form o_dp. With MT940RachunekWirtUzupelnj, the fixed digits
                            // '10202472' are put before o_dp. 98 minus ModString of that string
                            // with '252100' appended, modulo 97, gives two check digits, with a
                            // leading zero added to a one-digit result. The whole goes to
                            // o_datakoliz, the row's account field.
                            if ((MT940RachunekWirtualny.Length > 0) && (listPlik[t + l61].IndexOf(MT940RachunekWirtualny) > -1))
                            {
                                o_dp = listPlik[t + l61].Remove(0, MT940RachunekWirtualny.Length).Replace(" ", "");
                                o_dp = TylkoCyfry(o_dp);
                                if (MT940RachunekWirtUzupelnj == "T")
                                {
                                    string ff = "10202472" + o_dp;
                                    int mod;
                                    mod = 98 - ModString(ff + "252100", 97);
                                    string cont = mod.ToString();
                                    if (cont.Length == 2)
                                        o_datakoliz = cont + ff;
                                    else
                                        o_datakoliz = "0" + cont + ff;
                                }
                            }

                            // Non-tag lines are trimmed and appended to tt0, which starts as the
                            // :86: line itself, so tt0 ends up holding the whole information
                            // block.
                            if (s00.Substring(0, 1) != ":")
                            {
                                s00 = s00.Trim();
                                tt0 = tt0 + s00;
                            }
                            else
                                break;
                        }

                        // With MT940BSJasieniec, the line right after :86: becomes the name.
                        if ((MT940Opis61 == "T") && (MT940BSJasieniec == "T"))
                            if ((t + 1) < listPlik.Count)
                                o_ulica = listPlik[t + 1];

                        // With MT940mBank, if the description has at least three ';' parts, part 0
                        // gives the account digits, part 1 the name (without 'DLA:' or 'OD:') and
                        // part 2 the title (without 'TYT.:'). A title containing 'TNR' is replaced
                        // by part 1. When '/VAT' appears, the name is left alone and only the
                        // title is chosen.
                        if ((MT940Opis61 == "T") && (MT940mBank == "T"))
                        {
                            string[] jChars = o_tresc.Split(';');
                            if (jChars.Length > 2)
                            {
                                if (jChars.Length > 0)
                                    o_rachunek_klienta = TylkoCyfry(jChars[0]);

                                if (o_tresc.ToUpper().IndexOf("/VAT") == -1)
                                {
                                    if (jChars.Length > 1)
                                        o_ulica = jChars[1].Replace("DLA:", "").Replace("OD:", "").TrimStart();
                                    if (jChars.Length > 2)
                                        o_tresc = jChars[2].Replace("TYT.:", "");
                                    if (o_tresc.ToUpper().IndexOf("TNR") > -1)
                                        o_tresc = jChars[1].Replace("TYT.:", "");
                                }
                                else
                                {
                                    if (jChars.Length > 1)
                                    {
                                        o_tresc = jChars[2].Replace("TYT.:", "");
                                        if (o_tresc.ToUpper().IndexOf("TNR") > -1)
                                            o_tresc = jChars[1].Replace("TYT.:", "");
                                    }
                                }
                            }
                            else
                                if ((MT940mBank == "T") && (tt0.Length > 25))
                            {
                                // With fewer parts, the account is read from the 35 characters
                                // that follow the first 15 characters of the 'Rachunek odbiorcy'
                                // or 'Rachunek nadawcy' label, passed through TylkoCyfry and
                                // capped at 26.
                                ipos = tt0.IndexOf("Rachunek odbiorcy");
                                if (ipos == -1)
                                    ipos = tt0.IndexOf("Rachunek nadawcy");

                                if (ipos > -1)
                                {
                                    o_rachunek_klienta = tt0.Remove(0, ipos + 15).Substring(0, 35);
                                    o_rachunek_klienta = TylkoCyfry(o_rachunek_klienta);
                                    if (o_rachunek_klienta.Length > 26)
                                        o_rachunek_klienta = o_rachunek_klienta.Substring(0, 26);
                                }
                            }
                        }

                        // With MT940BSJasieniec, the account is the first 26 characters TylkoCyfry
                        // keeps from the whole block without ':86'. A result under ten characters
                        // means there is no account.
                        if ((tt0.Length > 0) && (MT940BSJasieniec == "T"))
                        {
                            tt0 = tt0.Replace(":86", "");
                            o_rachunek_klienta = TylkoCyfry(tt0);
                            if (o_rachunek_klienta.Length > 26)
                                o_rachunek_klienta = o_rachunek_klienta.Substring(0, 26);
                            if (o_rachunek_klienta.Length < 10)
                                o_rachunek_klienta = string.Empty;
                        }



                        // Generic layout for the other banks. With no separator configured and a
                        // block over 30 characters, the ':86:' tag is removed and the text from
                        // the position PierwszaCyfra gives is taken. The first 26 characters of
                        // that text give the account; when they yield 26 digits, they are removed
                        // and the rest becomes the name.
                        if ((tt0.Length > 0) && (MT940mBank != "T") && (MT940BSJasieniec != "T"))
                        {
                            if ((separator.Length == 0) && (tt0.Length > 30))
                            {
                                tt0 = tt0.Remove(0, 4);
                                if ((MT940mBank == "T") && (tt0.Length > 25))
                                {
                                    ipos = tt0.IndexOf("Rachunek odbiorcy");
                                    if (ipos == -1)
                                        ipos = tt0.IndexOf("Rachunek nadawcy");

                                    if (ipos > -1)
                                    {
                                        o_rachunek_klienta = tt0.Remove(0, ipos + 15).Substring(0, 35);
                                        o_rachunek_klienta = TylkoCyfry(o_rachunek_klienta);
                                        if (o_rachunek_klienta.Length > 26)
                                            o_rachunek_klienta = o_rachunek_klienta.Substring(0, 26);
                                    }

                                }
                                else
                                    if (tt0.Length > 25)
                                {
                                    ipos = PierwszaCyfra(tt0);
                                    if (ipos > -1)
                                    {
                                        tt0 = tt0.Remove(0, ipos);
                                        tt0 = tt0.TrimStart();
                                        if (tt0.Length > 26)
                                            o_rachunek_klienta = TylkoCyfry(tt0.Substring(0, 26));

                                        if ((o_rachunek_klienta.Length == 26) && (tt0.Length > 25))
                                            tt0 = tt0.Remove(0, 26).TrimStart();
                                    }
                                    tt0 = tt0.TrimStart();
                                    o_ulica = tt0;
                                }
                            }


                            // Each configured tag's field is read from tt0 by PoleTagSeparator and
                            // appended: description tags to o_tresc, counterparty tags to o_ulica,
                            // address tags to o_ulica01 and account tags to o_rachunek_klienta.
                            // With MT940Kropki, description fields that consist only of '.', an
                            // apostrophe or '˙' are dropped.
                            foreach (string jp in opis)
                            {
                                string poleTag = PoleTagSeparator(tt0, jp, separator);
                                if (MT940Kropki == "T")
                                {
                                    if (poleTag == ".")
                                        poleTag = string.Empty;

                                    if (poleTag == "'")
                                        poleTag = string.Empty;

                                    if (poleTag == "˙")
                                        poleTag = string.Empty;
                                }
                                o_tresc = o_tresc + poleTag;
                            }

                            foreach (string ll in kontrahet)
                                o_ulica = o_ulica + PoleTagSeparator(tt0, ll, separator);

                            foreach (string jp in adres)
                                o_ulica01 = o_ulica01 + PoleTagSeparator(tt0, jp, separator);

                            foreach (string jp in rachunek)
                                o_rachunek_klienta = o_rachunek_klienta + PoleTagSeparator(tt0, jp, separator);

                            // The account goes through TylkoCyfry, any 'PL' still present is
                            // removed, and the result is capped at 26 characters.
                            o_rachunek_klienta = TylkoCyfry(o_rachunek_klienta);

                            ipos = o_rachunek_klienta.IndexOf("PL");
                            if (ipos != -1)
                                o_rachunek_klienta = o_rachunek_klienta.Remove(ipos, 2);

                            if (o_rachunek_klienta.Length > 26)
                                o_rachunek_klienta = o_rachunek_klienta.Substring(0, 26);

                            // With MT940UsunNrBanku, a name with a space at index 8 loses its
                            // first eight characters.
                            if ((MT940UsunNrBanku == "T") && (o_ulica.Length > 8))
                                if (o_ulica.IndexOf(" ") == 8)
                                    o_ulica = o_ulica.Remove(0, 8);

                            // MT940WyliczCK repairs an account that is not 26 long. The last 26
                            // characters of the block are tried first. With MT940LaczNumery, an
                            // account under 24 digits is rebuilt from the '?30' and '?24' fields,
                            // and if it is still short, from the tags in MT940WzorzecLaczena (used
                            // only when its first comma is past index 1).
                            if (MT940WyliczCK == "T")
                            {
                                if (o_rachunek_klienta.Length != 26)
                                {
                                    string c1k = string.Empty;
                                    if (tt0.Length > 26)
                                    {
                                        c1k = TylkoCyfry(tt0.Substring((tt0.Length - 26), 26));
                                        if (c1k.Length == 26)
                                            o_rachunek_klienta = c1k;
                                    }
                                    o_rachunek_klienta = TylkoCyfry(o_rachunek_klienta);
                                    if (MT940LaczNumery == "T")
                                    {
                                        if (o_rachunek_klienta.Length < 24)
                                        {
                                            o_rachunek_klienta = string.Empty;
                                            string[] ccc2 = new string[2];
                                            ccc2[0] = "?30";
                                            ccc2[1] = "?24";
                                            foreach (string jp in ccc2)
                                                o_rachunek_klienta = o_rachunek_klienta + PoleTagSeparator(tt0, jp, separator);
                                            o_rachunek_klienta = TylkoCyfry(o_rachunek_klienta);
                                        }
                                        if ((o_rachunek_klienta.Length < 24) && (MT940WzorzecLaczena.IndexOf(",") > 1))
                                        {
                                            o_rachunek_klienta = string.Empty;
                                            foreach (string jp in MT940WzorzecLaczena.Split(','))
                                                o_rachunek_klienta = o_rachunek_klienta + PoleTagSeparator(tt0, jp, separator);
                                            o_rachunek_klienta = TylkoCyfry(o_rachunek_klienta);
                                        }
                                    }

                                    // Exactly 24 digits get two check digits put in front,
                                    // computed as for the virtual account but without the fixed
                                    // prefix. For example, a result of 5 gives '05' followed by
                                    // the 24 digits.
                                    if (o_rachunek_klienta.Length == 24)
                                    {
                                        string ff = o_rachunek_klienta + "252100";
                                        int mod;
                                        mod = 98 - ModString(ff, 97);
                                        string cont = mod.ToString();
                                        if (cont.Length == 2)
                                            o_rachunek_klienta = cont + o_rachunek_klienta;
                                        else
                                            o_rachunek_klienta = "0" + cont + o_rachunek_klienta;
                                    }

                                }
                            }

                            // The name is split into name and address using the KodPocztowy and
                            // Ulica positions, in the same way as in the write step.
                            ipos = KodPocztowy(o_ulica);
                            if (ipos > 0)
                            {
                                o_ulica01 = o_ulica.Substring(ipos, (o_ulica.Length - ipos)) + " " + o_ulica01;
                                o_ulica = o_ulica.Substring(0, ipos);
                            }
                            ipos = Ulica(o_ulica);
                            if (ipos > 0)
                            {
                                o_ulica01 = o_ulica01 + " " + o_ulica.Substring(ipos, (o_ulica.Length - ipos));
                                o_ulica = o_ulica.Substring(0, ipos);
                            }

                            // c.d. tresc
                            if ((MT940Opis61 == "T") && (o_tresc.Length < 3))
                            {
                                // With MT940Opis61 and a description under three characters, the
                                // same split is applied to the description. Here the KodPocztowy
                                // part replaces o_ulica01 instead of being put in front of it.
                                ipos = KodPocztowy(o_tresc);
                                if (ipos > 0)
                                {
                                    o_ulica01 = o_tresc.Substring(ipos, (o_tresc.Length - ipos)) + " ";
                                    o_tresc = o_tresc.Substring(0, ipos);
                                }
                                ipos = Ulica(o_tresc);
                                if (ipos > 0)
                                {
                                    o_ulica01 = o_ulica01 + " " + o_tresc.Substring(ipos, (o_tresc.Length - ipos));
                                    o_tresc = o_tresc.Substring(0, ipos);
                                }
                            }
                            // c.d. tresc

                            if (MT940mBank == "T")
                            {
                                ipos = o_tresc.IndexOf("Tytuł");
                                if (ipos > -1)
                                    o_tresc = o_tresc.Remove(0, ipos + 14).TrimStart();

                                ipos = o_tresc.IndexOf("CA24");
                                if (ipos > -1)
                                    o_tresc = o_tresc.Remove(0, ipos + 4).TrimStart();

                                ipos = o_tresc.IndexOf("Nr faktury VAT");
                                if (ipos > -1)
                                    o_tresc = o_tresc.Remove(0, ipos + 14).TrimStart();
                            }

                            // With MT940Opis61 and a name under three characters, the name becomes
                            // the whole block with the account digits and ':86:' removed. tt0 is
                            // emptied afterwards.
                            if ((MT940Opis61 == "T") && (o_ulica.Length < 3))
                                if (tt0.Length > 0)
                                    o_ulica = (o_rachunek_klienta.Length > 0 ? tt0.Replace(o_rachunek_klienta, "") : tt0).Replace(":86:", "");

                            tt0 = "";
                        }



                        // For MT940Opis61 outside MT940mBank, a name containing '86' makes the
                        // description the :61: follow-up text in o_ck.
                        if ((MT940Opis61 == "T") && (MT940mBank != "T"))
                            if (o_ulica.IndexOf("86") > -1)
                                o_tresc = o_ck;

                        // With MT940BGK, the description is o_ck, overriding the cut made in the
                        // look-ahead, and the counterparty found after the :61: line, if there is
                        // one, becomes the name.
                        if ((MT940Opis61 == "T") && (MT940BGK == "T"))
                        {
                            o_tresc = o_ck;
                            if (o_kontrachent.Length > 0)
                                o_ulica = o_kontrachent;
                        }

                        // With MT940mBank, the description loses everything up to and including
                        // the 13 characters that start at 'Tytuł', then up to and including 'CA24'
                        // and 'Nr faktury VAT', trimming after each step.
                        if (MT940mBank == "T")
                        {
                            ipos = o_tresc.IndexOf("Tytuł");
                            if (ipos > -1)
                                o_tresc = o_tresc.Remove(0, ipos + 13).TrimStart();

                            ipos = o_tresc.IndexOf("CA24");
                            if (ipos > -1)
                                o_tresc = o_tresc.Remove(0, ipos + 4).TrimStart();

                            ipos = o_tresc.IndexOf("Nr faktury VAT");
                            if (ipos > -1)
                                o_tresc = o_tresc.Remove(0, ipos + 14).TrimStart();
                        }

                        // With MT940BGK, leftover ':86:' is removed from the description. Name and
                        // account are cleared when the name still contains ':86' or the
                        // description contains 'Konsol' or 'Zwrot'. An account under seven
                        // characters is dropped.
                        if (MT940BGK == "T")
                        {
                            o_tresc = o_tresc.Replace(":86:", "");
                            if (o_ulica.IndexOf(":86") > -1)
                            {
                                o_rachunek_klienta = string.Empty;
                                o_ulica = string.Empty;
                            }

                            if (o_tresc.IndexOf("Konsol") > -1)
                            {
                                o_rachunek_klienta = string.Empty;
                                o_ulica = string.Empty;
                            }

                            if (o_tresc.IndexOf("Zwrot") > -1)
                            {
                                o_rachunek_klienta = string.Empty;
                                o_ulica = string.Empty;
                            }

                            if (o_rachunek_klienta.Length < 7)
                                o_rachunek_klienta = string.Empty;

                        }
                        // Marks the transaction complete. The row is written at the start of
                        // handling the next line that passes the skip filters.
                        zapis = true;
                    }
                }
                catch
                {
                    // Any exception on a line, such as a substring on a line shorter than
                    // expected, shows this message with the 1-based line number. The partial
                    // values from that line stay in the accumulators, and parsing resumes at the
                    // next line.
                    MessageBox.Show("Błąd.Konwersja MT940 wg definicji nie powiodła się linia ." + i.ToString(), "Błąd");

                }
            }
        }

    }
}
