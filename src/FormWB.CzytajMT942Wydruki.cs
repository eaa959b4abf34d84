/*
 * Turns bank statement text held line by line in listPlik into "!"-joined records in listWB,
 * writes grid rows back out as MT942-style text, and builds fixed-width listings of the grid in
 * printWB for printing. The three readers share the form's Separator86, listPlik, listWB and the
 * Doczytaj checkbox. They walk the lines in order and collect fields from :25:, :28C:, :61: and
 * :86: lines in local variables. A record is only written when a later line shows that the
 * previous one has ended, so the order of tags in the file decides what is grouped together. Any
 * exception stops the whole conversion with a message box, but records already added stay in
 * listWB. The writer and the two print methods read cells by fixed column index, so they depend on
 * the column layout the readers' field order produces.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ExcelLibrary;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Text;
using System.Linq;

using System.Linq.Expressions;

namespace WB
{
    public partial class FormWB : Form
    {

        /// <summary>
        /// Static, so every FormWB instance shares it; both print methods copy it into the left
        /// page margin of printDocument1 and the dialog's document before showing the print dialog.
        /// </summary>
        public static int LewyMargines;


        /// <summary>
        /// Separator used by czytajMT942 and czytajMT940mBank when the separator combo is at index
        /// 3; otherwise the combo's item text is used.
        /// </summary>
        public static string ParametrySeparator86;


        /// <summary>
        /// Static index of the listPlik line being read. czytajMT940walutaING and czytajMT942
        /// update it on every loop step; czytajMT940mBank leaves it untouched.
        /// </summary>
        public static int NumerLinii = 0;


        /// <summary>
        /// Reads listPlik as a currency statement and produces 13-field records that end with the
        /// currency code and exchange rate. Amounts and the date come from :61: lines, and
        /// counterparty details come from "~"-marked subfields in :86: blocks.
        /// </summary>
        public void czytajMT940walutaING()
        {
            // Set to the fixed "~" whatever the combo shows, so every line86 lookup below searches
            // for keys such as "~21" or "~32". The value stays in the form field after the method
            // returns.
            Separator86 = "~";

            // Holds the two-letter prefix taken from the counterparty account subfield, which is
            // shown in textBoxWBKraj.
            string kolBanku = "";

            try
            {

                 // An empty input returns before listWB is touched, so earlier records survive
                 // even when Doczytaj is unchecked.
                 if (listPlik.Count == 0)
                {
                    return;
                }

                // Unchecked means the new file replaces the records; checked means new records are
                // appended after the existing ones.
                if (checkBoxWBPlikDoczytaj.Checked == false)
                {
                    listWB.Clear();
                }

                // Becomes true once a :86: block has been parsed, which tells the loop that the
                // current record is complete and must be flushed at the next eligible line.
                Boolean ostatniaLinia = false;

                string dataOperacji;
                // These accumulators live across loop iterations. Their values pass from the :61:
                // line to the :86: block and then into the flushed record.
                string dataDziennika = "";
                string wpływ = "";
                string wydatek = "";
                string ident = "";
                string numerNB = "";
                string konto = "";
                string tytuł = "";
                string saldoKońcowe = "";
                string referencja = "";
                string zapis = "";

                // Counterparty fields filled from :86: subfields. nazwaF ends up holding the
                // counterparty account, and miasto and ulica are reshaped at flush time.
                string nazwaF = "";
                string miasto = "";
                string ulica = "";
                string kursWaluty = "";
                string WalutaKod = "";

                // The index is also used for look-ahead into the lines after a :61: or :86: line,
                // so lines merged that way are read twice: once as continuation and once by the
                // loop itself.
                for (int i0 = 0; i0 < listPlik.Count(); i0++)
                {
                    NumerLinii = i0;
                    int i1;
                    int i2;
                    string line;
                    line = listPlik[i0];

                    // The Substring checks below need at least one character, so empty lines are
                    // skipped first.
                    if(line.Length < 1)
                    {
                        continue;
                    }

                    // A line starting with the :86: separator is a continuation already merged by
                    // the look-ahead loops below, so it is skipped here.
                    if (line.Substring(0, 1) == Separator86)
                    {
                        continue;
                    }

                    // Any line containing "ACCOUNT" anywhere is ignored completely, including the
                    // flush check. A pending record then waits for the next non-ACCOUNT line.
                    i1 = line.IndexOf("ACCOUNT");
                    if ( i1 == -1)
                    {

                       // A finished record is flushed on the first non-ACCOUNT line after a :86:
                       // block, so the last record of the file is only added if some line follows
                       // its :86: block.
                       if (ostatniaLinia == true )
                        {
                            // If the city text holds a postal code, everything from the code
                            // onward is moved to the front of the street text.
                            int i3 = KodPocztowy(miasto);
                            // Only a positive position splits the text, so a result of 0 or below
                            // leaves miasto whole.
                            if (i3 > 0)
                            {
                                ulica = miasto.Substring(i3, miasto.Length - i3) + " " + ulica; ;
                                miasto = miasto.Substring(0, i3);
                            }

                            // Same split for a street marker found in the city text; the tail is
                            // appended to the street instead of prepended.
                            i3 = Ulica(miasto);
                            // Runs on the already-shortened miasto, so a street marker is only
                            // found in the part before any postal code.
                            if (i3 > 0)
                            {
                                ulica = ulica + " " + miasto.Substring(i3, miasto.Length - i3);
                                miasto = miasto.Substring(0, i3);
                            }

                            // A postal code found deeper than position 4 of the street is rotated
                            // to the front, e.g. "Polna 1 00-001 Ab" becomes "00-001 Ab Polna 1".
                            i3 = KodPocztowy(ulica);
                            if (i3 > 4)
                            {
                                ulica = ulica.Substring(i3, ulica.Length - i3) + " " + ulica.Substring(0, i3);
                            }

                            // Removes the leading space left when ulica was empty before the
                            // append, e.g. "" + " " + "Polna 1" gives " Polna 1".
                            ulica = ulica.TrimStart();

                            // Field order in the "!"-joined record is what the grid loader splits
                            // on; adding or reordering fields shifts every later column.
                            zapis = dataDziennika + "!" + wpływ + "!" + wydatek + "!" + miasto
                                + "!" + nazwaF + "!" + tytuł + "!" + ident + "!" + ulica + "!" + referencja + "!" + numerNB
                                + "!" + konto + "!" + WalutaKod + "!" + kursWaluty;

                            // The record keeps its 13-field layout even when the :61: or :86: part
                            // was missing, because unset fields are empty strings.
                            listWB.Add(zapis);
                                                       
                            // konto, numerNB and dataDziennika are not reset, so they carry over
                            // into following records until overwritten.
                            ident = "";
                            wpływ = "";
                            wydatek = "";
                            nazwaF = "";
                            miasto = "";
                            ulica = "";
                            tytuł = "";
                            referencja = "";
                            zapis = "";

                            saldoKońcowe = "";
                            WalutaKod = "";
                            kursWaluty = "";

                            ostatniaLinia = false;
                            
                        }

                        // The account line is checked first. A line holding ":25:" never reaches
                        // the :28C:, :61: or :86: branches.
                        i1 = line.IndexOf(":25:");
                        if ( i1 != -1)
                        {
                            // Keeps only the last 26 characters, the length of a Polish account
                            // number without the country prefix.
                            if (line.Length >= 26)
                            {
                                // For example, a 32-character ":25:/PL" line keeps only its last
                                // 26 characters. A line shorter than 26 is stored whole, including
                                // the ":25:" tag.
                                line = line.Remove(0, line.Length - 26);
                            }
                            konto = line;
                        }
                        else {

                            // Remove(0, 5) assumes the tag opens the line, e.g. ":28C:00012/001"
                            // gives "00012/001". A line of five characters or fewer leaves numerNB
                            // empty.
                            i1 = line.IndexOf(":28C:");
                            if ( i1 != -1)
                            {
                                string dat = "";
                                i2 = line.Length - 1;

                                if (line.Length > 5)
                                {
                                    dat = line.Remove(0, 5);
                                }
                                numerNB = dat;
                            }
                            else {
                                // Only a credit opening balance (:60F:C) is matched; the
                                // substrings below are computed and discarded, so nothing from
                                // this line is stored.
                                i1 = line.IndexOf(":60F:C");
                                if ( i1 != -1)
                                {
                                    i2 = line.Length;
                                    if (line.Length > 6)
                                    {
                                        line = line.Substring(i1 + 6, i2 - 6);
                                    }

                                    i2 = line.Length;

                                    line = line.Substring(6, i2 - 6);
                                    line.Substring(0, 3);

                                    i2 = line.Length;
                                    line = line.Substring(3, i2 - 3);

                                    i2 = line.Length;
                                    line.Substring(0, i2); ;


                                }
                                else {
                                    // The :61: line is the start of a transaction. The branch runs
                                    // only when no ":25:", ":28C:" or ":60F:C" appears on the same
                                    // line.
                                    i1 = line.IndexOf(":61:");
                                    if ( i1 != -1)
                                    {
                                        // Lines containing NREF are left out entirely, so such
                                        // transactions produce no amount or reference.
                                        i1 = line.IndexOf("NREF");
                                        if ( i1 == -1)
                                        {
                                            // Reads the next line without a bounds check; a :61:
                                            // as the final line throws and lands in the catch.
                                            i1 = listPlik[i0+1].ToUpper().IndexOf("KURS");
                                            // The test is case-insensitive and finds "KURS"
                                            // anywhere in the next line.
                                            if (i1 != -1)
                                            {
                                                kursWaluty = listPlik[i0 + 1];
                                                // The first five characters are always dropped and
                                                // the rest trimmed, e.g. "KURS 4,3210" gives
                                                // "4,3210". The value stays until the record is
                                                // flushed.
                                                kursWaluty = kursWaluty.Remove(0, 5);
                                                kursWaluty = kursWaluty.Trim();
                                            }

                                            i2 = line.Length;
                                            line.Substring(i2 - 14, 14);
                                            int x = 0;
                                            // The loop starts at x = 0, so the :61: line itself is
                                            // read first; since it begins with ":" the loop exits
                                            // at once and no continuation is merged.
                                            while (true)
                                            {
                                                string l;
                                                l = listPlik[i0 + x];
                                                x++;

                                                if (l.Substring(0, 1) == ":")
                                                {
                                                    break;
                                                }

                                                l = l.Trim();
                                                line = line + l;
                                            }
                                            i2 = line.Length;

                                            // The value date is YYMMDD at offset 4 after ":61:",
                                            // e.g. "240315" becomes "2024-03-15"; the century is
                                            // fixed at 20.
                                            dataOperacji = line.Substring(4, 6);
                                            dataOperacji = "20" + dataOperacji.Substring(0, 2) + "-" + dataOperacji.Substring(2, 2) + "-" + dataOperacji.Substring(4, 2);
                                            dataDziennika = dataOperacji;
                                           
                                            // OperacjaCD returns a position in the merged :61:
                                            // line, or -1. When found, everything up to and
                                            // including that character is cut off, so the amount
                                            // starts the remaining text.
                                            i2 = OperacjaCD(line);
                                            if (i2 != -1)
                                            {
                                                // ident is the single character at the position
                                                // OperacjaCD returns, expected to be C or D; a debit
                                                // turns the amount into a negative wydatek.
                                                ident = line.Substring(i2, 1);
                                                line = line.Remove(0, i2 + 1);
                                            }

                                            Tag = "N";
                                            // ZnakWaluty returns the position of the letter just
                                            // after the amount. The text before it is the amount
                                            // and the letter itself is the currency code; -1
                                            // leaves WalutaKod empty.
                                            int n = ZnakWaluty(line);
                                            if (n != -1)
                                            {
                                                WalutaKod = line.Substring(n, 1);
                                            }

                                            // One-letter codes are mapped to ISO codes; any other
                                            // letter stays as the raw single character.
                                            if (WalutaKod == "N")
                                            {
                                                WalutaKod = "PLN";
                                            }
                                            if (WalutaKod == "S")
                                            {
                                                WalutaKod = "USD";
                                            }
                                            if (WalutaKod == "R")
                                            {
                                                WalutaKod = "EUR";
                                            }


                                            // The same call is made again to cut out the amount.
                                            // When it returns -1, wpływ, wydatek and referencja
                                            // stay empty for this transaction.
                                            i1 = ZnakWaluty(line);
                                            if (i1 != -1)
                                            {
                                                // Both amount fields start at "0,00" so the side not
                                                // used by this transaction still shows zero.
                                                wpływ = "0,00";
                                                wydatek = "0,00";

                                                i2 = line.Length;
                                                string ff = line.Substring(0, i1);
                                                double d = GetDouble(ff, 0);
                                                // String.Format with no culture uses the current
                                                // culture, so 1234.5 becomes "1234,50" under a
                                                // comma-decimal culture and "1234.50" under a
                                                // dot-decimal one.
                                                ff = String.Format("{0:0.00}", d);

                                                // Only the exact letter "D" counts as a debit. "C",
                                                // any other letter, or an empty ident when
                                                // OperacjaCD found nothing all book the amount as
                                                // wpływ.
                                                if (ident == "D")
                                                {
                                                    wydatek = "-" + ff;
                                                }
                                                else
                                                {
                                                    wpływ = ff;
                                                }
                                                
                                                // Everything from the currency letter onward is kept
                                                // as the reference text.
                                                line = line.Substring(i1, i2 - i1);
                                                referencja = line;
                                            }
                                        }
                                        
                                    }
                                    else
                                    {
                                        // Closing balance line. Its value lands in saldoKońcowe,
                                        // which is not part of the "!"-joined record.
                                        i1 = line.IndexOf(":62F:");
                                        if (i1 != -1)
                                        {
                                            i2 = line.Length;
                                            if (line.Length > 5)
                                            {
                                                // Starts after ":62F:", then strips the D/C sign,
                                                // the 6-digit date and 3-letter currency, leaving
                                                // the amount.
                                                line = line.Substring(i1 + 5, i2 - 5);
                                            }

                                            string z;
                                            // Worked through: ":62F:C240315PLN1234,56" gives
                                            // "C240315PLN1234,56", z is "C", then
                                            // "240315PLN1234,56", then "PLN1234,56", then
                                            // "1234,56".
                                            z = line.Substring(0, 1);
                                            line = line.Remove(0, 1);

                                            i2 = line.Length;

                                            line = line.Substring(6, i2 - 6);
                                            line.Substring(0, 3);

                                            i2 = line.Length;
                                            line = line.Substring(3, i2 - 3);

                                            i2 = line.Length;

                                            saldoKońcowe = line;
                                            double d = GetDouble(saldoKońcowe, 0);
                                            saldoKońcowe = String.Format("{0:0.00}", d);
                                            // A debit closing balance is stored with a leading
                                            // minus.
                                            if (z == "D")
                                            {
                                                saldoKońcowe = "-" + saldoKońcowe;
                                            }
                                        }
                                        else
                                        {
                                            // A :86: line carries the transaction details. Lines
                                            // with "Blokad" or starting with ":86:940" are passed
                                            // over without setting ostatniaLinia.
                                            i1 = line.IndexOf(":86:");
                                            if ( i1 != -1)
                                            {
                                                i2 = line.IndexOf(Separator86);
                                                // This overwrites the separator lookup; only the
                                                // "Blokad" test decides whether the :86: line is
                                                // used.
                                                i2 = line.IndexOf("Blokad");
                                                if (i2 == -1)
                                                {
                                                    i2 = line.IndexOf(":86:940");
                                                    if (i2 == -1)
                                                    {
                                                        // The block is parsed only when the next line is not
                                                        // another :86:; with consecutive :86: lines only the
                                                        // last is read.
                                                        if (i0 >= listPlik.Count() - 1 || listPlik[i0 + 1].Length <= 3 || listPlik[i0 + 1].Substring(0, 4) != ":86:")
                                                        {
                                                            i2 = line.Length;
                                                            // Drops the last four characters of the :86: line
                                                            // before continuation lines are appended.
                                                            line = line.Substring(0, i2 - 4);

                                                            // The continuation scan starts at the line after the
                                                            // :86: line. Lines it merges are later skipped by
                                                            // the main loop only if they start with "~".
                                                            int j = 1;

                                                            string linia86;
                                                            linia86 = line;
                                                            // Continuation lines up to the next line starting
                                                            // with ":" are trimmed and concatenated; there is no
                                                            // bounds check, so a file ending inside a :86: block
                                                            // throws.
                                                            while (true)
                                                                {
                                                                string l = "";
                                                                l = listPlik[i0 + j];
                                                                j++;
                                                                if (l.Substring(0, 1) == ":")
                                                                {
                                                                    break;
                                                                }

                                                                l = l.Trim();
                                                                // Text up to and including a ".benf." or ".benef."
                                                                // marker is cut off, leaving what follows the
                                                                // marker.
                                                                i1 = l.IndexOf(".benf.");
                                                                if (i1 != -1)
                                                                {
                                                                    l = l.Remove(0, i1 + 6);
                                                                }

                                                                i1 = l.IndexOf(".benef.");
                                                                if (i1 != -1)
                                                                {
                                                                    l = l.Remove(0, i1 + 7);
                                                                }

                                                                // Lines mentioning "Emitent" are left out of the
                                                                // joined text.
                                                                i1 = l.IndexOf("Emitent");
                                                                if ( i1 == -1 )
                                                                {
                                                                    linia86 = linia86 + l;
                                                                }
                                                            }

                                                            if (linia86.Length > 0)
                                                            {
                                                                // Subfields are read only while the city is still
                                                                // empty or one character, so a second :86: block in
                                                                // the same record cannot overwrite them.
                                                                if (miasto.Length < 2)
                                                                {
                                                                    // Title is built from subfields 21–25; subfield 20
                                                                    // is not included in this variant.
                                                                    tytuł =  tytuł +" " 
                                                                        + line86(linia86, Separator86 + "21", "")
                                                                           + line86(linia86, Separator86 + "22", "")
                                                                           + line86(linia86, Separator86 +"23", "")
                                                                           + line86(linia86, Separator86 + "24", "")
                                                                           + line86(linia86, Separator86 + "25", "|");

                                                                    // City text is subfields 32, 33 and 34 joined
                                                                    // without spaces, before the postal-code split done
                                                                    // at flush time.
                                                                    miasto = line86(linia86, Separator86 + "32", "")
                                                                        + line86(linia86, Separator86 + "33", "")
                                                                        + line86(linia86, Separator86 + "34", "");

                                                                    // The lookup of subfield 64 is passed as the third
                                                                    // argument of the subfield 63 lookup, and ?? turns a
                                                                    // null result into an empty string.
                                                                    ulica = line86(linia86, Separator86 + "62", "")
                                                                        + line86(linia86, Separator86 + "63", line86(linia86, Separator86 + "64", "") ?? "");

                                                                    string konto1 = line86(linia86, Separator86 + "31", "");
                                                                    string konto2 = line86(linia86, Separator86 + "38", "");

                                                                    // An account of more than 12 characters supplies the
                                                                    // country prefix from its first two letters and is
                                                                    // stored as the counterparty name field.
                                                                    if (konto1.Length > 12)
                                                                    {
                                                                        kolBanku = konto1.Substring(0, 2);
                                                                        // Updated for every qualifying record, so after the
                                                                        // whole file the text box shows the prefix of the
                                                                        // last such account.
                                                                        textBoxWBKraj.Text = kolBanku;

                                                                        i2 = konto1.Length;
                                                                        nazwaF = konto1.TrimEnd();

                                                                    }
                                                                }
                                                                linia86 = "";
                                                            }

                                                            // Set even when miasto was already filled and
                                                            // nothing was parsed, so the record is still flushed
                                                            // at the next line.
                                                            ostatniaLinia = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            } catch
            {
                // The catch shows the index of the list line being processed when parsing failed.
                NumerLinii = NumerLinii;
                // Records added before the failure remain in listWB; the message only reports the
                // line index.
                MessageBox.Show("Błąd.Konwersja MT940 nie powiodła się linia. Operacja " + NumerLinii.ToString(), "Błąd");
            }

        }
      
        /// <summary>
        /// Writes the grid as an MT942-style text file; each row becomes a :61: line and a block of
        /// :86: subfields, and rows that throw are skipped.
        /// </summary>
        private void CSV_MT942(string iFilename, DataGridView dv,Boolean Puste)
        {
            // Both separators are forced to "<", replacing the user's choice for later parsing as
            // well.
            WzorSeparator = "<";
            Separator86 = "<";

            try
            {
                // The dialog is prepared here but shown only after the whole text has been built,
                // so cancelling it discards the built text without writing anything.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                // An empty FolderZapis falls back to the user's Personal (documents) folder.
                if (FolderZapis.Length == 0)
                {
                    saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                else
                {
                    saveFileDialog1.InitialDirectory = FolderZapis;
                }
                saveFileDialog1.RestoreDirectory = true;
                saveFileDialog1.Title = "Zapisać plik?";
                saveFileDialog1.DefaultExt = ".sta";
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.FileName = iFilename;
                saveFileDialog1.Filter = "sta files (*.sta)|*.sta|All files (*.*)|*.*";

                // Tag templates. l25, l13, l61 and l86 are rebuilt below before use, and only l20
                // is written as given.
                string zapis = "";
                string l20 = ":20:STARTDISP";
                string l25 = ":25:/";
                string l13 = ":13:";
                string l61 = ":61:";
                string l86 = ":86:";

                // Checked before the header reads row 0, which would otherwise fail on an empty
                // grid.
                if (dv.Rows.Count < 1)
                {
                    MessageBox.Show("Błąd ", "Brak danych do zapisu");
                    return;
                }

                // The header order is :20:, :25:, :13:, followed by one :61:/:86: block per row.
                zapis = l20 + Environment.NewLine;
                // Account and :13: date come from the first row only.
                string nrKonta = dv[10, 0].Value.ToString();
                if (nrKonta.Length == 0)
                {
                    nrKonta = Globals.KontoFirmowe;
                }
                // "/PL" is always put before the account, so the value taken from the grid is
                // expected without a country prefix.
                l25 = ":25:/PL" + nrKonta;
                zapis = zapis + l25 + Environment.NewLine;

                string dataL = dv[0, 0].Value.ToString();
                dataL = dataL.Replace("-", "");
                // Date "2024-03-15" becomes "240315"; :13: appends a fixed time of 1200.
                l13 = ":13:" + dataL.Substring(2, 6) + "1200";
                zapis = zapis + l13 + Environment.NewLine;

                for (int i = 0; i < dv.Rows.Count; i++)
                {
                    // The text is snapshotted before the row is appended, so a failure part-way
                    // through the row can roll back to it.
                    string zapisPrzed = zapis;
                    try
                    {
                        // Column 1 is the inflow. GetDouble parses it, and any non-zero value,
                        // including a negative one, keeps the row as a credit.
                        double d = GetDouble(dv[1, i].Value.ToString(), 0);
                        string ident = "C";
                        // A zero inflow marks the row as a debit, and the amount is then taken
                        // from the outflow column with its minus removed.
                        if (d == 0) { ident = "D"; }

                        // Value date YYMMDD followed by entry date MMDD, both from the row, then the
                        // D/C mark and N.
                        string dataW = dv[0, i].Value.ToString().Replace("-", "");
                        // Worked through: "2024-03-15" becomes "20240315", the value date is
                        // "240315" and the entry date "0315", giving ":61:2403150315CN" for a
                        // credit.
                        l61 = ":61:" + dataW.Substring(2, 6) + dataW.Substring(4, 4) + ident + "N";
                        // double.ToString uses the current culture and no fixed decimals, so
                        // 1234.5 gives "1234.5" or "1234,5", and the Replace below makes both
                        // "1234,5".
                        string kwota = d.ToString();
                        if (ident == "D")
                        {
                            // For a debit the text of column 2 is used as it stands, e.g.
                            // "-250,00" becomes "250,00" once the minus is removed.
                            kwota = dv[2, i].Value.ToString();
                            kwota = kwota.Replace("-", "");
                        }
                        // MT94x amounts use a comma as decimal separator.
                        kwota = kwota.Replace(".", ",");

                        // The same fixed tail follows the amount on every transaction line,
                        // whatever the row holds.
                        l61 = l61 + kwota + "N765NONREF//4390411608205116" + Environment.NewLine;
                        zapis += l61;

                        // Column 4 is the counterparty account. The Substring below uses Math.Min,
                        // so short accounts do not fail.
                        string konto = dv[4, i].Value.ToString();

                        // These two :86: lines use a literal "^" as subfield marker, while the
                        // description and counterparty subfields that follow use Separator86,
                        // which is set to "<" above.
                        l86 = ":86:" + "765" + "^00PRZELEW INTERNET           " + "^34000";
                        zapis = zapis + l86 + Environment.NewLine;
                        // The first 8 characters of the account, or all of a shorter one.
                        l86 = "^30" + konto.Substring(0, Math.Min(8, konto.Length)) + "  " + "^38PL" + konto;
                        zapis = zapis + l86 + Environment.NewLine;
                        string opis = dv[5, i].Value.ToString();
                        // The description is split into 28-character subfields numbered from 20,
                        // e.g. 60 characters give 20, 21 and 22 with 28, 28 and 4 characters.
                        int k = 20;
                        while (true)
                        {                            
                            if (opis.Length <= 28)
                            {
                                break;
                            }
                            zapis = zapis + Separator86 + k.ToString() + opis.Substring(0, 28) + Environment.NewLine;
                            opis = opis.Remove(0, 28);
                            k++;
                        }
                        zapis = zapis + Separator86 + k.ToString() + opis + Environment.NewLine;
                        // When the description fits in subfield 20, an empty subfield 21 is still
                        // written.
                        if (k == 20)
                        {
                            k++;
                            zapis = zapis + Separator86 + k.ToString() + Environment.NewLine;
                        }

                        // Column 3 holds the counterparty text.
                        opis = dv[3, i].Value.ToString();
                        // The counterparty column is split the same way, with subfields numbered
                        // from 33.
                        k = 33;
                        while (true)
                        {
                            if (opis.Length <= 28)
                            {
                                break;
                            }
                            zapis = zapis + Separator86 + k.ToString() + opis.Substring(0, 28) + Environment.NewLine;
                            opis = opis.Remove(0, 28);
                            k++;
                        }
                        // Unlike the description, a counterparty that fits in subfield 33 gets no
                        // extra empty subfield.
                        zapis = zapis + Separator86 + k.ToString() + opis + Environment.NewLine;

                        // Each transaction block ends with a "-" line. czytajMT942 treats a line
                        // starting with "-" as the end of a record.
                        zapis = zapis + "-" + Environment.NewLine;

                    }
                    catch
                    {
                        // A row that can't be written is left out whole and reported.
                        zapis = zapisPrzed;
                        MessageBox.Show("Błąd zapisu linii " + (i + 1).ToString(), "Uwaga");
                    }
                }

                // A closing "-" follows the last row's own "-", so the file ends with two such
                // lines.
                zapis = zapis + "-" + Environment.NewLine;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The output encoding is the one chosen in settings, converted to an encoding
                    // name.
                    String s1 = Globals.KodowanieLiter(Globals.ZapiszKodowanieLiter);
                    // WriteAllText replaces any existing file of that name. An encoding name that
                    // Encoding.GetEncoding does not know ends in the outer catch.
                    System.IO.File.WriteAllText(saveFileDialog1.FileName, zapis, Encoding.GetEncoding(s1));

                    MessageBox.Show("Dane zostały poprawnie zapisane do pliku.", "OK");
                }
                else
                {
                    MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
                }

            }
            catch
            {
                MessageBox.Show("Błąd ", "Dane nie zostały zapisane do pliku");
            }

        }
        //Czytanie MT942
        public void czytajMT942()
        {
            // Index 3 of the combo takes the separator from ParametrySeparator86; any other index
            // uses the item text.
            Separator86 = comboBoxWBSeparator86.SelectedIndex == 3 ? ParametrySeparator86 : comboBoxWBSeparator86.GetItemText(comboBoxWBSeparator86.SelectedItem);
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

                Boolean ostatniaLinia = false;

                // The :13: line sets data, and each :61: line overwrites it with the value date,
                // so a record carries its transaction date when one was read.
                string data = "";
                string dataDziennika;
                string kodOpłaty = "";
                string wpływ = "";                 
                string wydatek = "";
                string konto = "";
                string ulica = "";
                string miasto = "";
                string tytuł = "";
                string zapis = "";
                string referencja = "";
                string numerNB = "";
                // Statement account from :25:. Like numerNB, data and ulica, it is not cleared at
                // flush, so it carries into later records.
                string konto2 = "";


                for (int i = 0; i < listPlik.Count(); i++)
                {
                    NumerLinii = i;
                    int i1;
                    int i2;

                    string line = listPlik[i];
                    // Empty lines fall through the whole body unparsed, and they do not trigger a
                    // flush either.
                    if (line.Length >= 1)
                    {
                        if (line.Substring(0, 1) == Separator86)
                        {
                            continue;
                        }

                        // A record is flushed after a :86: block or when a line starts with "-",
                        // which in MT942 ends a statement block; a "-" flushes only an amount read
                        // since the last record, so a second "-" adds no empty record.
                        if (ostatniaLinia == true || (listPlik[i].Substring(0, 1) == "-" && wpływ.Length > 0))
                        {
                            // This variant writes the counterparty account in the name position
                            // and the statement account last; the grid columns depend on this
                            // order.
                            zapis = data + "!" + wpływ + "!" + wydatek + "!" + miasto + "!" + konto + "!" + tytuł + "!"
                            + kodOpłaty + "!" + ulica + "!" + referencja + "!" + numerNB + "!" + konto2;

                            listWB.Add(zapis);

                            // ulica is not in this reset list, so a street read for one record
                            // stays in later records until a :86: block sets it again.
                            kodOpłaty = "";
                            wpływ = "";
                            wydatek = "";
                            konto = "";
                            miasto = "";
                            tytuł = "";
                            referencja = "";
                            zapis = "";


                            ostatniaLinia = false;
                        }

                        i1 = line.IndexOf(":13:");
                        if ( i1 != -1)
                        {
                            // :13: carries YYMMDDhhmm; only the date part is used, e.g.
                            // ":13:2403151200" gives "2024-03-15".
                            data = "20" + line.Substring(4, 2) + "-" + line.Substring(6, 2) + "-" + line.Substring(8, 2);
                            dataDziennika = "";

                        }
                        else
                        {
                            i1 = line.IndexOf(":25:");
                            if (i1 != -1)
                            {
                                // Drops ":25:", the leading "/" and the country prefix "PL".
                                line = line.Remove(0, 4).TrimStart('/');
                                if (line.StartsWith("PL")) line = line.Remove(0, 2);
                                konto2 = line;
                            }
                            else
                            {
                                i1 = line.IndexOf(":28C:");
                                if ( i1 != -1)
                                {
                                    string dat = "";
                                    i2 = line.Length - 1;
                                    if (line.Length > 4)
                                    {
                                        dat = line.Remove(0, 4);
                                    }
                                    numerNB = dat;
                                }
                                else {
                                    i1 = line.IndexOf(":61:");
                                    if ( i1 != -1)
                                    {
                                        int x = 0;
                                        while (true)
                                        {
                                            string l;
                                            l = listPlik[i + x++];
                                            if (l.Substring(0, 1) == ":")
                                            {
                                                break;
                                            }

                                            l = l.Trim();
                                            line = line + l;
                                        }
                                        i2 = line.Length;

                                        // The value date follows ":61:" as YYMMDD and gets the
                                        // century "20" prepended.
                                        dataDziennika = line.Substring(4, 6);

                                        dataDziennika = "20" + dataDziennika.Substring(0, 2) + "-" + dataDziennika.Substring(2, 2) + "-" + dataDziennika.Substring(4, 2);
                                        data = dataDziennika;

                                        string znak = "N";
                                        // The first "N" is taken as the marker after the D/C
                                        // letter, so the letter before it becomes kodOpłaty.
                                        i2 = line.IndexOf(znak);
                                        if (i2 != -1)
                                        {
                                            // With the writer's output
                                            // ":61:2403150315CN1234,5N765..." the first "N"
                                            // follows "C", so kodOpłaty is "C" and the text left
                                            // starts with "1234,5N765".
                                            kodOpłaty = line.Substring(i2 - 1, 1);
                                            line = line.Remove(0, i2 + 1);
                                        }

                                        znak = "N";
                                        // In the example above, ZnakWaluty gives the position of
                                        // the "N" after "1234,5", so the amount is "1234,5" and it
                                        // is formatted as 1234,50 under a comma-decimal culture.
                                        i1 = ZnakWaluty(line);
                                        if (i1 != -1 )
                                        {
                                            // Defaults use a dot here while the other readers use
                                            // a comma.
                                            wpływ = "0.00";
                                            wydatek = "0.00";

                                            i2 = line.Length;
                                            string ff = line.Substring(0, i1);
                                            double d = GetDouble(ff, 0);
                                            ff = String.Format("{0:0.00}", d);

                                            // Only "D" is a debit; any other kodOpłaty, including
                                            // an empty one, makes the amount an inflow.
                                            if (kodOpłaty == "D")
                                            {
                                                wydatek = "-" + ff;
                                            }
                                            else
                                            {
                                                wpływ = ff;
                                            }

                                            // Skips the currency letter and keeps the rest as the
                                            // reference.
                                            line = line.Substring(i1 + znak.Length, i2 - i1 - znak.Length);
                                            referencja = line;
                                        }
                                    }
                                    else {
                                        i1 = line.IndexOf(":86:");
                                        if ( i1 != -1)
                                        {
                                            i2 = line.Length;
                                            // Drops the last four characters before searching for
                                            // TYT.: and DLA:.
                                            line = line.Substring(0, i2 - 4);

                                            i1 = line.IndexOf("TYT.:");
                                            if (i1 != -1)
                                            {
                                                i2 = line.Length;
                                                // line is cut to the text after "TYT.:", so the
                                                // "DLA:" search below only finds a "DLA:" that comes
                                                // after the title.
                                                line = line.Substring(i1 + 5, i2 - i1 - 5);
                                                i1 = line.IndexOf(";");
                                                i2 = line.Length;
                                                // Without a ";" after "TYT.:" the rest of the
                                                // line is the title.
                                                tytuł = i1 > -1 ? line.Substring(0, i1) : line;
                                            }

                                            i1 = line.IndexOf("DLA:");
                                            if (i1 != -1)
                                            {
                                                i2 = line.Length;
                                                line = line.Substring(i1 + 4, i2 - i1 - 4);
                                                i1 = line.IndexOf(";");
                                                i2 = line.Length;
                                                // The test is i1 > 0 rather than > -1, so text with
                                                // ";" directly after "DLA:" puts the whole rest,
                                                // semicolon included, into miasto.
                                                if (i1 > 0)
                                                {
                                                    miasto = line.Substring(0, i1);
                                                }
                                                else
                                                {
                                                    miasto = line;
                                                }
                                            }
                                            
                                            // The merged text starts from line as it is after the
                                            // TYT.: and DLA: cuts, not from the full :86: line.
                                            int j = 1;
                                            string linia = line;
                                            while (true)
                                            {
                                                // Unlike the other readers, this loop stops at the
                                                // end of the list and only merges lines that begin
                                                // with the separator.
                                                if (i + j >= listPlik.Count)
                                                {
                                                    break;
                                                }

                                                string l = "";
                                                l = listPlik[i + j];
                                                j++;

                                                if (l.Substring(0, 1) != Separator86 || l.Substring(0, 1) == ":")
                                                {
                                                    break;
                                                }
                                                l = l.Trim();
                                                linia = linia + l;
                                            }

                                            if (linia.Length > 0)
                                            {
                                                // Subfields are used only when "DLA:" did not
                                                // already supply the city text.
                                                if (miasto.Length < 2)
                                                {
                                                    // Subfields 20 to 25 are joined without spaces, with
                                                    // the lookup for 25 passing "|" as its third
                                                    // argument.
                                                    tytuł = tytuł + " "
                                                        + line86(linia, Separator86 +"20", "")
                                                        + line86(linia, Separator86 +"21", "")
                                                        + line86(linia, Separator86 +"22", "")
                                                        + line86(linia, Separator86 +"23", "")
                                                        + line86(linia, Separator86 +"24", "")
                                                        + line86(linia, Separator86 +"25", "|"); 

                                                    miasto = line86(linia, Separator86 + "32", "")
                                                        + line86(linia, Separator86 + "33", "");

                                                    ulica = line86(linia, Separator86 + "62", "")
                                                        + line86(linia, Separator86 + "63", "|");

                                                    // Subfields 31 and 38 are concatenated into one
                                                    // account string before the "PL" removal.
                                                    konto = line86(linia, Separator86 + "31", "")
                                                        + line86(linia, Separator86 + "38", "");

                                                    // Only the first "PL" is removed from the joined
                                                    // account subfields.
                                                    i2 = konto.IndexOf("PL");
                                                    if (i2 != -1)
                                                    {
                                                        konto = konto.Remove(i2, 2);
                                                    }
                                                }

                                                linia = "";
                                            }

                                            // Set after every :86: line, so the record is flushed
                                            // at the next non-separator line whether or not any
                                            // field was found.
                                            ostatniaLinia = true;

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
                NumerLinii = NumerLinii;
                // Unlike the currency reader, this message carries no line index.
                MessageBox.Show("Błąd.Konwersja MT94 nie powiodła się.", "Błąd");
            }

        }
        /// <summary>
        /// Reader for the variant whose :86: text uses labelled parts such as TYT.:, Z RACH.:, DLA:
        /// and OD:.
        /// </summary>
        public void czytajMT940mBank()
        {
            // Index 3 of the separator combo means the separator comes from settings instead of
            // the item text.
            if (comboBoxWBSeparator86.SelectedIndex == 3)
            {
                // The choice is stored in the form-level Separator86 and stays in effect for later
                // calls that do not set it themselves.
                Separator86 = ParametrySeparator86;
            }
            else
            {
                Separator86 = comboBoxWBSeparator86.GetItemText(comboBoxWBSeparator86.SelectedItem);
            }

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

                // Set at the end of each :86: block. The record is flushed at the top of the next
                // iteration, before that line is parsed.
                Boolean ostatniaLinia = false;

                string ddoper = "";
                string dataDziennika;
                string wpływ = "";                
                string wydatek = "";
                string ident = "";
                string numerNB = "";
                string konto = "";
                // Holds the last continuation line after :61:, or the text after "TYT.:" in the
                // :86: block. It goes to the sixth record field.
                string nazwa="";
                string konto2 = "";
                string tytuł = "";

                string miasto = "";
                string nazwaF = "";
                string referencja = "";
                string zapis = "";

                // NumerLinii is not updated here, and the error message below does not use it.
                for (int i = 0; i < listPlik.Count(); i++)
                {
                    int i1;
                    int i2;
                    string line = listPlik[i];

                    if (line.Length < 1)
                    {
                        continue;
                    }

                    if (line.Substring(0, 1) == Separator86)
                    {
                        continue;
                    }

                    // The flush runs before the current line is examined, so whatever tag the
                    // current line holds is parsed into the freshly cleared fields.
                    if (ostatniaLinia == true)
                    {
                                // Same postal-code and street split as the ING reader, applied to
                                // title and nazwaF.
                                int i3 = KodPocztowy(tytuł);
                                if (i3 > 0)
                                {
                                    nazwaF = tytuł.Substring(i3, tytuł.Length - i3) + " " + nazwaF;
                                    tytuł = tytuł.Substring(0, i3);
                                }

                                i3 = Ulica(tytuł);
                                if (i3 > 0)
                                {
                                    nazwaF = nazwaF + " " + tytuł.Substring(i3, tytuł.Length - i3);
                                    tytuł = tytuł.Substring(0, i3);
                                }

                                i3 = KodPocztowy(nazwaF);
                                if (i3 > 4)
                                {
                                    nazwaF = nazwaF.Substring(i3, nazwaF.Length - i3) + " " + nazwaF.Substring(0, i3);
                                }

                                // Drops the leading space left when nazwaF was empty before an
                                // append.
                                nazwaF = nazwaF.TrimStart();

                                // Twelve fields, with the statement account konto2 in the eleventh
                                // position; tytuł holds the DLA:/OD: party and miasto the account
                                // text.
                                zapis = ddoper + "!" + wpływ + "!" + wydatek + "!" + tytuł
                                    + "!" + miasto + "!" + nazwa + "!" + ident + "!" + nazwaF + "!" + referencja + "!" + numerNB
                                    + "!" + konto2 + "!" + konto;

                                listWB.Add(zapis);

                                ident = "";
                                wpływ = "";
                                wydatek = "";
                                nazwa = "";
                                miasto = "";
                                nazwaF = "";
                                tytuł = "";
                                zapis = "";

                                referencja = "";
                                konto = "";

                                ostatniaLinia = false;

                    }

                    i1 = line.IndexOf(":25:");
                    if (i1 != -1)
                    {
                        // The first six characters are dropped: the ":25:" tag and the two
                        // characters after it. The rest is the statement account.
                        line = line.Remove(0, 6);
                        konto2 = line;
                    }
                    else
                    {
                        i1 = line.IndexOf(":28C:");
                        if (i1 != -1)
                        {
                            string dat = "";
                            i2 = line.Length - 1;

                            if (line.Length > 5)
                            {
                                // Same handling as the currency reader, e.g. ":28C:00012/001"
                                // gives "00012/001".
                                dat = line.Remove(0, 5);
                            }
                            numerNB = dat;

                        }
                        else
                        {
                            i1 = line.IndexOf(":60F:C");
                            if (i1 != -1)
                            {
                                i2 = line.Length;
                                if (line.Length > 6)
                                {
                                    line = line.Substring(i1 + 6, i2 - 6);
                                }

                                i2 = line.Length;
                                dataDziennika = "20" + line.Substring(0, 2) + "-" + line.Substring(2, 2) + "-" + line.Substring(4, 2);

                                line = line.Substring(6, i2 - 6);
                                line.Substring(0, 3);

                                i2 = line.Length;
                                line = line.Substring(3, i2 - 3);

                                i2 = line.Length;
                                line.Substring(0, i2); ;


                            }
                            else
                            {
                                i1 = line.IndexOf(":61:");
                                if (i1 != -1)
                                {
                                    // Only the last continuation line after :61: is kept, as
                                    // nazwa; TYT.: in the :86: block may replace it.
                                    int x = 1;
                                    string l = "";
                                    while (true)
                                    {
                                        l = listPlik[i + x];
                                        x++;
                                        if (l.Substring(0, 1) == ":")
                                        {
                                            break;
                                        }
                                        l = l.Trim();
                                        nazwa = l;
                                    }

                                    i2 = line.Length;

                                    // The value date is YYMMDD at offset 4 and becomes the record
                                    // date in ddoper.
                                    dataDziennika = line.Substring(4, 6);
                                    dataDziennika = "20" + dataDziennika.Substring(0, 2) + "-" + dataDziennika.Substring(2, 2) + "-" + dataDziennika.Substring(4, 2);
                                    ddoper = dataDziennika;

                                    string znak = "N";
                                    i2 = line.IndexOf(znak);
                                    if (i2 != -1)
                                    {
                                        // The letter before the first "N" is taken as the D/C
                                        // mark, as in czytajMT942.
                                        ident = line.Substring(i2 - 1, 1);
                                        line = line.Remove(0, i2 + 1);
                                    }

                                    znak = "N";
                                    i1 = ZnakWaluty(line);
                                    if (i1 != -1)
                                    {
                                        wpływ = "0,00";
                                        wydatek = "0,00";

                                        i2 = line.Length;
                                        string ff = line.Substring(0, i1);
                                        double d = GetDouble(ff, 0);
                                        // The amount before the currency letter is formatted with
                                        // two decimals in the current culture.
                                        ff = String.Format("{0:0.00}", d);

                                        if (ident == "D")
                                        {
                                            wydatek = "-" + ff;
                                        }
                                        else
                                        {
                                            wpływ = ff;
                                        }

                                        // znak has length 1, so the reference is the text after
                                        // the currency letter.
                                        line = line.Substring(i1 + znak.Length, i2 - i1 - znak.Length);
                                        referencja = line;
                                    }
                                }
                                else
                                {
                                    i1 = line.IndexOf(":86:");
                                    if (i1 != -1)
                                    {
                                        // The look-ahead starts on the line after :86:, and the
                                        // continuation lines are appended to the :86: line before
                                        // any labels are searched.
                                        int x = 1;
                                        string l = "";
                                        while (true)
                                        {
                                            l = listPlik[i + x];
                                            x++;
                                            // A "-" line also ends the block here; there is no
                                            // bounds check on the look-ahead.
                                            if (l.Substring(0, 1) == ":" || l.Substring(0, 1) == "-")
                                            {
                                                break;
                                            }
                                            l = l.Trim();
                                            line = line + l;
                                        }

                                        i2 = line.Length;
                                        // Drops the ":86:" tag so that positions below count from
                                        // the first detail character.
                                        line = line.Remove(0, 4);

                                        // If no postal code is found and KodPocztowy returns a
                                        // negative value, Substring throws and the file fails.
                                        i1 = KodPocztowy(line);

                                        // PozycjaZnak receives the text, ';', 1 and the start
                                        // position; its result is taken as the end of the slice
                                        // assigned to miasto.
                                        int m = PozycjaZnak(line, ';', 1, i1);
                                        miasto = line.Substring(i1, m - i1);
                                        i2 = line.Length;
 
                                        // Without a ";" after TYT.: the rest of the line is taken.
                                        i1 = line.IndexOf("TYT.:");
                                        if (i1 != -1)
                                        {
                                            string fff = line;
                                            i2 = fff.Length;
                                            string ggg = fff.Substring(i1 + 5, i2 - i1 - 5);
                                            i1 = ggg.IndexOf(";");
                                            i2 = ggg.Length;
                                            // A title found after "TYT.:" replaces the nazwa taken
                                            // from the :61: continuation.
                                            nazwa = i1 > -1 ? ggg.Substring(0, i1) : ggg;
                                        }

                                        i2 = line.Length;
 
                                        // The account after "Z RACH.:" overrides the city value
                                        // taken above.
                                        i1 = line.IndexOf("Z RACH.:");
                                        if (i1 != -1)
                                        {
                                            string fff = line.Remove(0, i1 + 8);
                                            i1 = fff.IndexOf(";");
                                            i2 = fff.Length;
                                            miasto = fff.Substring(0, i1);
                                        }


                                        // "DLA:" is preferred; "OD:" is searched only when "DLA:"
                                        // is absent.
                                        i1 = line.IndexOf("DLA:");
                                        if (i1 == -1)
                                        {

                                            // "OD:" is three characters but the offset of 4 below
                                            // skips one more character, which is kept as is.
                                            i1 = line.IndexOf("OD:");
                                        }

                                        if (i1 != -1)
                                        {
                                            i2 = line.Length;
                                            // For "DLA:" the offset of 4 is exactly the label
                                            // length, so the text starts right after the colon.
                                            line = line.Substring(i1 + 4, i2 - i1 - 4);

                                            i1 = line.IndexOf(";");
                                            i2 = line.Length;
                                            // A ";" at position 0 is treated as not found, so the
                                            // whole rest becomes tytuł.
                                            if (i1 > 0)
                                            {
                                                tytuł = line.Substring(0, i1);
                                            }
                                            else
                                            {
                                                tytuł = line;
                                            }

                                            ostatniaLinia = true;
                                        }

                                        // Set after every :86: block, even when neither "DLA:" nor
                                        // "OD:" was found.
                                        ostatniaLinia = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja MT940 nie powiodła się.", "Błąd");
            }

        }
   
        /// <summary>
        /// Builds fixed-width listing lines from the grid and prints them; columns 3 and 5 wrap at
        /// 30 characters.
        /// </summary>
        public void WydrukWB()
        {
            if (dataGridViewWB.Rows.Count == 0)
            {
                MessageBox.Show("Błąd. Brak danych do wydruku.", "Błąd");
                return;
            }

            try
            {
                // printWB is rebuilt from scratch, so each printout reflects the grid as it is
                // now.
                printWB.Clear();
                String linia = "-------------------------------------------------------------------------------------------------";
                printWB.Add(linia);
                string linia1 = "    Data      Wpłata+    Wypłata-      Kontrahent                        Opis";
                printWB.Add(linia1);
                printWB.Add(linia);

                for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
                {
                    // The date from column 0 opens each line without padding, so the later columns
                    // line up only when every date has the same length.
                    string l = dataGridViewWB[0, i].Value.ToString();

                    // The amounts in columns 1 and 2 are padded to a width of 12; the third
                    // argument is true for the amounts and false for the text columns below.
                    l = l + UzupelnijSpacje(dataGridViewWB[1, i].Value.ToString(), 12, true);
                    l = l + UzupelnijSpacje(dataGridViewWB[2, i].Value.ToString(), 12, true);

                    string s1 = dataGridViewWB[3, i].Value.ToString();
                    string ll = "";
                    // Counterparty text over 30 characters continues on an extra line; the
                    // description gets up to two overflow parts of 30.
                    if (s1.Length > 30)
                    {
                        ll = s1;
                        s1 = s1.Substring(0, 30);
                        ll = ll.Remove(0, 30);
                    }
                    else {
                        s1 = UzupelnijSpacje(s1, 30, false);
                    }
                    l = l + "  " + s1;


                    s1 = dataGridViewWB[5, i].Value.ToString();
                    string ll1 = "";
                    // A description of 30 characters or fewer is left unpadded, because it is the
                    // last column on the line.
                    if (s1.Length > 30)
                    {
                        ll1 = s1;
                        s1 = s1.Substring(0, 30);
                        ll1 = ll1.Remove(0, 30);

                    }

                    string ll2 = "";
                    // Worked through: a 70-character description prints 30 characters on the main
                    // line, 30 on the second and the last 10 on a third line.
                    if (ll1.Length > 30)
                    {
                        ll2 = ll1;
                        ll1 = ll1.Substring(0, 30);
                        ll2 = ll2.Remove(0, 30);
                    }
                    
                    l = l + "  " + s1;

                    printWB.Add(l);

                    // The second line holds the counterparty tail padded to 30 and then the first
                    // description tail, indented by 34 spaces. A counterparty tail longer than 30
                    // is printed whole.
                    if (ll.Length + ll1.Length > 0)
                    {
                        s1 = "                                  " + UzupelnijSpacje(ll, 30, false);
                        s1 = s1 + " " + ll1;
                        printWB.Add(s1);
                    }
                    if (ll2.Length > 0)
                    {
                        // The third line, indented by 27 spaces, carries whatever description
                        // remains after 60 overflow characters.
                        s1 = "                           " + ll2;
                        printWB.Add(s1);
                    }

                }

                // The print dialog is bound to printDocument1, so the printer chosen there is the
                // one Print uses.
                pd.Document = printDocument1;
                pd.Document.DefaultPageSettings.Margins.Left = LewyMargines;
                printDocument1.DefaultPageSettings.Margins.Left = LewyMargines;
                printDocument1.DefaultPageSettings.Landscape = false;

                pd.PrinterSettings.PrintRange = PrintRange.AllPages;
                printDocument1.PrinterSettings.PrintRange = PrintRange.AllPages;

                // FormWB_Load attached the handler already; it is taken off first so that it runs
                // once per page.
                printDocument1.PrintPage -= new PrintPageEventHandler(printDocument1_PrintPage);
                printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                // Printing runs only on OK; after a cancel printWB still holds the built lines.
                if (pd.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch { }
        }
        /// <summary>
        /// Prints a listing that adds the ID and short-name columns, found at Kol_ID and
        /// Kol_NazwaSkr, to the date and amounts, with the description wrapped below each line.
        /// </summary>
        public void WydrukWBMag()
        {
            try
            {
                printWB.Clear();
                // Needs the ID and short-name columns filled from the FK file before printing.
                if (dataGridViewWB.ColumnCount < Kol_NazwaSkr)
                {
                    MessageBox.Show("Uzupełnij wyciąg o ID i Nazwę z kartoteki FK", "Błąd");
                    return;
                }

                String linia = "-------------------------------------------------------------------------------------------------";
                printWB.Add(linia);
                string linia1 = "    Data      Wpłata+    Wypłata-  ID/Kod    Kontrahent                        Opis";
                printWB.Add(linia1);
                printWB.Add(linia);

                for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
                {
                    string l = dataGridViewWB[0, i].Value.ToString();

                    l = l + UzupelnijSpacje(dataGridViewWB[1, i].Value.ToString(), 12, true);
                    l = l + UzupelnijSpacje(dataGridViewWB[2, i].Value.ToString(), 12, true);

                    // The ID from column Kol_ID is padded to a width of 5 with the same option as
                    // the amounts.
                    l = l + " " + UzupelnijSpacje(dataGridViewWB[Kol_ID, i].Value.ToString(), 5, true);

                    string k = dataGridViewWB[Kol_NazwaSkr, i].Value.ToString();
                    // A short name under 3 characters falls back to the full counterparty column.
                    if (k.Length < 3)
                        k = dataGridViewWB[Kol_Kontrahent, i].Value.ToString();
                    // Names over 20 characters are cut to 20, and the rest is not printed
                    // anywhere.
                    if (k.Length > 20)
                    {
                        string j = k;
                        k = k.Substring(0, 20);
                        j.Remove(0, 20);
                    }
                    else
                    {
                        k = UzupelnijSpacje(k, 20, false);
                    }

                    l = l + "  " + k;

                    string s1 = dataGridViewWB[5, i].Value.ToString();
                    string ll = "";
                    // The first 30 characters of the description go on the main line, and the rest
                    // goes to the overflow lines below.
                    if (s1.Length > 30)
                    {
                        ll = s1;
                        s1 = s1.Substring(0, 30);
                        ll = ll.Remove(0, 30);

                    }

                    string ll2 = "";
                    // Description overflow is printed in chunks of 60 after the first 30
                    // characters.
                    if (ll.Length > 60)
                    {
                        ll2 = ll;
                        ll = ll.Substring(0, 60);
                        ll2 = ll2.Remove(0, 60);
                    }

                    l = l + "  " + s1;

                    printWB.Add(l);
                    // The first overflow line is indented by 37 spaces. For a 100-character
                    // description it gets 60 characters and the second line the last 10.
                    if (ll.Length  > 0)
                    {
                        s1 = "                                     " + ll;
                        printWB.Add(s1);
                    }
                    if (ll2.Length > 0)
                    {
                        // The second overflow line is indented by 43 spaces and is never split
                        // further.
                        s1 = "                                           " + ll2;
                        printWB.Add(s1);
                    }

                }

                pd.Document = printDocument1;
                pd.Document.DefaultPageSettings.Margins.Left = LewyMargines;
                printDocument1.DefaultPageSettings.Margins.Left = LewyMargines;
                printDocument1.DefaultPageSettings.Landscape = false;

                pd.PrinterSettings.PrintRange = PrintRange.AllPages;
                printDocument1.PrinterSettings.PrintRange = PrintRange.AllPages;

                printDocument1.PrintPage -= new PrintPageEventHandler(printDocument1_PrintPage);
                printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                if (pd.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.Print();
                }


            }
            catch { }
        }


    }
}
