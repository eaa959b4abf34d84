/*
 * Converts bank statement lines held in listPlik into '!'-joined records and appends them to
 * listWB, with one converter for each bank export layout. Each converter walks the lines and
 * splits them into columns. It derives a date, puts the amount into one of two amount slots with a
 * direction flag, picks out the counterparty, account and title, adds a record, and then resets
 * its working strings for the next line. The three Credit Agricole converters write eleven fields
 * in one order, while the others write twelve fields ending with a currency. Only
 * czytajCreditAgricolCSV_III clears listWB first; the others append to whatever it already holds.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ExcelLibrary.SpreadSheet;
using OfficeOpenXml;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WB
{
    public partial class FormWB : System.Windows.Forms.Form
    {

        /// <summary>
        /// Parses a Credit Agricole export whose fields are separated by ,"" sequences. Lines
        /// containing "Data operacji" add nothing. Every other line must parse, because one
        /// exception ends the whole loop through the outer catch, and only the records already
        /// added stay in listWB. Lines with "KARTA", "ZASILENIE" or "OPŁATA" get a short record
        /// from fixed columns. All other lines go through the label scan that finds the
        /// counterparty and account.
        /// </summary>
        private void czytajCreditAgricol()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (listPlik.Count == 0) return;
                String DataWaluty, DataOper, wplywy, wyplata, tytulem, wplywaj, rachunek_platnika, id_klienta, NrStr;
                String OdbiorcaPlatnik, wplywaj_NIP = "";
                int xi, pozz;
                DataWaluty = "";
                DataOper = "";
                wplywy = "";
                wyplata = "";
                tytulem = "";
                wplywaj = "";
                rachunek_platnika = "";
                id_klienta = "";
                NrStr = "";
                OdbiorcaPlatnik = "";

                // Each pass produces at most one record. The working strings are reset after each
                // record is added, so nothing carries over to the next line except wplywaj_NIP,
                // id_klienta and NrStr.
                for (Int32 zz = 0; zz < listPlik.Count; zz++)
                {
                    // NumerLinii holds the index of the line being parsed, so the error message can show
                    // which line failed.
                    NumerLinii = zz;
                    String poj;
                    poj = listPlik[zz];
                    // For example, 20190115,""Zakup,""-5.00 PLN becomes 20190115;Zakup;-5.00 PLN,
                    // and then every remaining quote is dropped. Plain commas inside fields
                    // survive, and the comma count in the cash branch relies on them.
                    poj = poj.Replace(",\"\"", ";");
                    poj = poj.Replace("\"", "");


                    // pozz is reused later for other searches. Here -1 means the line is not the
                    // header, so only non-header lines are parsed.
                    pozz = poj.IndexOf("Data operacji");
                    if (pozz == -1)
                    {
                        String[] pole;
                        pole = poj.Split(';');
                        DataOper = pole[0].Replace("\"", "");
                        // Column 0 "20190115" becomes "2019-0115" after the first Insert, then
                        // "2019-01-15", and Substring(0, 10) keeps exactly the date. A column 0
                        // shorter than eight characters makes Substring throw, which stops the
                        // whole conversion.
                        DataOper = DataOper.Insert(4, "-").Insert(7, "-").Substring(0, 10);
                        DataWaluty = "D";
                        tytulem = pole[1].Replace("\"", "") ;
                        // The amount is the text before "PLN" minus the character just before it.
                        // For "-12.50 PLN", xi is 7, so Substring(0, 6) gives "-12.50" and then
                        // "-12,50". Without "PLN", both amount slots stay empty and the flag stays
                        // "D".
                        xi = pole[2].IndexOf("PLN");
                        if (xi != -1)
                        {
                            String pol = pole[2].Substring(0, xi - 1);
                            pol = pol.Replace("\"", "");
                            wyplata = "0,00";

                            wplywy = pol;
                            wplywy = wplywy.Replace(".", ",");
                            // A minus sign anywhere in the amount marks an outflow. "-12,50" moves
                            // to wyplata, wplywy becomes "0,00" and the flag is "D". "100,00"
                            // stays in wplywy with wyplata "0,00" and the flag "C".
                            xi = wplywy.IndexOf("-");
                            if (xi != -1)
                            {
                                wyplata = wplywy;
                                wplywy = "0,00";
                                DataWaluty = "D";
                            }
                            else
                            {
                                DataWaluty = "C";
                            }
                        }
                        // The keyword tests look at the whole upper-cased line in the order KARTA,
                        // ZASILENIE, OPŁATA, and the first match wins. A KARTA line takes its
                        // title from columns 10 and 11, so it needs at least twelve columns.
                        if (poj.ToUpper().IndexOf("KARTA") > -1)
                        {
                            tytulem = pole[10] + " " + pole[11];
                            tytulem = tytulem.Replace("\"", "");
                            // The record order is date, inflow, outflow, counterparty, account,
                            // title, flag, then the previous OdbiorcaPlatnik text, id_klienta,
                            // NrStr and wplywaj_NIP. id_klienta and NrStr are never assigned in
                            // this method, so those slots stay empty.
                            OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + wplywaj + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!" + OdbiorcaPlatnik + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP;

                            listWB.Add(OdbiorcaPlatnik);
                            DataOper = "";
                            DataWaluty = "";
                            wplywy = "";
                            wyplata = "";
                            wplywaj = "";
                            rachunek_platnika = "";
                            OdbiorcaPlatnik = "";
                            tytulem = "";
                            OdbiorcaPlatnik = "";
                        }
                        else
                        
                        if (poj.ToUpper().IndexOf("ZASILENIE") > -1)
                        {
                            // ZASILENIE records keep column 1 as the title and carry no
                            // counterparty or account.
                            tytulem = pole[1];
                            tytulem = tytulem.Replace("\"", "");
                            OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + wplywaj + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!" + OdbiorcaPlatnik + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP;

                            listWB.Add(OdbiorcaPlatnik);
                            DataOper = "";
                            DataWaluty = "";
                            wplywy = "";
                            wyplata = "";
                            wplywaj = "";
                            rachunek_platnika = "";
                            OdbiorcaPlatnik = "";
                            tytulem = "";
                            OdbiorcaPlatnik = "";


                        }

                        else

                        if (poj.ToUpper().IndexOf("OPŁATA") > -1)
                        {

                  
                            // OPŁATA records are built the same way as ZASILENIE records, with
                            // column 1 as the title.
                            tytulem = pole[1];
                            tytulem = tytulem.Replace("\"", "");
                            OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + wplywaj + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!" + OdbiorcaPlatnik + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP;

                            listWB.Add(OdbiorcaPlatnik);
                            DataOper = "";
                            DataWaluty = "";
                            wplywy = "";
                            wyplata = "";
                            wplywaj = "";
                            rachunek_platnika = "";
                            OdbiorcaPlatnik = "";
                            tytulem = "";
                            OdbiorcaPlatnik = "";

                        }


                        else

                        {

                            // pozGotowki is kept for the test below. When the title contains
                            // "gotówki" and the line has more than five commas, column 5 is
                            // appended to the title. For example, six commas add " " + pole[5],
                            // and five add nothing.
                            int pozGotowki = tytulem.IndexOf("gotówki");
                            if (pozGotowki != -1)
                            {
                                int silne = 0;
                                String xxyz = poj;

                                for (int zzx = 0; zzx < xxyz.Length; zzx++)
                                {
                                    if (xxyz[zzx] == ',') silne = silne + 1;
                                }
                                if (silne > 5)
                                {
                                    tytulem = tytulem + " " + pole[5];
                                }
                            }
                            // pozz now holds the position of "ankomatu" in the title and is tested
                            // again before the label scan. When it is found, the counterparty
                            // becomes column 5 joined to column 7 with a space.
                            pozz = tytulem.IndexOf("ankomatu");
                            if (pozz != -1)
                            {
                                wplywaj = pole[5] + " " + pole[7];
                                wplywaj = wplywaj.Replace("\"", "");
                            }


                            String xxx = "";
                            int kkl = 0;
                            String temp1 = "";
                            String temp2 = "";
                            String rachunekNadawcy = "";
                            String rachunekOdbiorcy = "";
                            // ww is not negative when column 1 contains "Opłata", or failing that
                            // "Prowizja". Such lines skip the counterparty search.
                            int ww = pole[1].IndexOf("Opłata");
                            if (ww == -1) ww = pole[1].IndexOf("Prowizja");
                            // The counterparty search runs only when there is no cash marker, no
                            // fee or commission word and no "ankomatu". The first guess is column
                            // 9 for a credit ("C") and column 5 otherwise.
                            if ((pozGotowki == -1) && (ww == -1) && (pozz == -1))
                            {
                                if (DataWaluty == "C")
                                {
                                    wplywaj = pole[9].Replace("\"", "");
                                }
                                else
                                {
                                    wplywaj = pole[5].Replace("\"", "");
                                }

                                // When KodPocztowy returns a position above zero, the text from
                                // that position onward, plus " " and column 5, goes into
                                // OdbiorcaPlatnik, which fills the eighth slot. The counterparty
                                // is cut to the part before that position.
                                int ppp = KodPocztowy(wplywaj);
                                if (ppp > 0)
                                {
                                    OdbiorcaPlatnik = wplywaj.Substring(ppp, wplywaj.Length - ppp);
                                    OdbiorcaPlatnik = OdbiorcaPlatnik + " " + pole[5];
                                    wplywaj = wplywaj.Substring(0, ppp);
                                }

                                // kkl is the index of s. Any field containing a label hands the
                                // next field to the matching variable: "Nadawca" to temp1,
                                // "Odbiorca" to temp2, and "Rachunek nadawcy" or "Rachunek
                                // odbiorcy" to the account variables. Matching is case-sensitive,
                                // so "Rachunek nadawcy" does not also count as "Nadawca". A label
                                // in the last field throws at kkl + 1.
                                foreach (string s in pole)
                                {
                                    xxx = s.Replace("\"", "");

                                    if (DataWaluty == "C")
                                    {
                                        pozz = xxx.IndexOf("Nadawca");
                                    }
                                    else
                                    {
                                        pozz = xxx.IndexOf("Odbiorca");
                                    }

                                    // The title is set from column 11 in every pass, so this path
                                    // needs at least twelve columns or the conversion stops.
                                    tytulem = pole[11];
                                    pozz = xxx.IndexOf("Nadawca");
                                    if (pozz != -1)
                                    {
                                        temp1 = pole[kkl + 1];
                                    }
                                    pozz = xxx.IndexOf("Odbiorca");
                                    if (pozz != -1)
                                    {
                                        temp2 = pole[kkl + 1];
                                    }
                                    pozz = xxx.IndexOf("Rachunek nadawcy");
                                    if (pozz != -1)
                                    {
                                        rachunekNadawcy = pole[kkl + 1];
                                    }
                                    pozz = xxx.IndexOf("Rachunek odbiorcy");
                                    if (pozz != -1)
                                    {
                                        rachunekOdbiorcy = pole[kkl + 1];
                                    }



                                    // These assignments run in every pass. After the loop, the
                                    // counterparty and account hold the sender values for a credit
                                    // and the recipient values for a debit, taken from the last
                                    // matching label, or empty if none matched. They replace the
                                    // counterparty chosen before the loop.
                                    if (DataWaluty == "C")
                                    {
                                        rachunek_platnika = rachunekNadawcy;
                                        wplywaj = temp1;
                                    }
                                    else
                                    {
                                        rachunek_platnika = rachunekOdbiorcy;
                                        wplywaj = temp2;
                                    }
                                    kkl = kkl + 1;


                                }

                            }
                            // An empty title falls back to column 11. Leading blanks are trimmed
                            // because the fields come from a line whose separators were rewritten,
                            // and a field can start with a space.
                            if (tytulem.Length == 0) tytulem = pole[11].Replace("\"", "");
                            tytulem = tytulem.TrimStart();
                            // Before the record is built, the account passes through
                            // OnlyNumericString and loses spaces and quotes. Commas are removed
                            // from the counterparty and the flag, since these values are joined
                            // into a '!'-separated record.
                            rachunek_platnika = OnlyNumericString(rachunek_platnika);
                            wplywaj = wplywaj.Replace(",", "");
                            wplywaj_NIP = OnlyNumericString(wplywaj_NIP);
                            DataWaluty = DataWaluty.Replace(",", "");
                            rachunek_platnika = rachunek_platnika.Replace(" ", "");
                            rachunek_platnika = rachunek_platnika.Replace("\"", "");
                            wplywaj = wplywaj.Replace("\"", "");
                            tytulem = tytulem.Replace("\"", "");
                            OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + wplywaj + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!" + OdbiorcaPlatnik + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP;

                            listWB.Add(OdbiorcaPlatnik);
                            DataOper = "";
                            DataWaluty = "";
                            wplywy = "";
                            wyplata = "";
                            wplywaj = "";
                            rachunek_platnika = "";
                            OdbiorcaPlatnik = "";
                            tytulem = "";
                            OdbiorcaPlatnik = "";

                        }
                    }
                }
            }
            catch
            {
                NumerLinii = NumerLinii;
                // Any exception ends the method here. The message shows NumerLinii, the zero-based
                // index of the failing line in listPlik. Records added before it stay in listWB.
                MessageBox.Show("Błąd.Konwersja CreditAgricol nie powiodła się. " + NumerLinii.ToString(), "Błąd");

            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Parses the quoted Credit Agricole layout, where fields are separated by ",". Each line
        /// has its own try, so a failing line shows a message and the loop moves on. Lines are
        /// routed in order: six-column lines, VAT account lines, "Przelew" titles, "WPŁATY" lines,
        /// and then the general path with its fee and title handling. Each early route adds its
        /// record and continues to the next line.
        /// </summary>
        private void czytajCreditAgricolCSV_III()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (listPlik.Count == 0) return;
                String DataWaluty, DataOper, wplywy, wyplata, tytulem, wplywaj, rachunek_platnika, id_klienta, NrStr;
                String OdbiorcaPlatnik, wplywaj_NIP = "";
                int xi, pozz;
                DataWaluty = "";
                DataOper = "";
                wplywy = "";
                wyplata = "";
                tytulem = "";
                wplywaj = "";
                rachunek_platnika = "";
                id_klienta = "";
                NrStr = "";
                OdbiorcaPlatnik = "";

            // The list is cleared only after the empty check, so an empty listPlik leaves listWB
            // as it was.
            listWB.Clear();
            for (int zzy = 0; zzy < listPlik.Count; zzy++)
            {
                try
                {
                   NumerLinii = zzy;
                    String poj, poj1;
                    poj = listPlik[zzy];
                    // Lines shorter than 20 characters, lines that do not start with a quote and
                    // the "Data operacji" header are skipped without a record or a message.
                    if (poj.Length < 20) continue;
                    if (poj.Substring(0,1)!="\"")continue;
                    pozz = poj.IndexOf("Data operacji");
                    if (pozz != -1) continue;
                    // For example, "20190115","Przelew","-10.00 PLN" becomes
                    // "20190115;Przelew;-10.00 PLN". The loop below then strips the outer quotes,
                    // leaving 20190115, Przelew and -10.00 PLN. Commas inside fields are kept, and
                    // the cash branch counts them.
                    poj1 = poj.Replace("\",\"", ";");

                    String[] pole;
                    pole = poj1.Split(';');
                    for (Int32 zzx = 0; zzx < pole.Length; zzx++)
                    {
                        pole[zzx] = pole[zzx].Replace("\"", "");
                    }
                    Int32 pos1;
                    // No Substring trim is done here, so "20190115" becomes "2019-01-15" and
                    // anything after the eighth character of column 0 stays on the date.
                    DataOper = pole[0].Replace("\"", "").Insert(4, "-").Insert(7, "-");
                    DataWaluty = "D";
                    tytulem = pole[1].Replace("\"", "");
                    if (poj.IndexOf("Opłata") > -1)
                    {
                        tytulem = tytulem+" "+pole[1];
                    }

                    // This uses the same amount rule as czytajCreditAgricol: the text before "PLN"
                    // minus one character, with dots turned into commas. A minus sign means an
                    // outflow with flag "D", and anything else an inflow with flag "C".
                    xi = pole[2].IndexOf("PLN");
                    if (xi != -1)
                    {
                        String pol = pole[2].Substring(0, xi - 1);
                        pol = pol.Replace("\"", "");
                        wyplata = "0,00";

                        wplywy = pol;
                        wplywy = wplywy.Replace(".", ",");
                        xi = wplywy.IndexOf("-");
                        if (xi != -1)
                        {
                            wyplata = wplywy;
                            wplywy = "0,00";
                            DataWaluty = "D";
                        }
                        else
                        {
                            DataWaluty = "C";
                        }
                    }

                    // A six-column line is written at once with only its date, amounts, column 1
                    // title and flag. It has no counterparty or account.
                    if (pole.Length == 6)
                    {
                        tytulem = pole[1].Replace("\"", "");
                        OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + wplywaj + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!" + OdbiorcaPlatnik + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP;

                        listWB.Add(OdbiorcaPlatnik);
                        DataOper = "";
                        DataWaluty = "";
                        wplywy = "";
                        wyplata = "";
                        wplywaj = "";
                        rachunek_platnika = "";
                        OdbiorcaPlatnik = "";
                        tytulem = "";
                        OdbiorcaPlatnik = "";
                        continue;
                    }

                    // VAT account transfers ("RACHUNKU VAT") store field 5 as the account; a line
                    // without field 5 is kept without an account.
                    if (pole[1].ToUpper().IndexOf("RACHUNKU VAT") > -1)
                    {
                        try
                        {
                            tytulem = pole[1].Replace("\"", "");
                            if (pole.Length > 5) rachunek_platnika = pole[5].Replace("\"", "");
                            OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + wplywaj + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!" + OdbiorcaPlatnik + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP;

                            listWB.Add(OdbiorcaPlatnik);
                            DataOper = "";
                            DataWaluty = "";
                            wplywy = "";
                            wyplata = "";
                            wplywaj = "";
                            rachunek_platnika = "";
                            OdbiorcaPlatnik = "";
                            tytulem = "";
                            OdbiorcaPlatnik = "";

                        }
                        catch {

                        }
                        continue;
                    }

                    // pos1 stays set for the general path below. The commas are counted in poj1,
                    // where the field separators are already ';', so only commas inside fields
                    // count toward the limit of five.
                    pos1 = tytulem.IndexOf("gotówki");
                    if (pos1 != -1)
                    {
                        int silne = 0;
                        String xxyz = poj1;

                        for (int zzx = 0; zzx < xxyz.Length; zzx++)
                        {
                            if (xxyz[zzx] == ',') silne = silne + 1;
                        }
                        if (silne > 5)
                        {
                            tytulem = tytulem + " " + pole[5];

                        }
                    }
                    // For "Przelew" titles the columns depend on direction. The flag is only ever
                    // "D" or "C" here, so every such line ends in one of the two branches below,
                    // either with a record or through the catch.
                    pozz = tytulem.IndexOf("Przelew");
                    if (pozz != -1)
                    {
                        // For a credit, the counterparty is column 5 and the account column 7. If
                        // column 7 holds "Rachune", korekty shifts the account and the title one
                        // column right. For example, "Rachunek nadawcy" in column 7 gives the
                        // account from column 8 and the title from column 12.
                        if (DataWaluty == "C")
                        {
                            Int32 korekty = 0;
                            wplywaj = pole[5];
                            wplywaj = wplywaj.Replace("\"", "");
                            if (pole[7].IndexOf("Rachune") > -1) korekty = 1;
                            rachunek_platnika = pole[7 + korekty];

                            try
                            {
                                // A line without the title field keeps the title it has.
                                if (pole.Length > 11 + korekty) tytulem = pole[11 + korekty].Replace("\"", "");
                                OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + wplywaj + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!" + OdbiorcaPlatnik + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP;

                                listWB.Add(OdbiorcaPlatnik);
                                DataOper = "";
                                DataWaluty = "";
                                wplywy = "";
                                wyplata = "";
                                wplywaj = "";
                                rachunek_platnika = "";
                                OdbiorcaPlatnik = "";
                                tytulem = "";
                                OdbiorcaPlatnik = "";

                            }
                            catch { }
                            continue;

                        }
                        // For a debit, the counterparty is column 7 and the account column 9. A
                        // "Rachune" label in column 9 shifts the account to column 10 and the
                        // title to column 12.
                        if (DataWaluty == "D")
                        {
                            Int32 korekty = 0;
                            wplywaj = pole[7];
                            wplywaj = wplywaj.Replace("\"", "");
                            if (pole[9].IndexOf("Rachune") > -1) korekty = 1;
                            rachunek_platnika = pole[9 + korekty].Replace("\"", "");

                            try
                             {
                               
                                    if (pole.Length > 11 + korekty) tytulem = pole[11 + korekty].Replace("\"", "");

                                    OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + wplywaj + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!" + OdbiorcaPlatnik + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP;

                                    listWB.Add(OdbiorcaPlatnik);
                                    DataOper = "";
                                    DataWaluty = "";
                                    wplywy = "";
                                    wyplata = "";
                                    wplywaj = "";
                                    rachunek_platnika = "";
                                    OdbiorcaPlatnik = "";
                                    tytulem = "";
                                    OdbiorcaPlatnik = "";
                                

                            }
                            catch { }
                            continue;

                        }

                    }
                    // "WPŁATY" is searched in the raw line. For these lines the counterparty is
                    // column 7, the account column 9 and the title column 11 when present. The
                    // line then continues, so pozz is -1 whenever the code below runs.
                    pozz = poj.IndexOf("WPŁATY");
                    if (pozz != -1)
                    {
                        wplywaj = pole[7];
                        wplywaj=wplywaj.Replace("\"", "");

                        rachunek_platnika = pole[9].Replace("\"", "");
                        try
                        {
                            if (pole.Length > 11) tytulem = pole[11].Replace("\"", "");
                            OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + wplywaj + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!" + OdbiorcaPlatnik + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP;

                            listWB.Add(OdbiorcaPlatnik);
                            DataOper = "";
                            DataWaluty = "";
                            wplywy = "";
                            wyplata = "";
                            wplywaj = "";
                            rachunek_platnika = "";
                            OdbiorcaPlatnik = "";
                            tytulem = "";
                            OdbiorcaPlatnik = "";

                        }
                        catch { }
                        continue;

                    }

                // pos2 is not negative when column 1 holds "Opłata" or "Prowizja". Together with
                // pos1 from the cash check, it decides whether a counterparty is taken.
                Int32 pos2 = pole[1].IndexOf("Opłata");
                if (pos2 == -1) pos2 = pole[1].IndexOf("Prowizja");
                if ((pos1 == -1) && (pos2 == -1) && (pozz == -1))
                {
                    // This is the reverse of czytajCreditAgricol's choice: debits take the
                    // counterparty from column 9 and credits from column 5. A KodPocztowy position
                    // above zero splits the trailing text into OdbiorcaPlatnik, as in the first
                    // converter.
                    if (DataWaluty == "D")
                    {
                        wplywaj = pole[9].Replace("\"", "");
                    }
                    else
                    {
                        wplywaj = pole[5].Replace("\"", "");
                    }

                    int ppp = KodPocztowy(wplywaj);
                    if (ppp > 0)
                    {
                        OdbiorcaPlatnik = wplywaj.Substring(ppp, wplywaj.Length - ppp);
                        OdbiorcaPlatnik = OdbiorcaPlatnik + " " + pole[5];
                        wplywaj = wplywaj.Substring(0, ppp);
                    }

                }
                    // Fee lines (OPŁATA in upper-cased column 1) get a title made of column 1
                    // followed by columns 9, 10 and 11. When a column is missing, the empty catch
                    // keeps the title built up to that point.
                    if (pole[1].ToUpper().IndexOf("OPŁATA") > -1)
                    {
                       try
                        {
                          
                            tytulem = pole[1];
                            if (pole.Length > 8) tytulem = tytulem + " " + pole[9];
                            if (pole.Length > 9) tytulem = tytulem + " " + pole[10];
                            if (pole.Length > 10) tytulem = tytulem + " " + pole[11];

                        }
                        catch { }
                     }
                          else
                        {

                        
                        // This `if` has no braces, so it governs the whole if/else that follows.
                        // Lines without a field 10 keep the title built so far.
                        if (pole.Length > 10)

                        if (pole[10].ToUpper().IndexOf("TYTUŁ WPŁATY")>-1)

                        {
                              // When column 10 contains "TYTUŁ WPŁATY", the title is column 11. If
                              // column 11 is missing, the empty catch leaves the earlier title.
                              try
                        {
                          
                            tytulem = pole[11];

                        }
                        catch { }
                     }
                        else
                        {

                            // Otherwise only a line with exactly twelve columns takes its title
                            // from column 11. Other lengths keep the column 1 title.
                            if (pole.Length == 12)
                        {
                                try
                                {
                                    tytulem = pole[11].Replace("\"", "");
                                }
                                catch
                                { }
                            }

                        }
                    }
                    tytulem = tytulem.TrimStart();
                    rachunek_platnika = OnlyNumericString(rachunek_platnika);
                    // Here the title also passes through RemoveSpecialChars, which
                    // czytajCreditAgricol does not call.
                    tytulem = RemoveSpecialChars(tytulem);
                    wplywaj = wplywaj.Replace(",", "");
                    wplywaj_NIP = OnlyNumericString(wplywaj_NIP);
                    DataWaluty = DataWaluty.Replace(",", "");
                    rachunek_platnika = rachunek_platnika.Replace(" ", "");
                    OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + wplywaj + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!" + OdbiorcaPlatnik + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP;

                    listWB.Add(OdbiorcaPlatnik);
                    DataOper = "";
                    DataWaluty = "";
                    wplywy = "";
                    wyplata = "";
                    wplywaj = "";
                    rachunek_platnika = "";
                    OdbiorcaPlatnik = "";
                    tytulem = "";
                    OdbiorcaPlatnik = "";

                }
                catch
                {
                    NumerLinii = NumerLinii;
                    // A failing line reports its zero-based index. The catch is inside the loop,
                    // so the following lines are still converted.
                    MessageBox.Show("Błąd.Konwersja CreditAgricol nie powiodła się. " + NumerLinii.ToString(), "Błąd");

                }
        }
            
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Parses an older Credit Agricole layout split on plain commas. There is no skip for
        /// header or short lines, and one try surrounds the loop, so the first line that cannot be
        /// parsed ends the conversion. Every line needs at least thirteen columns, because both
        /// directions read column 12 for the title.
        /// </summary>
        private void czytajCreditAgricolCSV_II()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (listPlik.Count == 0) return;
                String DataWaluty, DataOper, wplywy, wyplata, tytulem, wplywaj, rachunek_platnika, id_klienta, NrStr;
                String OdbiorcaPlatnik, wplywaj_NIP = "";
                int xi;
                DataWaluty = "";
                DataOper = "";
                wplywy = "";
                wyplata = "";
                tytulem = "";
                wplywaj = "";
                rachunek_platnika = "";
                id_klienta = "";
                NrStr = "";
                OdbiorcaPlatnik = "";

                for (int zzz = 0; zzz < listPlik.Count; zzz++)
                {
                    NumerLinii = zzz;
                    String[] pole;
                    pole = listPlik[zzz].Split(',');
                    // Column 0 "20190115" becomes "2019-01-15". Nothing is trimmed after it, and
                    // quotes in column 0 are not removed.
                    DataOper = pole[0].Insert(4, "-").Insert(7, "-");
                    DataWaluty = "D";
                    tytulem = pole[6].Replace("\"", "");
                    // This is the same "PLN" rule as the other Credit Agricole converters: the
                    // text before "PLN" minus one character, with a minus sign meaning an outflow
                    // with flag "D".
                    xi = pole[2].IndexOf("PLN");
                    if (xi != -1)
                    {
                        String pol = pole[2].Substring(0, xi - 1);
                        pol = pol.Replace("\"", "");
                        wyplata = "0,00";

                        wplywy = pol;
                        wplywy = wplywy.Replace(".", ",");
                        xi = wplywy.IndexOf("-");
                        if (xi != -1)
                        {
                            wyplata = wplywy;
                            wplywy = "0,00";
                            DataWaluty = "D";
                        }
                        else
                        {
                            DataWaluty = "C";
                        }
                    }


                        if (DataWaluty == "D")
                        {
                            // For a debit, the account joins columns 9 and 10 with a comma, drops
                            // every "+0" and then passes through OnlyNumericString. The
                            // counterparty is column 7 and the title column 12.
                            rachunek_platnika = pole[9] + "," + pole[10].Replace("\"", "");
                            rachunek_platnika = rachunek_platnika.Replace("+0", "");
                            wplywaj = pole[7].Replace("\"", "");
                            tytulem = pole[12];
                            
                        }
                        else
                        {
                            // For a credit, the account is column 7 and the counterparty column 5,
                            // taken as they stand, and the title is column 12.
                            rachunek_platnika = pole[7];
                            wplywaj = pole[5];
                            tytulem = pole[12];
                        }

                        // An empty column 12 falls back to column 1 without quotes.
                        if (tytulem.Length == 0) tytulem = pole[1].Replace("\"", "");
                        tytulem = tytulem.TrimStart();
                        rachunek_platnika = OnlyNumericString(rachunek_platnika);
                        tytulem = RemoveSpecialChars(tytulem);
                        wplywaj = wplywaj.Replace(",", "");
                        wplywaj_NIP = OnlyNumericString(wplywaj_NIP);
                        DataWaluty = DataWaluty.Replace(",", "");
                        rachunek_platnika = rachunek_platnika.Replace(" ", "");
                        OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + wplywaj + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!" + OdbiorcaPlatnik + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP;

                        listWB.Add(OdbiorcaPlatnik);
                        DataOper = "";
                        DataWaluty = "";
                        wplywy = "";
                        wyplata = "";
                        wplywaj = "";
                        rachunek_platnika = "";
                        OdbiorcaPlatnik = "";
                        tytulem = "";
                        OdbiorcaPlatnik = "";

                    
                }
            }
            catch
            {
                NumerLinii = NumerLinii;
                // The message shows the index of the line that failed. The records added before it
                // remain in listWB.
                MessageBox.Show("Błąd.Konwersja CreditAgricol wersja 2 nie powiodła się. " + NumerLinii.ToString(), "Błąd");

            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Parses a Skierniewice CSV into twelve fields: date, non-negative amount slot, negative
        /// amount slot, name, id_klienta, title, flag, rachunek_platnika, NrStr, NIP, wplywaj and
        /// currency. The direction is taken from the balance column rather than from the amount's
        /// sign. Unlike the Credit Agricole converters, it does not change the cursor or record the
        /// line index.
        /// </summary>
        private void czytajCSVSkierniewiceI()
        {
            try
            {
                if (listPlik.Count == 0) return;
                String DataWaluty, DataOper, wplywy, wyplata, tytulem, wplywaj, rachunek_platnika, id_klienta, NrStr;
                String OdbiorcaPlatnik;
                String  wplywaj_NIP,nazwaOdbiorcy;
                DataWaluty = "";
                DataOper = "";
                wplywy = "";
                wyplata = "";
                tytulem = "";
                wplywaj = "";
                rachunek_platnika = "";
                id_klienta = "";
                NrStr = "";
                OdbiorcaPlatnik = "";
                wplywaj_NIP = "";
                nazwaOdbiorcy = "";
                var sum = 0.0;
                Int32 Zlewa = 0;
                    Int32 Zprawa = 0;
                char rozd0 = ',';
                for (int pl = 0; pl < listPlik.Count; pl++)
                {
                    string str = listPlik[pl];
                    // The separator is chosen from the first line that contains a comma or a
                    // semicolon, and then kept for the rest of the file. A semicolon wins only if
                    // there are more semicolons than commas, so 3 commas and 20 semicolons give
                    // ';'.
                    if (Zlewa == 0 && Zprawa == 0)
                    {
                        Zlewa = IleZnakow(',', str);
                        Zprawa = IleZnakow(';', str);
                        if (Zprawa > Zlewa) rozd0 = ';';
                    }

                    // UsunPrzecinek runs on each line before splitting, but only when the
                    // separator is a comma.
                    if (rozd0==',')  str = UsunPrzecinek(str);

                    String [] TablicaGrt = str.Split(rozd0);
        

                    // A date such as "15.01.2019" is reordered to "2019-01-15". The check only
                    // matches dd.mm.yyyy dates with years starting "20", so other dates pass
                    // through unchanged.
                    if (TablicaGrt[1].IndexOf(".20")==5)
                    {
                        TablicaGrt[1] = TablicaGrt[1].Substring(6, 4) + "-" + TablicaGrt[1].Substring(3, 2) + "-" + TablicaGrt[1].Substring(0, 2);
                    }
                    DataOper = TablicaGrt[1];
                    // Columns 14 to 17 are joined with no separator. The += starts from an empty
                    // title, because the title is reset after every record.
                    tytulem += TablicaGrt[14]+ TablicaGrt[15] + TablicaGrt[16] + TablicaGrt[17];
                    nazwaOdbiorcy = TablicaGrt[9] + TablicaGrt[10];
                    // Columns 11 and 12 form rachunek_platnika, which is written in the eighth
                    // slot. Columns 9 and 10 form the name.
                    rachunek_platnika = TablicaGrt[11] + TablicaGrt[12];
                    id_klienta = TablicaGrt[4];
                    tytulem = tytulem.Replace("\"", ""); 
                    String wal1 = TablicaGrt[19];
                    String saldoData1 = TablicaGrt[20].Replace("\"", "").Replace(" ", "");
                    wplywy = "0.00";
                    wyplata = TablicaGrt[18].Replace("\"", "").Replace(" ", "");
                    // Column 18, with spaces and quotes removed, is read with GetDouble and scaled
                    // by 0.01 before DoubleToString formats it. For example, "12345" becomes
                    // 123.45.
                    wyplata = DoubleToString(GetDouble(wyplata, 0) * 0.01, 2, ",");
                    
                    nazwaOdbiorcy = nazwaOdbiorcy.Replace("\"", "");
                    id_klienta = id_klienta.Replace("\"", "");

                    double saldoData=GetDouble(saldoData1,0);
                    // sum holds the previous line's balance and starts at 0.0. A balance lower
                    // than the previous one marks the amount as an outflow. For example, balances
                    // 500.00 and then 450.00 make the second line negative. A first line with a
                    // negative balance also counts as an outflow.
                    if (saldoData < sum) wyplata = "-" + wyplata;
                    sum = saldoData;


                    // A value that already carried its own minus sign, with "-" prepended, gives
                    // doubled signs. These replacements collapse them to a single "-".
                    wyplata = wyplata.Replace("---", "-");
                    wyplata = wyplata.Replace("--", "-");
                    // A negative amount moves to the third slot, the second becomes "0,00" and the
                    // flag is "D". Otherwise the amount stays second, the third keeps "0.00" with
                    // a dot, and the flag is "C".
                    if (wyplata.IndexOf('-') != -1)
                    {
                        wplywy = wyplata;
                        wyplata = "0,00";
                        DataWaluty = "D";
                    }
                    else
                    {
                        DataWaluty = "C";
                    }

                    id_klienta = TylkoCyfry(id_klienta);

                    nazwaOdbiorcy=nazwaOdbiorcy.Replace(",", "");

                    DataWaluty = DataWaluty.Replace(",", "");
                    // wplywaj is never filled in this method. So an id_klienta shorter than 26
                    // characters and a name shorter than 4 characters are both written empty.
                    if (id_klienta.Length < 26) id_klienta = wplywaj;
                  
                    if (nazwaOdbiorcy.Length < 4) nazwaOdbiorcy = wplywaj;
                  
                    OdbiorcaPlatnik = DataOper + "!" + wyplata + "!" + wplywy + "!" + nazwaOdbiorcy + "!" + id_klienta + "!" + tytulem + "!" + DataWaluty + "!" + rachunek_platnika + "!" + NrStr + "!" + wplywaj_NIP + "!" + wplywaj + "!" + wal1;

                    listWB.Add(OdbiorcaPlatnik);
                    DataOper = "";
                    DataWaluty = "";
                    wplywy = "";
                    wyplata = "";
                    wplywaj = "";
                    rachunek_platnika = "";
                    id_klienta = "";
                    OdbiorcaPlatnik = "";
                    tytulem = "";
                    OdbiorcaPlatnik = "";
                }
            }
            catch 
            {
                // The message carries no line index. Records added before the failure stay in
                // listWB.
                MessageBox.Show("Błąd.Konwersja Skiernewice I CSV nie powiodła się.", "Błąd");

            }
        }

        /// <summary>
        /// Parses a Namysłów CSV into the same twelve-field order as czytajCSVSkierniewiceI. Column
        /// 8 is written as the flag exactly as read. Address parts split off the name are collected
        /// in OdbiorcaPlatnik for the eighth slot.
        /// </summary>
        private void czytajCSVBSNamysłow()
        {
            try
            {
                if (listPlik.Count == 0) return;
                String DataWaluty, DataOper, wplywy, wyplata, tytulem, wplywaj, rachunek_platnika, id_klienta, NrStr;
                String OdbiorcaPlatnik;
                String wplywaj_NIP, nazwaOdbiorcy;
                DataWaluty = "";
                DataOper = "";
                wplywy = "";
                wyplata = "";
                tytulem = "";
                wplywaj = "";
                rachunek_platnika = "";
                id_klienta = "";
                NrStr = "";
                OdbiorcaPlatnik = "";
                wplywaj_NIP = "";
                nazwaOdbiorcy = "";
                
                Int32 Zlewa = 0;
                Int32 Zprawa = 0;
                char rozd0 = ',';
                for (int pl = 0; pl < listPlik.Count; pl++)
                {
                    string str = listPlik[pl];
                    if (Zlewa == 0 && Zprawa == 0)
                    {
                        Zlewa = IleZnakow(',', str);
                        Zprawa = IleZnakow(';', str);
                        if (Zprawa > Zlewa) rozd0 = ';';
                    }

                    if (rozd0 == ',') str = UsunPrzecinek(str);

                    String[] TablicaKolumn = str.Split(rozd0);

                    // Column 2 "15.01.2019" is reordered to "2019-01-15". The column must have at
                    // least ten characters.
                    DataOper = TablicaKolumn[2].Substring(6, 4) + "-" + TablicaKolumn[2].Substring(3, 2) + "-" + TablicaKolumn[2].Substring(0, 2);

                    tytulem += TablicaKolumn[4];
                    
                    nazwaOdbiorcy = TablicaKolumn[7];

                    // OdbiorcaPlatnik is empty here, since it is reset after each record. When
                    // KodPocztowy returns a position above zero, the name's tail from that
                    // position starts the address and the name keeps the part before it.
                    Int32 xx = KodPocztowy(nazwaOdbiorcy);
                    if (xx > 0)
                    {
                        OdbiorcaPlatnik = nazwaOdbiorcy.Substring(xx, nazwaOdbiorcy.Length - xx)+ " " + OdbiorcaPlatnik;
                        nazwaOdbiorcy = nazwaOdbiorcy.Substring(0, xx);
                    }

                    // When Ulica returns a position above zero, the remaining name's tail is
                    // appended to the address. For example, a 30-character name with position 12
                    // moves characters 12 to 29 and keeps 0 to 11.
                    xx = Ulica(nazwaOdbiorcy);
                    if (xx > 0)
                    {
                        OdbiorcaPlatnik = OdbiorcaPlatnik + " " + nazwaOdbiorcy.Substring(xx, nazwaOdbiorcy.Length - xx);
                        nazwaOdbiorcy = nazwaOdbiorcy.Substring(0, xx);
                    }

                    // When KodPocztowy finds a position above 4 in the collected address, the
                    // address is rotated so that part comes first. A 20-character text with
                    // position 8 becomes text[8..] + " " + text[0..8].
                    xx = KodPocztowy(OdbiorcaPlatnik);
                    if (xx > 4)
                    {
                        OdbiorcaPlatnik = OdbiorcaPlatnik.Substring(xx, OdbiorcaPlatnik.Length-xx)+" "+OdbiorcaPlatnik.Substring(0,xx);
                    }

                    OdbiorcaPlatnik = OdbiorcaPlatnik.TrimStart();
                    // The account is column 9 without spaces or dashes, passed through TylkoCyfry.
                    // An account shorter than 26 characters is replaced by wplywaj, which is empty
                    // in this method.
                    rachunek_platnika = TablicaKolumn[9].Replace(" ", "").Replace("-", "");
                    tytulem = tytulem.Replace("\"", "");
                    String wal1 = TablicaKolumn[6];

                    wplywy = "0.00";
                    wyplata = TablicaKolumn[5].Replace("\"", "").Replace(" ", "");

                    nazwaOdbiorcy = nazwaOdbiorcy.Replace("\"", "");
                    id_klienta = TablicaKolumn[8];



                    rachunek_platnika = TylkoCyfry(rachunek_platnika);
                    nazwaOdbiorcy = nazwaOdbiorcy.Replace(",", "");
                    // A "D" in column 8 moves the amount to the third slot with "-" in front and
                    // dots turned into commas, and sets the second slot to "0,00". Any other value
                    // leaves the amount unconverted in the second slot, with "0.00" in the third.
                    if (id_klienta == "D")
                    {
                        wplywy = "-"+wyplata;
                        wyplata = "0,00";
                        wplywy = wplywy.Replace(".", ",");
                    }
                    if (rachunek_platnika.Length < 26) rachunek_platnika = wplywaj;

                    if (nazwaOdbiorcy.Length < 4) nazwaOdbiorcy = wplywaj;

                    // The seventh slot is column 8 as read, not a derived flag. The eighth slot is
                    // the address collected above.
                    OdbiorcaPlatnik = DataOper + "!" + wyplata + "!" + wplywy + "!" + nazwaOdbiorcy + "!" + rachunek_platnika + "!" + tytulem + "!" + id_klienta + "!" + OdbiorcaPlatnik + "!" + NrStr + "!" + wplywaj_NIP + "!" + wplywaj + "!" + wal1;

                    listWB.Add(OdbiorcaPlatnik);
                    DataOper = "";
                    DataWaluty = "";
                    wplywy = "";
                    wyplata = "";
                    wplywaj = "";
                    rachunek_platnika = "";
                    id_klienta = "";
                    OdbiorcaPlatnik = "";
                    tytulem = "";
                    OdbiorcaPlatnik = "";
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Skiernewice I CSV nie powiodła się.", "Błąd");

            }
        }

        /// <summary>
        /// Parses a Piaseczno CSV into the twelve-field layout. The direction comes from column 2,
        /// the amount from two columns near the end and the currency from the last column. Unlike
        /// the Skierniewice converter, it does not call UsunPrzecinek in comma mode.
        /// </summary>
        private void czytajCSVBSPiaseczno()
        {
            try
            {
                if (listPlik.Count == 0) return;
                String DataWaluty, DataOper, wplywy, wyplata, tytulem, wplywaj, rachunek_platnika, id_klienta, NrStr;
                String OdbiorcaPlatnik;
                String wplywaj_NIP, nazwaOdbiorcy;
                DataWaluty = "";
                DataOper = "";
                wplywy = "";
                wyplata = "";
                tytulem = "";
                wplywaj = "";
                rachunek_platnika = "";
                id_klienta = "";
                NrStr = "";
                OdbiorcaPlatnik = "";
                wplywaj_NIP = "";
                nazwaOdbiorcy = "";

                Int32 Zlewa = 0;
                Int32 Zprawa = 0;
                char rozd0 = ',';
                for (int pl = 0; pl < listPlik.Count; pl++)
                {
                    string str = listPlik[pl];

                    if (Zlewa == 0 && Zprawa == 0)
                    {
                        Zlewa = IleZnakow(',', str);
                        Zprawa = IleZnakow(';', str);
                        if (Zprawa > Zlewa) rozd0 = ';';
                    }


                    // Each line is split on the separator detected from the first line, using the
                    // same rule as czytajCSVSkierniewiceI.
                    String[] TablicaKolumn = str.Split(rozd0);
                    TablicaKolumn[0] = TablicaKolumn[0].Replace("\"", "");
                    // Column 1 must have at least 10 characters without its quotes, because the
                    // first 10 are kept as the date.
                    DataOper = TablicaKolumn[1].Replace("\"", "").Substring(0, 10);
                    tytulem = TablicaKolumn[13];

                    // The name joins columns 9, 8 and 7 in that order with spaces. The eighth-slot
                    // address joins columns 11 and 12.
                    nazwaOdbiorcy = TablicaKolumn[9] + " " + TablicaKolumn[8] + " " + TablicaKolumn[7];
                    OdbiorcaPlatnik = TablicaKolumn[11] + " " + TablicaKolumn[12];
                    
                    OdbiorcaPlatnik = OdbiorcaPlatnik.TrimStart();

                    rachunek_platnika = TablicaKolumn[4].Replace(" ", "").Replace("\"", "");
                    tytulem = tytulem.Replace("\"", "");

                    // The currency is the last column, so lines may vary in length as long as the
                    // amount still sits in the two columns before it.
                    String wal1 = TablicaKolumn[TablicaKolumn.Length-1].Replace("\"", "");

                    wplywy = "0.00";
                    // The amount joins the third-from-last and second-from-last columns with a
                    // comma and drops "PLN". For example, "123" and "45PLN" give "123,45".
                    wyplata = TablicaKolumn[TablicaKolumn.Length - 3].Replace("\"", "") + "," + TablicaKolumn[TablicaKolumn.Length - 2].Replace("\"", "").Replace("PLN", "");

                    nazwaOdbiorcy = nazwaOdbiorcy.Replace("\"", "");
                    id_klienta = TablicaKolumn[2].Replace("\"", "");



                    rachunek_platnika = TylkoCyfry(rachunek_platnika);
                    nazwaOdbiorcy = nazwaOdbiorcy.Replace(",", "");
                    // "W" in column 2 gives "-123,45" in the third slot, "0,00" in the second and
                    // flag "D". Any other value gives "0,00" in the third slot and flag "C". The
                    // flag is held in id_klienta for the seventh slot.
                    if (id_klienta == "W")
                    {
                        wplywy = "-" + wyplata;
                        wyplata = "0,00";
                        wplywy = wplywy.Replace(".", ",");
                        id_klienta = "D";
                    }
                    else
                    {
                        wplywy = "0,00";
                        id_klienta = "C";
                    }

                    // An account shorter than 26 characters and a name shorter than 4 fall back to
                    // wplywaj, which stays empty in this method.
                    if (rachunek_platnika.Length < 26) rachunek_platnika = wplywaj;

                    if (nazwaOdbiorcy.Length < 4) nazwaOdbiorcy = wplywaj;
                    // A title shorter than five characters is replaced by columns 12, 13 and 14
                    // joined without separators.
                    if (tytulem.Length < 5) tytulem = TablicaKolumn[12]+ TablicaKolumn[13]+ TablicaKolumn[14];

                    tytulem = tytulem.Replace("\"", "");

                    OdbiorcaPlatnik = DataOper + "!" + wyplata + "!" + wplywy + "!" + nazwaOdbiorcy + "!" + rachunek_platnika + "!" + tytulem + "!" + id_klienta + "!" + OdbiorcaPlatnik + "!" + NrStr + "!" + wplywaj_NIP + "!" + wplywaj + "!" + wal1;

                    listWB.Add(OdbiorcaPlatnik);
                    DataOper = "";
                    DataWaluty = "";
                    wplywy = "";
                    wyplata = "";
                    wplywaj = "";
                    rachunek_platnika = "";
                    id_klienta = "";
                    OdbiorcaPlatnik = "";
                    tytulem = "";
                    OdbiorcaPlatnik = "";
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Skiernewice I CSV nie powiodła się.", "Błąd");

            }
        }
        /// <summary>
        /// Converts Wise CSV. A line whose amount has a minus sign is an outflow, any other an
        /// inflow, and the currency is always written as "PLN".
        /// </summary>
        private void czytajCSV_WISE()
        {
            try
            {
                if (listPlik.Count == 0) return;
                String DataWaluty, DataOper, wplywy, wyplata, tytulem, wplywaj, rachunek_platnika, id_klienta, NrStr;
                String OdbiorcaPlatnik;
                String wplywaj_NIP, nazwaOdbiorcy;
                DataWaluty = "";
                DataOper = "";
                wplywy = "";
                wyplata = "";
                tytulem = "";
                wplywaj = "";
                rachunek_platnika = "";
                id_klienta = "";
                NrStr = "";
                OdbiorcaPlatnik = "";
                wplywaj_NIP = "";
                nazwaOdbiorcy = "";
                string currencyCol = "";

                Int32 Zlewa = 0;
                Int32 Zprawa = 0;
                char rozd0 = ',';
                for (int pl = 0; pl < listPlik.Count; pl++)
                {
                    string str = listPlik[pl];

                    if (Zlewa == 0 && Zprawa == 0)
                    {
                        Zlewa = IleZnakow(',', str);
                        Zprawa = IleZnakow(';', str);
                        if (Zprawa > Zlewa) rozd0 = ';';
                    }
                    // The separator is detected as in the other converters, but nothing is removed
                    // before splitting, so a comma inside a quoted value also splits columns.
                    String[] TablicaKolumn = str.Split(rozd0);
                    TablicaKolumn[0] = TablicaKolumn[0].Replace("\"", "");


                    // Column 1 "15.01.2019" is reordered to "2019-01-15" and must have at least
                    // ten characters.
                    DataOper = TablicaKolumn[1].Substring(6, 4) + "-" + TablicaKolumn[1].Substring(3, 2) + "-" + TablicaKolumn[1].Substring(0, 2);

                    // Column 14 serves as both the name and the title. TylkoCyfry of column 15
                    // fills the fifth slot as the account.
                    nazwaOdbiorcy = TablicaKolumn[14];

                    wplywaj = TylkoCyfry(TablicaKolumn[15]);
                    tytulem = TablicaKolumn[14];

                    currencyCol = "PLN";

                    wplywy = "0.00";
                    // Column 5 has its dots turned into commas, so "-12.50" becomes "-12,50".
                    wyplata = TablicaKolumn[5].Replace(".", ",");

                    nazwaOdbiorcy = nazwaOdbiorcy.Replace("\"", "");
                    id_klienta = wyplata.IndexOf("-") > -1 ? "W" : "U";
                    if (id_klienta == "W")
                    {
                        // Every minus sign is removed and one is put in front, so the third slot
                        // holds exactly "-12,50". The eighth and eleventh slots, DataWaluty and
                        // rachunek_platnika, stay empty.
                        wplywy = "-" + wyplata.Replace("-", "");
                        wyplata = "0,00";
                        id_klienta = "D";
                    }
                    else
                    {
                        wplywy = "0,00";
                        id_klienta = "C";
                    }

                    // There is no 26-character fallback here, so whatever TylkoCyfry leaves of
                    // column 15 is written as it is.
                    OdbiorcaPlatnik = DataOper + "!" + wyplata + "!" + wplywy + "!" + nazwaOdbiorcy + "!" + wplywaj + "!" + tytulem + "!" + id_klienta + "!" + DataWaluty + "!" + NrStr + "!" + wplywaj_NIP + "!" + rachunek_platnika + "!" + currencyCol;

                    listWB.Add(OdbiorcaPlatnik);
                    DataOper = "";
                    DataWaluty = "";
                    wplywy = "";
                    wyplata = "";
                    wplywaj = "";
                    rachunek_platnika = "";
                    id_klienta = "";
                    OdbiorcaPlatnik = "";
                    tytulem = "";
                    OdbiorcaPlatnik = "";
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Skiernewice I CSV nie powiodła się.", "Błąd");

            }
        }
        /// <summary>
        /// Parses a semicolon-separated export in which one transaction can span several physical
        /// lines. Every record line starts with "20" once any short prefix is removed. The for
        /// loop's body is a bare try, so each line has its own catch that asks whether to continue.
        /// The outer catch only sees errors outside the loop.
        /// </summary>
        private void czytajCSVLista()
        {
            try
            {
                if (listPlik.Count == 0) return;
                String DataWaluty, DataOper, wplywy, wyplata, tytulem, wplywaj, rachunek_platnika, id_klienta, NrStr;
                String OdbiorcaPlatnik;
                String wplywaj_NIP, nazwaOdbiorcy;
                DataWaluty = "";
                DataOper = "";
                wplywy = "";
                wyplata = "";
                tytulem = "";
                wplywaj = "";
                rachunek_platnika = "";
                id_klienta = "";
                NrStr = "";
                OdbiorcaPlatnik = "";
                wplywaj_NIP = "";
                nazwaOdbiorcy = "";
                string currencyCol="";
                for (int ii = 0; ii < listPlik.Count; ii++)

                    try
                    {
                        string str = listPlik[ii];
                        // Lines shorter than 20 characters are skipped before any parsing.
                        if (str.Length < 20) continue;
                        
                        // A ';' at positions 0 to 3 marks a prefix that is dropped up to and
                        // including the semicolon. For example, "7;2021..." becomes "2021...".
                        var pos0 = str.IndexOf(";");
                        if (pos0 > -1 && pos0<4)
                        {
                            str = str.Remove(0, pos0 + 1);
                        }
                    if (str.Substring(0,2)!="20") continue;
                    // Up to five following lines that do not start with "20" are appended
                    // directly, with no separator between them. A following line shorter than two
                    // characters makes Substring throw, which raises the continue prompt. When the
                    // loop reaches the appended lines, they fail the checks above unless they
                    // begin with "20" once their prefix is removed.
                    if (ii+1<listPlik.Count && listPlik[ii + 1].Substring(0, 2) != "20")
                    {

                        str += listPlik[ii + 1];
                        if (ii + 2 < listPlik.Count && listPlik[ii + 2].Substring(0, 2) != "20") str += listPlik[ii + 2];
                            // Line ii + 3 is appended only when ii + 2 was also a continuation,
                            // and lines ii + 4 and ii + 5 follow the same chain.
                            if (ii + 3 < listPlik.Count && listPlik[ii + 2].Substring(0, 2) != "20" && listPlik[ii + 3].Substring(0, 2) != "20")
                            {
                                str += listPlik[ii + 3];
                                if (ii + 4 < listPlik.Count && listPlik[ii + 4].Substring(0, 2) != "20")
                                {
                                    str += listPlik[ii + 4];
                                    if (ii + 5 < listPlik.Count && listPlik[ii + 5].Substring(0, 2) != "20") str += listPlik[ii + 5];
                                }
                        }
                    }

                    String[] TablicaKolumn = str.Split(';');
                       // Column 1 has its dots turned into dashes, keeping its order.
                       DataOper = TablicaKolumn[1].Replace(".", "-");
                    // The title starts empty, so the += yields column 4 without quotes.
                    tytulem += TablicaKolumn[4].Replace("\"", "");
                    // The title column is "title|name". Without a '|', the whole column is the
                    // title.
                    String[] xx = tytulem.Split('|');
                       if (xx.Length > 1)
                        {
                            tytulem = xx[0];
                            nazwaOdbiorcy = xx[1];
                        }

                        // Column 3, without spaces and quotes, is passed through TylkoCyfry and
                        // fills the fifth slot.
                        wplywaj = TablicaKolumn[3].Replace(" ", "");
                    currencyCol = "PLN";

                    wyplata = TablicaKolumn[5].Replace("\"", "");

                        wplywaj = wplywaj.Replace("\"", "");
                    // A negative amount moves to the third slot with "0,00" in the second and flag
                    // "D". Otherwise the amount stays second, the third slot is empty because
                    // wplywy was reset, and the flag is "C".
                    if (wyplata.IndexOf('-') != -1)
                    {
                        wplywy = wyplata;
                        wyplata = "0,00";
                        DataWaluty = "D";
                    }
                    else
                    {
                        DataWaluty = "C";
                    }

                      wplywaj = TylkoCyfry(wplywaj);
                     nazwaOdbiorcy = nazwaOdbiorcy.Replace(",", "");
                        DataWaluty = DataWaluty.Replace(",", "");

                        // A name shorter than four characters falls back to id_klienta, which is
                        // never filled in this method.
                        if (nazwaOdbiorcy.Length < 4) nazwaOdbiorcy = id_klienta;
                        OdbiorcaPlatnik = DataOper + "!" + wyplata + "!" + wplywy + "!" + nazwaOdbiorcy + "!" + wplywaj + "!" + tytulem + "!" + DataWaluty + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP + "!" + rachunek_platnika + "!" + currencyCol;

                        listWB.Add(OdbiorcaPlatnik);
                        DataOper = "";
                        DataWaluty = "";
                        wplywy = "";
                        wyplata = "";
                        wplywaj = "";
                        rachunek_platnika = "";
                        id_klienta = "";
                        OdbiorcaPlatnik = "";
                        tytulem = "";
                        nazwaOdbiorcy = "";
                    }
                    catch
                    {
                        // Answering No stops the loop and keeps the records already added. Yes
                        // moves on to the next line.
                        if (MessageBox.Show("Błąd linii "+ OdbiorcaPlatnik + " Czy kontynuować ?", "UWAGA", MessageBoxButtons.YesNo)== System.Windows.Forms.DialogResult.No) break;

                    }

            }
            catch
            {
                // Reached only by errors outside the per-line try, such as the empty-list check's
                // surroundings.
                MessageBox.Show("Błąd.Konwersja VWBank CSV nie powiodła się. " , "Błąd");

            }
        }
        /// <summary>
        /// Converts the Verum bank CSV, which is similar to czytajCSVLista. Up to three following
        /// lines are appended while none of them starts with "20". The first error ends the whole
        /// file.
        /// </summary>
        private void czytajCSVVerum()
        {
            try
            {
                if (listPlik.Count == 0) return;
                String DataWaluty, DataOper, wplywy, wyplata, tytulem, wplywaj, rachunek_platnika, id_klienta, NrStr;
                String OdbiorcaPlatnik;
                String wplywaj_NIP, nazwaOdbiorcy;
                DataWaluty = "";
                DataOper = "";
                wplywy = "";
                wyplata = "";
                tytulem = "";
                wplywaj = "";
                rachunek_platnika = "";
                id_klienta = "";
                NrStr = "";
                OdbiorcaPlatnik = "";
                wplywaj_NIP = "";
                nazwaOdbiorcy = "";
                string currencyCol = "";
                // Unlike czytajCSVLista, there is no per-line try, so the outer catch ends the
                // conversion on the first error.
                for (int ii = 0; ii < listPlik.Count; ii++)
                {
                        string str = listPlik[ii];
                        if (str.Length < 20) continue;

                        // Only lines of at least 20 characters that start with "20" begin a
                        // record.
                        if (str.Substring(0, 2) != "20") continue;
                        // Each following line is appended only while every line between it and the
                        // record also fails to start with "20". StartsWith does not throw on an
                        // empty line, where Substring(0, 2) would.
                        if (ii + 1 < listPlik.Count && !listPlik[ii + 1].StartsWith("20")) str += listPlik[ii + 1];
                        if (ii + 2 < listPlik.Count && !listPlik[ii + 1].StartsWith("20") && !listPlik[ii + 2].StartsWith("20")) str += listPlik[ii + 2];
                        if (ii + 3 < listPlik.Count && !listPlik[ii + 1].StartsWith("20") && !listPlik[ii + 2].StartsWith("20") && !listPlik[ii + 3].StartsWith("20")) str += listPlik[ii + 3];

                        String[] TablicaKolumn = str.Split(';');

                        DataOper = TablicaKolumn[1].Replace(".", "-");
                        // Column 4 is taken without the '|' split used by czytajCSVLista. The name
                        // therefore stays empty and falls back to id_klienta, which is also empty.
                        tytulem += TablicaKolumn[4];

                        wplywaj = TablicaKolumn[3].Replace(" ", "");
                        currencyCol = "PLN";
                      
                        wyplata = TablicaKolumn[5].Replace("\"", "");

                        wplywaj = wplywaj.Replace("\"", "");
                        if (wyplata.IndexOf('-') != -1)
                        {
                            wplywy = wyplata;
                            wyplata = "0,00";
                            DataWaluty = "D";
                        }
                        else
                        {
                            DataWaluty = "C";
                        }

                        wplywaj = TylkoCyfry(wplywaj);
                        nazwaOdbiorcy = nazwaOdbiorcy.Replace(",", "");
                        DataWaluty = DataWaluty.Replace(",", "");
                         // An account shorter than 26 characters is replaced by rachunek_platnika,
                         // which is never filled in this method.
                         if (wplywaj.Length < 26) wplywaj = rachunek_platnika;
                        if (nazwaOdbiorcy.Length < 4) nazwaOdbiorcy = id_klienta;
                        // This uses the same twelve-field order as czytajCSVLista, with the
                        // account from column 3 in the fifth slot and "PLN" as the currency.
                        OdbiorcaPlatnik = DataOper + "!" + wyplata + "!" + wplywy + "!" + nazwaOdbiorcy + "!" + wplywaj + "!" + tytulem + "!" + DataWaluty + "!" + id_klienta + "!" + NrStr + "!" + wplywaj_NIP + "!" + rachunek_platnika + "!" + currencyCol;

                        listWB.Add(OdbiorcaPlatnik);
                        DataOper = "";
                        DataWaluty = "";
                        wplywy = "";
                        wyplata = "";
                        wplywaj = "";
                        rachunek_platnika = "";
                        id_klienta = "";
                        OdbiorcaPlatnik = "";
                        tytulem = "";
                        nazwaOdbiorcy = "";
                }

            }
            catch
            {
                // The message carries no line index. Records added before the failure remain in
                // listWB.
                MessageBox.Show("Błąd.Konwersja Skiernewice I CSV nie powiodła się.", "Błąd");

            }
        }
    }
}
