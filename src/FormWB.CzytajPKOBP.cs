/*
 * Turns the raw lines of a bank statement export, held in listPlik, into records appended to
 * listWB. Each record is twelve values joined by '!': date, kwotaMa, kwotaWn, name, counterparty
 * account, title, bs, address, three reference values and the currency. Each reader method handles
 * one column layout: it skips short lines and the header, splits each line into fields t, and
 * takes values either by fixed position or by searching fields for label text. An amount
 * containing '-' goes to kwotaWn with bs "D"; any other amount stays in kwotaMa with bs "C", and
 * the other amount becomes "0,00". Some readers rewrite listPlik in place or clear listWB first,
 * so calling several of them on the same data gives the later ones different input.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WB;

namespace WB
{
    public partial class FormWB : Form
    {
        /// <summary>
        /// Reads a layout where date, bs, title and amount sit at fixed positions and the remaining
        /// fields are scanned for labels. listWB is appended to and never cleared here, so rows
        /// from any earlier call stay ahead of these. One try wraps the whole loop: an exception
        /// stops the conversion, keeps the rows already added, drops the rest and shows a single
        /// message box.
        /// </summary>
        private void czytajPKOBP()
        {
            // The wait cursor stays on while the loop runs and is set back to the default after
            // the catch.
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // An empty listPlik returns at once, with nothing added to listWB.
                if (listPlik.Count == 0)
                {
                    return;
                }
                string data = "";
                string bs = "";
                string kwotaMa = "";
                string kwotaWn = "";
                string rachunekZew = "";
                string tytul = "";
                string nazwaAdres = "";
                string adres = "";
                string linia = "";
                string SWIFT = "";
                string symbolTransakcji = "";
                string referencyjny = "";
                string waluta = "PLN";
                char separatorPola = ',';
                int ilePrzecikow = 0;
                int ileSrednikow = 0;

                for (int i = 0; i < listPlik.Count; i++)
                {
                    string s = listPlik[i];
                    // Lines under ten characters are skipped, and so is any line containing "Data
                    // op", which is taken as the column header.
                    if (s.Length < 10)
                    {
                        continue;
                    }
                    int indexData = s.IndexOf("Data op");
                    if (indexData > -1)
                    {
                        continue;
                    }
                    // The separator counts are taken once, from the first line that passes both
                    // filters above, and then govern every later line. If that line has no commas
                    // or semicolons, both counts stay zero and the test runs again on the next
                    // line.
                    if (ilePrzecikow + ileSrednikow == 0)
                    {
                        ilePrzecikow = IleZnakow(s, ',');
                        ileSrednikow = IleZnakow(s, ';');
                    }
                    // If commas outnumber semicolons, the line goes through ZmienPrzecinek and is
                    // split on ';'. Otherwise only the double quotes are removed and the split
                    // stays on ','. Because the counts are fixed, the same branch is taken for
                    // every line of one call.
                    if (ilePrzecikow > ileSrednikow)
                    {
                        s = ZmienPrzecinek(s);
                        separatorPola = ';';
                    }
                    else
                    {
                        s = s.Replace("\"", "");
                    }

                    string[] t = s.Split(separatorPola);
                    t[0].Replace("\"", "").Replace(" ", "");
                    // The date is the first field with quotes and spaces removed. t[2] and t[3]
                    // give first values for bs and tytul, which later steps may replace.
                    data = t[0].Replace("\"", "").Replace(" ", "");
                    bs = t[2].Replace("\"", "");
                    tytul = t[3].Replace("\"", "");
                    // Fee rows, found by "OPŁATA" in the upper-cased line, take their title from
                    // t[6]. A row of more than seven fields then has its title cleared again,
                    // while the card-payment title set just after survives. A long fee row
                    // therefore gets its title from the label scan.
                    if (s.ToUpper().IndexOf("OPŁATA") != -1)
                    {
                        tytul = t[6];
                    }

                    // kolejne pola opisowe
                    int pozycja = 1;
                    int max = t.Length;
                    if (max > 7)
                    {
                        tytul = "";
                    }
                    if (s.ToUpper().IndexOf("PŁATNOŚĆ KARTĄ") != -1)
                    {
                        tytul = t[6];
                    }
                    // Walks t[2] through t[max - 1]: pozycja starts at 1 and is incremented before
                    // each use, and the loop ends once it reaches the last index. Every field is
                    // tested against every label, so a later field carrying the same label
                    // overwrites the value taken from an earlier one.
                    while (true)
                    {
                        if (pozycja == max - 1)
                        {
                            break;
                        }
                        pozycja++;
                        // Two account labels are recognised. For the "Rachunek" form, everything
                        // up to and including the first ':' is dropped and every space removed, so
                        // "Rachunek: 12 34" yields "1234".
                        indexData = t[pozycja].IndexOf("Nr rach. przeciwst.:");
                        if (indexData != -1)
                        {
                            int len = t[pozycja].Length;
                            rachunekZew = t[pozycja].Replace("\"", "");
                            rachunekZew = rachunekZew.Replace("Nr rach. przeciwst.:", " ");
                            rachunekZew = rachunekZew.Trim();
                        }
                        else
                        {
                            indexData = t[pozycja].IndexOf("Rachunek");
                            if (indexData != -1)
                            {
                                indexData = t[pozycja].IndexOf(":");
                                if (indexData != -1)
                                {
                                    rachunekZew = t[pozycja].Remove(0, indexData + 1);
                                    rachunekZew = rachunekZew.Replace(" ", "");
                                }
                            }
                        }
                        // "Polecenie" takes priority over "Dane adr. rach. przeciwst.:" when a
                        // field holds both. Whichever label is chosen is the text removed from the
                        // name.
                        string szukany = "Dane adr. rach. przeciwst.:";
                        string szukany2 = "Polecenie";
                        indexData = t[pozycja].IndexOf(szukany);
                        int indexData2 = t[pozycja].IndexOf(szukany2);
                        if (indexData2 != -1)
                        {
                            szukany = szukany2;
                            indexData = indexData2;
                        }
                        if (indexData != -1)
                        {
                            int len = t[pozycja].Length;
                            nazwaAdres = t[pozycja];
                            nazwaAdres = nazwaAdres.Replace(szukany, "");
                            nazwaAdres = nazwaAdres.Trim();
                            // A positive index from KodPocztowy cuts the text there: the part from
                            // that index, plus a space and t[5], becomes adres, and the part
                            // before it stays as the name. For example, index 10 in a 30-character
                            // text gives a 10-character name and an address that starts with the
                            // remaining 20 characters. A result of 0 or less leaves the whole text
                            // as the name.
                            int i1 = KodPocztowy(nazwaAdres);
                            if (i1 > 0)
                            {
                                adres = nazwaAdres.Substring(i1, nazwaAdres.Length - i1);
                                adres = adres + " " + t[5];
                                nazwaAdres = nazwaAdres.Substring(0, i1);
                            }
                        }
                        else
                        {
                            // Without either label, a field containing "Nazwa" supplies the name
                            // as everything after its first ':'. When there is no ':', IndexOf
                            // gives -1, Remove(0, 0) removes nothing and the whole field is kept.
                            indexData = t[pozycja].IndexOf("Nazwa");
                            if (indexData != -1)
                            {
                                indexData = t[pozycja].IndexOf(":");
                                nazwaAdres = t[pozycja].Remove(0, indexData + 1);
                            }
                        }
                        // A field containing "Adres" replaces any address taken from the name
                        // field, again keeping the text after the first ':', or the whole field
                        // when it has none.
                        indexData = t[pozycja].IndexOf("Adres");
                        if (indexData != -1)
                        {
                            indexData = t[pozycja].IndexOf(":");
                            adres = t[pozycja].Remove(0, indexData + 1);
                            int i1 = KodPocztowy(adres);
                            // The address is reordered only when KodPocztowy returns more than 3.
                            // The part from that index, the postal code and city, is moved ahead
                            // of the street.
                            if (i1 > 3)
                            {
                                adres = adres.Substring(i1, adres.Length - i1)+" " + " " + adres.Substring(0, i1);
                            }
                        }
                        // A "Tytuł" field overrides the title chosen earlier and keeps its text
                        // after the first ':'. The leading space left behind is trimmed further
                        // down.
                        indexData = t[pozycja].IndexOf("Tytuł");
                        if (indexData != -1)
                        {
                            indexData = t[pozycja].IndexOf(":");
                            tytul = t[pozycja].Remove(0, indexData + 1);
                        }
                        indexData = t[pozycja].IndexOf("PLN");
                        if (indexData == -1)
                        {
                            indexData = t[pozycja].IndexOf(comboBoxWBWaluta.SelectedItem.ToString());
                        }
                        // The amount and side depend only on t and s, not on pozycja, so each pass
                        // of the scan gives the same result. Nine-field rows carry the amount in
                        // t[4], all others in t[3]. For example, "-1 234.50" becomes "-1234,50",
                        // so kwotaWn gets "-1234,50", kwotaMa "0,00" and bs "D".
                        if (t.Length == 9) // nie wiem dlaczego inny wariant danych
                        {
                            kwotaMa = t[4];
                            kwotaWn = t[4];
                        }
                        else
                        {
                            kwotaMa = t[3];
                        }
                        kwotaMa = kwotaMa.Replace(".", ",");
                        kwotaMa = kwotaMa.Replace(" ", "");
                        kwotaMa = kwotaMa.Replace("+", "");
                        indexData = kwotaMa.IndexOf("-");
                        if (indexData != -1)
                        {
                            kwotaWn = kwotaMa;
                            kwotaMa = "0,00";
                            bs = "D";
                        }
                        else
                        {
                            kwotaWn = "0,00";
                            bs = "C";
                        }
                        // The exact, case-sensitive text "Płatność kartą" forces the name and
                        // reads the amount from t[3] even in a nine-field row. On the credit
                        // branch, kwotaWn keeps the "0,00" set at the top of this block.
                        indexData = s.IndexOf("Płatność kartą");
                        if (indexData != -1)
                        {
                            nazwaAdres = "Płatność kartą";
                            kwotaWn = "0,00";
                            kwotaMa = t[3];
                            kwotaMa = kwotaMa.Replace(".", ",");
                            kwotaMa = kwotaMa.Replace(" ", "");
                            kwotaMa = kwotaMa.Replace("+", "");
                            indexData = kwotaMa.IndexOf("-");
                            if (indexData != -1)
                            {
                                kwotaWn = kwotaMa;
                                kwotaMa = "0,00";
                                bs = "D";
                            }
                            else
                            {
                                bs = "C";
                            }
                        }
                    }

                    // A title shorter than two characters is searched for inside adres. From
                    // "Tytuł:" onward the text moves to tytul, and adres is cut just before it.
                    if (tytul.Length < 2)
                    {
                        indexData = adres.IndexOf("Tytuł:");
                        if (indexData != -1)
                        {
                            tytul = adres.Substring(indexData, adres.Length - indexData);
                            adres = adres.Substring(0, indexData);
                        }
                    }
                    // Removing six characters drops exactly "Tytuł:" when the title begins with
                    // it: "Tytuł: ABC" becomes " ABC", which passes the length test below and
                    // becomes "ABC" after TrimStart.
                    indexData = tytul.IndexOf("Tytuł:");
                    if (indexData != -1)
                    {
                        tytul = tytul.Remove(0, 6);
                    }
                    // A title still shorter than three characters falls back to t[6].
                    if (tytul.Length < 3)
                    {
                        tytul = t[6];
                    }

                    tytul = tytul.TrimStart();

                    // Before joining, the account goes through OnlyNumericString and loses its
                    // spaces, and commas are removed from the name and from bs.
                    rachunekZew = OnlyNumericString(rachunekZew);
                    nazwaAdres = nazwaAdres.Replace(",", "");
                    SWIFT = OnlyNumericString(SWIFT);
                    bs = bs.Replace(",", "");
                    rachunekZew = rachunekZew.Replace(" ", "");
                    
                    // The currency is the field after the amount, t[5] in a nine-field row and
                    // t[4] otherwise, with spaces removed. This replaces the "PLN" default.
                    waluta = t[t.Length == 9 ? 5 : 4].Replace(" ", "");

                    linia = data + "!" + kwotaMa + "!" + kwotaWn + "!" + nazwaAdres + "!" + rachunekZew + "!" + tytul + "!" + bs + "!" + adres + "!" + referencyjny + "!" + symbolTransakcji + "!" + SWIFT + "!" + waluta;
                    listWB.Add(linia);
                    // Per-row values are reset so the next line starts empty. referencyjny and
                    // symbolTransakcji are never set from row data, while SWIFT and waluta are
                    // reassigned on every row, so none of them is reset here.
                    data = "";
                    bs = "";
                    kwotaMa = "";
                    kwotaWn = "";
                    rachunekZew = "";
                    adres = "";
                    nazwaAdres = "";
                    tytul = "";
                    linia = "";
                }

            }
            catch
            {
                // Any exception, such as a line with fewer fields than the indexes read above,
                // lands here once and ends the conversion of the remaining lines.
                MessageBox.Show("Błąd.Konwersja PKO BP nie powiodła się.", "Błąd");
            }

            Cursor.Current = Cursors.Default;

        }
        /// <summary>
        /// Reads a layout found mostly by fixed positions: the amount is in t[3], and the account,
        /// title, name and address are in t[6] to t[9]. Like czytajPKOBP, it appends to listWB
        /// without clearing it and stops at the first exception in the loop.
        /// </summary>
        private void czytajPKOBP_2()
        {

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (listPlik.Count == 0)
                {
                    return;
                }

                string data = "";
                string bs = "";
                string kwotaMa = "";
                string kwotaWn = "";
                string rachunekZew = "";
                string tytul = "";
                string nazwaAdres = "";
                string adres = "";
                string linia = "";
                string waluta = "PLN";
                string SWIFT = "";
                string symbolTransakcji = "";
                string referencyjny = "";
                char separatorPola = ',';
                int ilePrzecikow = 0;
                int ileSrednikow = 0;
                for (int i = 0; i < listPlik.Count; i++)
                {
                    string s = listPlik[i];
                    if (s.Length < 10)
                    {
                        continue;
                    }
                    int indexData = s.IndexOf("Data op");
                    if (indexData > -1)
                    {
                        continue;
                    }
                    // Separator choice as in czytajPKOBP: made once, from the first line that
                    // passes the length and header filters.
                    if (ilePrzecikow + ileSrednikow == 0)
                    {
                        ilePrzecikow = IleZnakow(s, ',');
                        ileSrednikow = IleZnakow(s, ';');
                    }
                    if (ilePrzecikow > ileSrednikow)
                    {
                        s = ZmienPrzecinek(s);
                        separatorPola = ';';
                    }
                    else
                    {
                        s = s.Replace("\"", "");
                    }
                    string[] t = s.Split(separatorPola);
                    t[0].Replace("\"", "");
                    data = t[0].Replace("\"", "");

                    // Whether "RACHUNEK" appears anywhere in the upper-cased line picks between
                    // two layouts. Without it, the title is t[6] and there is no account. With it,
                    // the account is t[6] and the title t[9], and t[8] is appended to the title,
                    // minus its colons, when it contains "faktury".
                    if (s.ToUpper().IndexOf("RACHUNEK") == -1)
                    {
                        tytul = t[6];
                        rachunekZew = "";
                    }
                    else
                    {
                        tytul = t[9].Replace("\"", "");
                        if (t[8].IndexOf("faktury") > -1)
                        {
                            tytul += t[8].Replace(":", "");
                        }
                        rachunekZew = t[6];
                    }
                    // Everything up to and including the first ':' of the title is removed as its
                    // label.
                    indexData = tytul.IndexOf(":");
                    if (indexData > -1)
                    {
                        tytul = tytul.Remove(0, indexData + 1);
                    }
                    try
                    {
                        // A t[10] containing "karty" replaces the title. The inner catch absorbs
                        // any exception from this test, so the earlier title stays and the row
                        // carries on instead of reaching the outer handler.
                        if (t.Length > 9 && t[10].IndexOf("karty") > -1)
                        {
                            tytul = t[10];
                        }      
                    }
                    catch
                    {
                        
                    }
                    // An empty title is filled from any field containing "Tytu". The loop does not
                    // stop at a match, so the last such field wins, and it is kept with its label.
                    if (tytul.Length == 0)
                    {
                        for (int i1 = 0; i1 < t.Length; i1++)
                        {
                            if (t[i1].IndexOf("Tytu") > -1)
                            {
                                tytul = t[i1];
                            }
                        }
                    }
                    // Name and address come from t[7] and t[8], each with everything through the
                    // first ':' removed. A field with no ':' is kept whole.
                    nazwaAdres = t[7];
                    indexData = nazwaAdres.IndexOf(":");
                    if (indexData > -1)
                    {
                        nazwaAdres = nazwaAdres.Remove(0, indexData + 1);
                    }
                    adres = t[8].TrimStart();
                    indexData = adres.IndexOf(":");
                    if (indexData > -1)
                    {
                        adres = adres.Remove(0, indexData + 1);
                    }
                    adres = adres.TrimStart();

                    indexData = rachunekZew.IndexOf(":");
                    if (indexData > -1)
                    {
                        rachunekZew = rachunekZew.Remove(0, indexData + 1);
                        rachunekZew = rachunekZew.Replace(" ", "");
                    }

                    // The amount comes from t[3]: '.' becomes ',', spaces and '+' are dropped, and
                    // a '-' anywhere moves the value to kwotaWn. For example, "+250.00" becomes
                    // kwotaMa "250,00" with kwotaWn "0,00" and bs "C".
                    kwotaWn = "0,00";
                    kwotaMa = t[3];
                    kwotaMa = kwotaMa.Replace(".", ",");
                    kwotaMa = kwotaMa.Replace(" ", "");
                    kwotaMa = kwotaMa.Replace("+", "");
                    indexData = kwotaMa.IndexOf("-");
                    if (indexData != -1)
                    {
                        kwotaWn = kwotaMa;
                        kwotaMa = "0,00";
                        bs = "D";
                    }
                    else
                    {
                        bs = "C";
                    }
                                 
                    tytul = tytul.TrimStart();
                    // The last title fallback searches the whole line. Remove(0, index + 6) drops
                    // "Tytuł" and the character after it, and the split keeps text up to the next
                    // separator, so "...;Tytuł: ABC;..." gives "ABC".
                    if (tytul.Length == 0)
                    {

                        indexData = s.IndexOf("Tytuł");
                        if (indexData > -1)
                        {
                            tytul = s.Remove(0, indexData + 6);
                            tytul = tytul.Split(separatorPola)[0].TrimStart();
                        }
                    }
                    // The account goes through TylkoCyfry and loses its spaces. The name loses its
                    // commas and leading blanks, and the date loses its spaces.
                    rachunekZew = TylkoCyfry(rachunekZew);
                    nazwaAdres = nazwaAdres.Replace(",", "");
                    nazwaAdres = nazwaAdres.TrimStart();
                    referencyjny = OnlyNumericString(referencyjny);
                    bs = bs.Replace(",", "");
                    rachunekZew = rachunekZew.Replace(" ", "");
                    data = data.Replace(" ", "");

                    // This record lists SWIFT, symbolTransakcji and referencyjny in that order, so
                    // its ninth and eleventh values are swapped compared with the records of the
                    // other readers.
                    linia = data + "!" + kwotaMa + "!" + kwotaWn + "!" + nazwaAdres + "!" + rachunekZew + "!" + tytul + "!" + bs + "!" + adres + "!" + SWIFT + "!" + symbolTransakcji + "!" + referencyjny + "!" + waluta;
                    listWB.Add(linia);
                    data = "";
                    bs = "";
                    kwotaMa = "";
                    kwotaWn = "";
                    rachunekZew = "";
                    adres = "";
                    nazwaAdres = "";
                    tytul = "";
                    linia = "";
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PKO BP nie powiodła się.", "Błąd");
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads a layout that packs the counterparty details into t[2] as '|'-separated parts. It
        /// first rewrites every entry of listPlik in place, and it appends to listWB without
        /// clearing it.
        /// </summary>
        private void czytajPKOBPIII()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (listPlik.Count == 0)
                {
                    return;
                }

                string data = "";
                string bs = "";
                string kwotaMa = "";
                string kwotaWn = "";
                string rachunekZew = "";
                string tytul = "";
                string nazwaAdres = "";
                string adres = "";
                string linia = "";
                string SWIFT = "";
                string symbolTransakcji = "";
                string referencyjny = "";
                string waluta = "PLN";
                char separatorPola = ',';
                int ilePrzecikow = 0;
                int ileSrednikow = 0;
                for (int i = 0; i < listPlik.Count; i++)
                {
                    // The in-place rewrite turns each "," between quotes into ';' and then drops
                    // every remaining quote, so "a","b","c" becomes a;b;c. Because listPlik itself
                    // changes, any later reader of the list sees the rewritten lines.
                    listPlik[i] = listPlik[i].Replace("\",\"", ";");
                    listPlik[i] = listPlik[i].Replace("\"", "");
                }
                for (int i = 0; i < listPlik.Count; i++)
                {
                    string s = listPlik[i];
                    // The length threshold is five characters here. The separator counts are taken
                    // before the header test, so a header line that comes first is the one that
                    // sets them.
                    if (s.Length < 5)
                    {
                        continue;
                    }
                    if (ilePrzecikow + ileSrednikow == 0)
                    {
                        // In this method ileSrednikow holds the ',' count and ilePrzecikow the ';'
                        // count, so the next test picks ';' when semicolons outnumber commas.
                        ileSrednikow = IleZnakow(s, ',');
                        ilePrzecikow = IleZnakow(s, ';');
                    }
                    if (ileSrednikow < ilePrzecikow)
                    {
                        separatorPola = ';';
                    }
                    int indexData = s.IndexOf("Data op");
                    if (indexData > -1)
                    {
                        continue;
                    }
                    // When commas outnumber semicolons, the line also goes through ZmienPrzecinek
                    // and is split on ';'. A tie leaves separatorPola at ','.
                    if (ileSrednikow > ilePrzecikow)
                    {
                        s = ZmienPrzecinek(s);
                        s = s.Replace("\"", "");
                        separatorPola = ';';
                    }
                    string[] t = s.Split(separatorPola);
                    t[0].Replace("\"", "");
                    data = t[0].Replace("\"", "");
                    bs = t[2].Replace("\"", "");
                    // Each '|' part of t[2] is matched by upper-cased keyword, and a part matching
                    // several keywords updates each matching value. A "TYTU" part loses its first
                    // seven characters and its colons, so "Tytuł: ABC" gives "ABC".
                    string[] pola = bs.Split('|');
                    bs = "";
                    foreach (string poleOpisowe in pola)
                    {
                        if (poleOpisowe.ToUpper().IndexOf("TYTU")>-1)
                        {
                            tytul=poleOpisowe.Remove(0,7).Replace(":","").TrimStart();
                        }
                        // The account part has the text "Rachunek kontrahenta:" and every space
                        // removed. The "ADRES" part has "Nazwa i adres Kontrahenta:" removed and
                        // goes to nazwaAdres, while adres stays empty.
                        if (poleOpisowe.ToUpper().IndexOf("RACHUNE") > -1)
                        {
                            indexData=poleOpisowe.IndexOf(":");
                            rachunekZew = poleOpisowe.Replace("Rachunek kontrahenta:", "").Replace(" ","").TrimStart();
                        }
                        if (poleOpisowe.ToUpper().IndexOf("ADRES") > -1)
                        {
                            indexData = poleOpisowe.IndexOf(":");
                            nazwaAdres = poleOpisowe.Replace("Nazwa i adres Kontrahenta:", "").TrimStart();
                        }
                    }
                    // A nonzero t[4], parsed by GetDouble with 0 as the fallback, is the amount.
                    // Otherwise t[3] is used. The debit or credit decision reads the sign of the
                    // amount used.
                    if (GetDouble(t[4], 0) != 0)
                    {
                        kwotaMa = t[4];
                        kwotaWn = t[4];
                    }
                    else
                    {
                        kwotaMa = t[3];
                        kwotaWn = t[3];
                    }
                    // No '.'-to-',' step is applied here, so the amount keeps the decimal mark of
                    // the export: "-80.00" gives kwotaWn "-80.00", kwotaMa "0,00" and bs "D".
                    if (kwotaWn.IndexOf("-") != -1)
                    {
                        kwotaMa = "0,00";
                        bs = "D";
                    }
                    else
                    {
                        kwotaWn = "0,00";
                        bs = "C";
                    }

                    tytul = tytul.TrimStart();

                    // The account goes through OnlyNumericString and loses its spaces, and bs
                    // loses commas. The name is not stripped of commas in this method.
                    rachunekZew = OnlyNumericString(rachunekZew);
                    SWIFT = OnlyNumericString(SWIFT);
                    bs = bs.Replace(",", "");
                    rachunekZew = rachunekZew.Replace(" ", "");

                    linia = data + "!" + kwotaMa + "!" + kwotaWn + "!" + nazwaAdres + "!" + rachunekZew + "!" + tytul + "!" + bs + "!" + adres + "!" + referencyjny + "!" + symbolTransakcji + "!" + SWIFT + "!" + waluta;
                    listWB.Add(linia);
                    data = "";
                    bs = "";
                    kwotaMa = "";
                    kwotaWn = "";
                    rachunekZew = "";
                    adres = "";
                    nazwaAdres = "";
                    tytul = "";
                    linia = "";
                }

            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PKO BP nie powiodła się.", "Błąd");
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads a layout with fixed positions from t[1] to t[11]. It clears listWB first, so its
        /// output replaces earlier results.
        /// </summary>
        private void czytajPKOBPIV()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (listPlik.Count == 0)
                {
                    return;
                }
                string data = "";
                string bs = "";
                string kwotaMa = "";
                string kwotaWn = "";
                string rachunekZew = "";
                string tytul = "";
                string nazwaAdres = "";
                string adres = "";
                string linia = "";
                string SWIFT = "";
                string symbolTransakcji = "";
                string referencyjny = "";
                string waluta = "PLN";
                // The clear comes after the empty-list return, so an empty listPlik leaves listWB
                // as it was.
                listWB.Clear();
                char separatorPola = ',';
                int ilePrzecikow = 0;
                int ileSrednikow = 0;
                for (int i = 0; i < listPlik.Count; i++)
                {
                    string s = listPlik[i];
                    if (s.Length < 5)
                    {
                        continue;
                    }
                    if (ilePrzecikow + ileSrednikow == 0)
                    {
                        // As in czytajPKOBPIII, the count names are swapped: ';' is chosen only
                        // when semicolons outnumber commas, and otherwise the split stays on ','.
                        // No ZmienPrzecinek step is applied here.
                        ileSrednikow = IleZnakow(s, ',');
                        ilePrzecikow = IleZnakow(s, ';');
                    }
                    if (ileSrednikow < ilePrzecikow)
                    {
                        separatorPola = ';';
                    }
                    int indexData = s.IndexOf("Data op");
                    if (indexData > -1)
                    {
                        continue;
                    }
    
                    string[] t = s.Split(separatorPola);
                    t[1].Replace("\"", "");
                    data = t[1].Replace("\"", "");
                    bs = t[2].Replace("\"", "");
                    // The date in t[1] is read as day, month and year at offsets 0, 3 and 6, so
                    // "DD.MM.YYYY" becomes "YYYY-MM-DD". A value shorter than ten characters
                    // throws and ends the conversion.
                    data = data.Substring(6, 4)+"-"+data.Substring(3, 2)+"-"+data.Substring(0, 2);
                    nazwaAdres = t[4];
                    tytul = t[8];
                    // The amount is t[10] and t[11] joined with a comma, so the fields "-45" and
                    // "90" give "-45,90". Its sign then decides the side.
                    kwotaMa = t[10]+","+t[11];
                    kwotaMa = kwotaMa.Replace("\"", "");
                    rachunekZew = t[5].Replace(" ", "");
                    if (kwotaMa.IndexOf("-") != -1)
                    {
                        kwotaWn = kwotaMa;
                        kwotaMa = "0,00";
                        bs = "D";
                    }
                    else
                    {
                        kwotaWn = "0,00";
                        bs = "C";
                    }
                    // The currency comes straight from t[6], untrimmed.
                    waluta = t[6];
                 
                    tytul = tytul.TrimStart();
    
                    rachunekZew = OnlyNumericString(rachunekZew);
                    SWIFT = OnlyNumericString(SWIFT);
                    bs = bs.Replace(",", "");
                    rachunekZew = rachunekZew.Replace(" ", "");

                    linia = data + "!" + kwotaMa + "!" + kwotaWn + "!" + nazwaAdres + "!" + rachunekZew + "!" + tytul + "!" + bs + "!" + adres + "!" + referencyjny + "!" + symbolTransakcji + "!" + SWIFT + "!" + waluta;
                    listWB.Add(linia);
                    data = "";
                    bs = "";
                    kwotaMa = "";
                    kwotaWn = "";
                    rachunekZew = "";
                    adres = "";
                    nazwaAdres = "";
                    tytul = "";
                    linia = "";
                }

            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PKO BP nie powiodła się.", "Błąd");
            }

            Cursor.Current = Cursors.Default;
        }
             
        /// <summary>
        /// Reads a layout where the name, title and account fields are found by label. Each row has
        /// its own try, so a failing row shows a message and the loop moves on to the next. The
        /// empty-list check sits outside any try, and listWB is cleared after it.
        /// </summary>
        private void czytajPKOBPV()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (listPlik.Count == 0)
            {
                return;
            }
            string data = "";
            string bs = "";
            string kwotaMa = "";
            string kwotaWn = "";
            string rachunekZew = "";
            string tytul = "";
            string nazwaAdres = "";
            string adres = "";
            string linia = "";
            string SWIFT = "";
            string symbolTransakcji = "";
            string referencyjny = "";
            string waluta = "PLN";
            listWB.Clear();
            char separatorPola = ',';
            int ilePrzecikow = 0;
            int ileSrednikow = 0;
            int indexNazwa = 0;
            int indexTutul = 0;
            int indexNrRachunku = 0;
            for (int i = 0; i < listPlik.Count; i++)
            {
 

                try
                {
                    indexTutul = 0;
                    indexNazwa= 0;
                    indexNrRachunku = 0;
                    // Each line is normalised in a local copy: every "," between quotes becomes
                    // ';', and then every quote and every '+' is removed. Plus signs on amounts
                    // never reach the amount step, and listPlik itself is not changed.
                    string s = listPlik[i].Replace("\",\"",";");
                    s = s.Replace("\"", "").Replace("+","");
                    if (s.Length < 5)
                    {
                        continue;
                    }
                    // The counts use the same swapped names as in czytajPKOBPIII: ';' is picked
                    // when semicolons outnumber commas, and the counts come from the first line of
                    // five or more characters, header included.
                    if (ilePrzecikow + ileSrednikow == 0)
                    {
                        ileSrednikow = IleZnakow(s, ',');
                        ilePrzecikow = IleZnakow(s, ';');
                    }
                    if (ileSrednikow < ilePrzecikow)
                    {
                        separatorPola = ';';
                    }
                    int indexData = s.IndexOf("Data op");
                    if (indexData > -1)
                    {
                        continue;
                    }
                    // indexTutul defaults to 6, so t[6] supplies the title when no label is found.
                    // The name and account indexes default to 0, which the later tests treat as
                    // not found.
                    indexTutul = 6;
                    string[] t = s.Split(separatorPola);
                    // The label scan runs only when "Rachunek" occurs after the first character of
                    // the line. The else-if chain gives each field one role at most, testing
                    // "Rachunek", then "Nazwa", "Tytu" and "Numer". A later matching field
                    // overrides an earlier one, so a "Numer" field after a "Tytu" field takes the
                    // title.
                    if (s.IndexOf("Rachunek") > 0)
                    {
                        for (int i1 = 0; i1 < t.Length; i1++)
                        {

                            t[i1] = t[i1].Replace("\"", "");
                            // zobacz co to jest 
                            if (t[i1].IndexOf("Rachunek") > -1)
                            {
                                indexNrRachunku = i1;
                            }
                            else
                            {
                                if (t[i1].IndexOf("Nazwa") > -1)
                                {
                                    indexNazwa = i1;
                                }
                                else
                                {
                                    if (t[i1].IndexOf("Tytu") > -1)
                                    {
                                        indexTutul = i1;
                                    }
                                    else
                                    {
                                        if (t[i1].IndexOf("Numer") > -1)
                                        {
                                            indexTutul = i1;
                                        }
                                    }

                                }
                            }

                        }

                    }
                    t[1].Replace("\"", "");
                    // Both data and bs take t[0]. bs is replaced by "D" or "C" further down.
                    data = t[0].Replace("\"", "");
                    bs = t[0].Replace("\"", "");
                    
                    // The name and the title keep only the text after the first ':', and the title
                    // is trimmed at both ends. A labelled field without ':' leaves that value
                    // empty.
                    if (indexNazwa > 0)
                    {
                        indexData = t[indexNazwa].IndexOf(":");
                        if (indexData > -1)
                        {
                            nazwaAdres = t[indexNazwa].Remove(0, indexData+1);
                        }
                    }
                    if (indexTutul > 0)
                    {
                        indexData = t[indexTutul].IndexOf(":");
                        if (indexData > -1)
                        {
                            tytul = t[indexTutul].Remove(0, indexData + 1).TrimStart().TrimEnd();
                        }
                    }

                    if (indexNrRachunku > 0)
                    {
                         // The account field is kept whole, label included, with spaces removed.
                         // TylkoCyfry reduces it further down.
                         rachunekZew = t[indexNrRachunku].Replace(" ", "");
                    }
                   
                    // The amount comes from t[3] with '.' turned into ','. kwotaWn starts as a
                    // copy, so a '-' needs only kwotaMa zeroed. For example, "-19.99" gives
                    // kwotaWn "-19,99", kwotaMa "0,00" and bs "D".
                    kwotaMa = t[3].Replace(".", ",");
                    kwotaMa = kwotaMa.Replace("\"", "");
                    kwotaWn=kwotaMa;
                    indexData = kwotaMa.IndexOf("-");
                    if (indexData != -1)
                    {
                        kwotaMa = "0,00";
                        bs = "D";
                    }
                    else
                    {
                        kwotaWn = "0,00";
                        bs = "C";
                    }
                    // This layout always records the currency as PLN.
                    waluta = "PLN";

                    int indexDwKropki = tytul.IndexOf(":");
                    if (indexDwKropki > -1)
                    {
                        tytul = tytul.Remove(0, indexDwKropki  - 1);
                    }
                    nazwaAdres = nazwaAdres.Replace("Nazwa odbiorcy:", "").Replace("Nazwa nadawcy:", "");
                    rachunekZew = rachunekZew.Replace(" ", "");
                    rachunekZew = TylkoCyfry(rachunekZew);
                    // An account shorter than 26 characters after TylkoCyfry, including an empty
                    // one when no account field was found, puts t[2] and a space in front of the
                    // title.
                    if (rachunekZew.Length < 26)
                    {
                        tytul = t[2] + " " + tytul;
                    }
                    
                    tytul = tytul.TrimStart().Replace("\"","");
                    linia = data + "!" + kwotaMa + "!" + kwotaWn + "!" + nazwaAdres + "!" + rachunekZew + "!" + tytul + "!" + bs + "!" + adres + "!" + referencyjny + "!" + symbolTransakcji + "!" + SWIFT + "!" + waluta;
                    listWB.Add(linia);
                    data = "";
                    bs = "";
                    kwotaMa = "";
                    kwotaWn = "";
                    rachunekZew = "";
                    adres = "";
                    nazwaAdres = "";
                    tytul = "";
                    linia = "";
                }
                catch
                {
                    // The message appears once for each row that throws, and the loop goes on with
                    // the next line.
                    MessageBox.Show("Błąd.Konwersja PKO BP nie powiodła się.", "Błąd");
                }

            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads a layout with the separator fixed at ';'. It rewrites listPlik in place like
        /// czytajPKOBPIII and clears listWB first. There is no header test, so every line of ten or
        /// more characters is converted.
        /// </summary>
        private void czytajPKOBPVI()
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (listPlik.Count == 0)
                {
                    return;
                }
                string data = "";
                string bs = "";
                string kwotaMa = "";
                string kwotaWn = "";
                string rachunekZew = "";
                string tytul = "";
                string nazwaAdres = "";
                string adres = "";
                string linia = "";
                string waluta = "PLN";
                string SWIFT = "";
                string symbolTransakcji = "";
                string referencyjny = "";
                listWB.Clear();
                char separatorPola = ';';
                for (int i = 0; i < listPlik.Count; i++)
                {
                    listPlik[i] = listPlik[i].Replace("\",\"", ";");
                    listPlik[i] = listPlik[i].Replace("\"", "");
                }
                for (int i = 0; i < listPlik.Count; i++)
                {
                    string s = listPlik[i];
                    if (s.Length < 10)
                    {
                        continue;
                    }
                    s = s.Replace(",\"\"",";");
                    string[] t = s.Split(separatorPola);
                    t[0].Replace("\"", "");
                    data = t[0].Replace("\"", "");
                    waluta = t[t.Length - 1].Replace("\"", "");
                    int indexChar = s.ToUpper().IndexOf("RACHUNEK");
                    
                    // Without "RACHUNEK", the title is t[2], and Remove(0, indexChar) keeps the
                    // colon itself. The next step then removes it: "Tytuł: ABC" becomes ": ABC"
                    // and then " ABC". With "RACHUNEK", t[2] is split on '|' into the account
                    // (first part) and the name (second part). The title then stays empty and must
                    // come from the line-wide search further down. A t[2] without '|' throws at
                    // the second part and ends the conversion.
                    if (indexChar == -1)
                    {
                        tytul = t[2];
                        indexChar = tytul.IndexOf(":");
                        if(indexChar>-1)
                        {
                            tytul = tytul.Remove(0, indexChar).TrimStart();
                        }
                        rachunekZew = "";
                    }
                    else
                    {
                        string[] pola = t[2].Split('|');
                        rachunekZew = pola[0];
                        nazwaAdres = pola[1];
                    }
                    indexChar = tytul.IndexOf(":");
                    if (indexChar > -1)
                    {
                        tytul = tytul.Remove(0, indexChar + 1);
                    }
                    indexChar = nazwaAdres.IndexOf(":");
                    if (indexChar > -1)
                    {
                        nazwaAdres = nazwaAdres.Remove(0, indexChar + 1);
                    }
                    // The address is t[8] with everything through its first ':' removed and
                    // leading blanks trimmed.
                    adres = t[8].TrimStart();
                    indexChar = adres.IndexOf(":");
                    if (indexChar > -1)
                    {
                        adres = adres.Remove(0, indexChar + 1);
                    }
                    adres = adres.TrimStart();

                    // The account keeps only the text after its first ':' with spaces removed. It
                    // later goes through OnlyNumericString twice.
                    indexChar = rachunekZew.IndexOf(":");
                    if (indexChar > -1)
                    {
                        rachunekZew = rachunekZew.Remove(0, indexChar + 1);
                        rachunekZew = rachunekZew.Replace(" ", "");
                    }

                    kwotaWn = "0,00";
                    // The amount is the fifth field from the end, so its index follows the line
                    // length: a twelve-field line reads t[7].
                    kwotaMa = t[t.Length - 5].Replace("\"", "");
                    kwotaMa = kwotaMa.Replace(".", ",");
                    kwotaMa = kwotaMa.Replace(" ", "");
                    kwotaMa = kwotaMa.Replace("+", "");
                    indexChar = kwotaMa.IndexOf("-");
                    if (indexChar != -1)
                    {
                        kwotaWn = kwotaMa;
                        kwotaMa = "0,00";
                        bs = "D";
                    }
                    else
                    {
                        bs = "C";
                    }

                    tytul = tytul.TrimStart();
                    if (tytul.Length == 0)
                    {

                        // Fallback as in czytajPKOBP_2: the text after "Tytuł" and one more
                        // character, up to the next ';'.
                        indexChar = s.IndexOf("Tytuł");
                        if (indexChar > -1)
                        {
                            tytul = s.Remove(0, indexChar + 6);
                            tytul = tytul.Split(separatorPola)[0].TrimStart();
                        }
                    }
                    rachunekZew = OnlyNumericString(rachunekZew);
                    // The currency is set to PLN here, whatever the last field held.
                    waluta = "PLN";
                    nazwaAdres = nazwaAdres.Replace(",", "");
                    nazwaAdres = nazwaAdres.TrimStart();
                    SWIFT = OnlyNumericString(SWIFT);
                    bs = bs.Replace(",", "");
                    rachunekZew = rachunekZew.Replace(" ", "");
                    rachunekZew = OnlyNumericString(rachunekZew);


                    linia = data + "!" + kwotaMa + "!" + kwotaWn + "!" + nazwaAdres + "!" + rachunekZew + "!" + tytul + "!" + bs + "!" + adres + "!" + referencyjny + "!" + symbolTransakcji + "!" + SWIFT + "!" + waluta;

                    listWB.Add(linia);
                    data = "";
                    bs = "";
                    kwotaMa = "";
                    kwotaWn = "";
                    rachunekZew = "";
                    adres = "";
                    nazwaAdres = "";
                    tytul = "";
                    linia = "";
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PKO BP nie powiodła się.", "Błąd");
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads a layout with a preamble above the column header. Lines are skipped until one
        /// contains "DATA KS" or "DATA OP", and the company account may be taken from that
        /// preamble. The in-place rewrite of listPlik runs before the try and before the empty
        /// check, and listWB is cleared.
        /// </summary>
        private void czytajPKOBPVII()
        {
            Cursor.Current = Cursors.WaitCursor;

            for (int i = 0; i < listPlik.Count; i++)
            {
                listPlik[i] = listPlik[i].Replace("\",\"", ";");
                listPlik[i] = listPlik[i].Replace("\"", "");
            }
      
            try
            {

                // An empty listPlik returns before listWB is cleared, so earlier results stay.
                if (listPlik.Count == 0)
                {
                    return;
                }
                
                    string data;
                    string bs = "";
                    string kwotaMa = "";
                    string kwotaWn = "";
                    string ibanZew = "";
                    string tytul = "";
                    string nazwaAdres = "";
                    string adres = "";
                    string linia = "";
                    string symbolTransakcji = "";
                    string referencyjny = "";
                    string waluta = "PLN";
                    string BIC = "";

                    listWB.Clear();

                    char separatorPola = ',';
                    bool pierwszaLiniaOpisuPola = true;

                    for (int i = 0; i < listPlik.Count; i++)
                    {

                        string s = listPlik[i];
                        if (s.Length < 10)
                        {
                            continue;
                        }
                        // Every line up to and including the header is skipped. While
                        // textBoxRachunekFirmy is empty, a preamble line containing "RACHUN" fills
                        // it with TylkoCyfry of the whole line. A box that already holds text is
                        // never overwritten here.
                        if (pierwszaLiniaOpisuPola)
                        {
                            if (textBoxRachunekFirmy.Text.Length == 0 && s.ToUpper().IndexOf("RACHUN") > -1)
                            {
                                textBoxRachunekFirmy.Text = TylkoCyfry(s);
                            }
                            if (s.ToUpper().IndexOf("DATA KS") > -1)
                            {
                                pierwszaLiniaOpisuPola = false;
                            }
                            if (s.ToUpper().IndexOf("DATA OP") > -1)
                            {
                                pierwszaLiniaOpisuPola = false;
                            }
                            continue;
                        }
                        s = s.Replace(",\"\"", ";");
                        // separatorPola is never changed in this method, so the split is always on
                        // ','.
                        string[] t = s.Split(separatorPola);
                        data = t[0].Replace("\"", "");
                        // When the third character of t[0] is '-', the value is read as
                        // "DD-MM-YYYY" and reordered to "YYYY-MM-DD". Any other form is kept as it
                        // is, such as one already in "YYYY-MM-DD", whose third character is a
                        // digit.
                        if (t[0].Length > 2 && t[0].Substring(2, 1) == "-")
                        {
                            data = t[0].Substring(6, 4) + "-" + t[0].Substring(3, 2) + "-" + t[0].Substring(0, 2);
                        }
                        data = data.Replace("\"", "");
                        waluta = "PLN";

                        // The title, name and account come from the fixed positions t[7], t[5] and
                        // t[6].
                        tytul = t[7].Replace("\"", "");
                        nazwaAdres = t[5].Replace("\"", "");
                        ibanZew = t[6].Replace("\"", "");
                        kwotaWn = "0,00";
                        // An amount without '.' gets ",00" appended, so "150" becomes "150,00" and
                        // "-20" becomes "-20,00". An amount with '.' only has it turned into ',',
                        // so "12.5" stays "12,5". In this block, indexDwKropki holds the index of
                        // '-'.
                        if (t[3].IndexOf(".") == -1)
                        {
                            t[3] = t[3] + ",00";
                        }
                        kwotaMa = t[3];
                        kwotaMa = kwotaMa.Replace(".", ",");
                        kwotaMa = kwotaMa.Replace(" ", "");
                        kwotaMa = kwotaMa.Replace("+", "");
                        int indexDwKropki = kwotaMa.IndexOf("-");
                        if (indexDwKropki != -1)
                        {
                            kwotaWn = kwotaMa;
                            kwotaMa = "0,00";
                            bs = "D";
                        }
                        else
                        {
                            bs = "C";
                        }


                        tytul = tytul.TrimStart();
                        if (tytul.Length == 0)
                        {
                            // Fallback as in czytajPKOBP_2: the text after "Tytuł" and one more
                            // character, up to the next ','.
                            indexDwKropki = s.IndexOf("Tytuł");
                            if (indexDwKropki > -1)
                            {
                                tytul = s.Remove(0, indexDwKropki + 6);
                                tytul = tytul.Split(separatorPola)[0].TrimStart();
                            }
                        }
                        // The account goes through OnlyNumericString twice, with spaces removed in
                        // between. BIC is never filled from row data in this method.
                        ibanZew = OnlyNumericString(ibanZew);
                        waluta = "PLN";
                        nazwaAdres = nazwaAdres.Replace(",", "");
                        nazwaAdres = nazwaAdres.TrimStart();
                        BIC = OnlyNumericString(BIC);
                        bs = bs.Replace(",", "");
                        ibanZew = ibanZew.Replace(" ", "");
                        ibanZew = OnlyNumericString(ibanZew);


                        linia = data + "!" + kwotaMa + "!" + kwotaWn + "!" + nazwaAdres + "!" + ibanZew + "!" + tytul + "!" + bs + "!" + adres + "!" + referencyjny + "!" + symbolTransakcji + "!" + BIC + "!" + waluta;

                        listWB.Add(linia);
                        data = "";
                        bs = "";
                        kwotaMa = "";
                        kwotaWn = "";
                        ibanZew = "";
                        adres = "";
                        nazwaAdres = "";
                        tytul = "";
                        linia = "";

                    }
                
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PKO BP nie powiodła się.", "Błąd");
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Reads a layout with the same preamble and header handling as czytajPKOBPVII, but it
        /// splits on ';' and finds the title, account and name by label from t[6] onward. It
        /// rewrites listPlik in place before the try and clears listWB once the list is known to be
        /// non-empty.
        /// </summary>
        private void czytajPKOUnivwersalny()
        {
            Cursor.Current = Cursors.WaitCursor;
            for (int i = 0; i < listPlik.Count; i++)
            {
                listPlik[i] = listPlik[i].Replace("\",\"", ";");
                listPlik[i] = listPlik[i].Replace("\"", "");
            }
            try
            {
                if (listPlik.Count == 0)
                {
                    return;
                }
                string data;
                string bs = "";
                string kwotaMa = "";
                string kwotaWn = "";
                string ibanZew = "";
                string tytul = "";
                string nazwaAdres = "";
                string adres = "";
                string linia = "";
                string symbolTransakcji = "";
                string referencyjny = "";
                string waluta = "PLN";
                string BIC = "";
                listWB.Clear();
                bool pierwszaLiniaOpisuPola = true;
                for (int i = 0; i < listPlik.Count; i++)
                {

                    string s = listPlik[i];
                    if (s.Length < 10)
                    {
                        continue;
                    }
                    if (pierwszaLiniaOpisuPola)
                    {
                        if (textBoxRachunekFirmy.Text.Length == 0 && s.ToUpper().IndexOf("RACHUN")>-1)
                        {
                            textBoxRachunekFirmy.Text = TylkoCyfry(s);
                        }
                        if (s.ToUpper().IndexOf("DATA KS") > -1)
                        {
                            pierwszaLiniaOpisuPola = false;
                        }
                        if (s.ToUpper().IndexOf("DATA OP") > -1)
                        {
                            pierwszaLiniaOpisuPola = false;
                        }
                        continue;
                    }
                    s = s.Replace("\"", "");
                    // Quotes are already gone after the rewrite, and fields are split on ';'
                    // whatever the line contains.
                    string[] t = s.Split(';');
                    data = t[0].Replace("\"", "");
                    if (t[0].Length > 2 && t[0].Substring(2, 1) == "-")
                    {
                         data = t[0].Substring(6, 4) + "-" + t[0].Substring(3, 2) + "-" + t[0].Substring(0, 2);
                    }
                    data = data.Replace("\"", "");
                    waluta = "PLN";
          

                    kwotaWn = "0,00";
                    // The amount comes from t[3] with '.' turned into ',' and spaces and '+'
                    // removed. Unlike czytajPKOBPVII, there is no ",00" padding.
                    kwotaMa = t[3];
                    kwotaMa = kwotaMa.Replace(".", ",");
                    kwotaMa = kwotaMa.Replace(" ", "");
                    kwotaMa = kwotaMa.Replace("+", "");
                    int indexDwKropki = kwotaMa.IndexOf("-");
                    if (indexDwKropki != -1)
                    {
                        kwotaWn = kwotaMa;
                        kwotaMa = "0,00";
                        bs = "D";
                    }
                    else
                    {
                        bs = "C";
                    }
                   

                    tytul = tytul.TrimStart();
                    // Scans from t[6] to the last field, and each label found overwrites the value
                    // from an earlier field. A "Tytuł" field keeps the text after the label and
                    // one more character, with leading blanks trimmed.
                    for (int i1 = 6; i1 < t.Length; i1++)
                    {
                        indexDwKropki = t[i1].IndexOf("Tytuł");
                        if (indexDwKropki > -1)
                        {
                            tytul = t[i1].Remove(0, indexDwKropki + 6);
                            tytul = tytul.TrimStart();
                        }
                        indexDwKropki = t[i1].IndexOf("Rachunek nadawcy:");
                        if (indexDwKropki > -1)
                        {
                           
                            // Fifteen characters are removed whatever the label's length, and then
                            // only the digits are kept.
                            ibanZew = t[i1].Remove(0, 15);
                            ibanZew=TylkoCyfry(ibanZew);
                        }
                        indexDwKropki = t[i1].IndexOf("Nazwa odbiorcy:");
                        if (indexDwKropki > -1)
                        {
                            // "Nazwa odbiorcy:" is fifteen characters long, so Remove(0, 15) drops
                            // exactly that label when the field starts with it.
                            nazwaAdres = t[i1].Remove(0, 15);
                            ibanZew = TylkoCyfry(ibanZew);
                        }
                    }
                    // With no labelled title, t[2] is used.
                    if (tytul.Length == 0)
                    {
                        tytul=t[2];
                    }
                    ibanZew = OnlyNumericString(ibanZew);
                    waluta = "PLN";
                    // adres is not read from any field here, so the address value of each record
                    // stays empty.
                    adres = adres.Replace(",", "");
                    adres = adres.TrimStart();
                    BIC = OnlyNumericString(BIC);
                    bs = bs.Replace(",", "");
                    ibanZew = ibanZew.Replace(" ", "");
                    ibanZew = OnlyNumericString(ibanZew);

         
                    linia = data + "!" + kwotaMa + "!" + kwotaWn + "!" + nazwaAdres + "!" + ibanZew + "!" + tytul + "!" + bs + "!" + adres + "!" + referencyjny + "!" + symbolTransakcji + "!" + BIC + "!" + waluta;

                    listWB.Add(linia);
                    data = "";
                    bs = "";
                    kwotaMa = "";
                    kwotaWn = "";
                    ibanZew = "";
                    adres = "";
                    nazwaAdres = "";
                    tytul = "";
                    linia = "";
                }
            }
            catch
            {
                // One try covers the whole loop, so the first exception ends the conversion, and
                // the rows already added stay in listWB.
                MessageBox.Show("Błąd.Konwersja PKO BP nie powiodła się.", "Błąd");
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
