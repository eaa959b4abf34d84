/*
 * Turns the lines of a loaded bank export, held in listPlik, into records appended to listWB. Each
 * record is twelve fields joined with "!", in an order that differs from reader to reader. Every
 * reader returns at once when listPlik is empty, walks the lines by index and cuts fields by fixed
 * column positions or statement tags. It decides debit (D) or credit (C) from an amount sign or a
 * marker column, then clears its locals before the next line; some readers also fill
 * textBoxRachunekFirmy with the account being read. Exceptions are caught per reader, so a bad
 * line ends that reader and keeps the records already added; DeelCSV also catches per line.
 * WstawMenu fills the format combo from MenuWybor, and CzytajInter loads a message text from the
 * web into the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using System.IO;
using System.Net;

namespace WB
{
    public partial class FormWB : Form
    {

   /// <summary>
   /// Each entry is shown as a combo item in this order: "N name" for format N, so the index is
   /// N-1 up to 97 and "99 BNP Paribas" comes last.
   /// </summary>
   public static string[] MenuWybor = { "1 MT940 PeKaO SA",
"2 MT940 mBank",
"3 MT940 City Handlowy SWIFT",
"4 MT940 zdefiniowany",
"5 VideoTel",
"6 Multibank CSV",
"7 mBank CSV w.1",
"8 CDNOpitma PeKaO",
"9 PeKaO24 CSV",
"10 Raiffeisen CSV",
"11 QIF Microsoft Money",
"12 BRE Bank",
"13 MT942",
"14 PKO BP csv",
"15 CreditAgricol",
"16 ING CSV w. I",
"17 PBK",
"18 Eliksir",
"19 BOŚ",
"20 Idea Bank CSV",
"21 Bank Sp. Żnin",
"22 BGŻ MT940",
"23 ING waluta MT940",
"24 Santander csv Głubczyce",
"25 Vistula Bank Sp CSV",
"26 Podlaski BS CSV",
"27 PTK rachunki wirtualne",
"28 GETIN XML Skierniewice BS",
"29 PDF PKO BP wesja robocza",
"30 Santander csv wariant II",
"31 XML Skierniewice waluta",
"32 Alior CSV wer.1 średnik",
"33 Przelew 24 Excel",
"34 Santander csv wariant III",
"35 IDEA Bank CSV wersja II",
"36 PKO BP CSV wersja II",
"37 mBank CSV wersja II",
"38 ING CSV wersja II",
"39 WBK csv lista transakcji",
"40 CreditAgricol wersja II",
"41 Excel waluta mBank",
"42 PKO BP v III",
"43 Santander xml",
"44 Alior csv II przecinek",
"45 Płatności OPTIMA",
"46 Skierniewice CSV PLN/EUR",
"47 VWbank , VOLKSWAGEN",
"48 Przelew tekstowy",
"49 CITY Handlowy w I csv",
"50 CITY Handlowy w II csv",
"51 PKO BP IV",
"52 CreditAgricol wersja III",
"53 PKO BP V",
"54 BS Namysłów",
"55 Excel PKO BP",
"56 mBank DAT",
"57 mBank III csv",
"58 BS Piaseczno csv",
"59 PKO BP csv VI",
"60 mBank MT940",
"61 Millenium csv",
"62 VWBank xml",
"63 mBank IV csv Verum",
"64 PKO BP xml",
"65 Santander Excel",
"66 IDEA Bank CSV III",
"67 Faktoring ING  csv",
"68 Faktoring ING Excel",
"69 Faktoring ING Excel VAT",
"70 PKO BP csv VII",
"71 BS Brodnica XML",
"72 PKO csv uniwersalny",
"73 BS Belsk Duży txt",
"74 PKO csv IX",
"75 PKO CSV X",
"76 mBankERP",
"77 Kantonr",
"78 mBank I Csv z opisami",
"79 VW Bank  BS Głubczyce BS Lipno",
"80 NestBank Excel xls",
"81 Santander xml ver2",
"82 WISE",
"83 PKO CSV XI",
"84 Santander xml 3",
"85 Nest Bank CSV",
"86 mBank Białystok",
"87 PayU eBay",
"88 VW Bank CSV II",
"89 PayU",
"90 PayU transakcje",
"91 mBank karty CSV",
"92 Santander CSV",
"93 Millenium CSV II",
"94 BOŚ XML ISO",
"95 Deel CSV",
"96 JPK XML",
"97 Excel xls",
"99 BNP Paribas"	};

/// <summary>
/// Reads a semicolon export with a header row. Quotes are removed from each line before splitting,
/// and the first entry is skipped because the loop starts at index 1.
/// </summary>
void czytajmBankERP()
{
   // A row with too few columns or a short date value throws; the empty catch then ends the loop
   // silently, and rows already added to listWB stay there.
   try
   {

         if (listPlik.Count == 0)
       {
           return;
       }

         string data = "";
         string RorC = "";
         string wn = "";
         string ma = "";
         string rachunekPrzeciw = "";
         string tytul = "";
         string nazwa = "";
         string miasto = "";
         string adres = "";
         string waluta = "";
         string numer = "";
         string kraj = "";
         string opis = "";
        

       for (int i = 1; i < listPlik.Count; i++)
       {
           string linia;
           linia = listPlik[i];

           string[] linekWB = listPlik[i].Replace("\"", "").Split(';');
           // The company account is taken from column 2 of the first data row, and only when the
           // text box is still empty.
           if ( textBoxRachunekFirmy.Text.Length == 0 )
           {
               textBoxRachunekFirmy.Text = TylkoCyfry(linekWB[2]);

           }

           // Column 9 supplies both the number field and the title field, each reduced to digits
           // by TylkoCyfry.
           numer = TylkoCyfry(linekWB[9]);
           waluta = linekWB[10];


           nazwa = linekWB[5];
           // Column 7 is read as dd?mm?yyyy with any separator characters, so 05.03.2024 gives
           // 2024-03-05; a value shorter than 10 characters makes Substring throw.
           data = linekWB[7].Substring(6, 4) + "-" + linekWB[7].Substring(3, 2) + "-" + linekWB[7].Substring(0, 2);

           rachunekPrzeciw = linekWB[1];
           if (linekWB[6].IndexOf("Uzna") > -1) RorC = "D"; else RorC = "C";
           adres = linekWB[11];
           tytul = linekWB[9];
           wn = "0.00";
           ma = linekWB[4];
           // The sign of column 4 decides the side, whatever column 6 set just above. "-120,50"
           // moves to wn, with ma "0,00" and D, while "120,50" stays in ma with C.
           if (ma.IndexOf("-") > -1)
           { wn = ma; ma = "0,00"; RorC = "D"; } else RorC = "C";

           tytul = TylkoCyfry(tytul);
           waluta = waluta.Replace(",", "");
           // Field order here: counter account, credit, debit, currency, title digits, address,
           // side, city, country, description, number and name.
           linia = rachunekPrzeciw + "!" + ma + "!" + wn + "!" + waluta + "!" + tytul + "!" + adres + "!" + RorC + "!" + miasto + "!" + kraj + "!" + opis + "!" + numer + "!" + nazwa;
           listWB.Add(linia);
           rachunekPrzeciw = "";
           RorC = "";
           ma = "";
           wn = "";
           tytul = "";
           waluta = "";
           miasto = "";
           adres = "";
           linia = "";
       }
   }
   catch
   { 
       
   }
}

/// <summary>
/// Reads tagged statement lines starting from the first entry. Any line under 20 characters is
/// ignored entirely, so a short :86: line produces no record.
/// </summary>
void czytajmBankMT940()
    {
        try
        {
            if (listPlik.Count == 0 )
       {
           return;
       }

            string data = "";
            string RorC = "";
            string wn = "";
            string ma = "";
            string rachunekPrzeciw = "";
            string tytul = "";
            string nazwa = "";
            string miasto = "";
            string adres = "";
            string waluta = "";
            string kwota = "0,00";
            string kraj = "";
            string opis = "";

            for (int i = 0; i < listPlik.Count; i++)
            {
                string tekst = listPlik[i];
                if (tekst.Length >= 20)
                {
                    // A :25: line sets the company account to everything after its first six
                    // characters, that is, the tag plus two more characters.
                    if ( tekst.Length > 5 && tekst.Substring(0,4) == ":25:")
                    {
                        textBoxRachunekFirmy.Text = tekst.Remove(0,6);
                    }

                    else if (tekst.Length > 5 && tekst.Substring(0, 4) == ":61:")
                    {
                        // A :61: line holds the date as YYMMDD right after the tag, and "20" is
                        // prefixed to the year, so 240305 becomes 2024-03-05.
                        string datatxt = tekst.Substring(0, 6);
                        datatxt = tekst.Remove(0, 4);
                        data = "20" + datatxt.Substring(0, 2) + "-" + datatxt.Substring(2, 2) + "-" + datatxt.Substring(4, 2);
                        // After the first 16 characters are dropped, the character at original
                        // index 16 is the D/C mark. One more character is skipped, and the rest
                        // from index 18 to the end of the line is the amount.
                        tekst = tekst.Remove(0, 16);
                        string ActywPasyw = tekst.Substring(0, 1);
                        RorC = ActywPasyw;
                        tekst = tekst.Remove(0, 2);
                        kwota = tekst;
                        wn = "0,00";
                        ma = "0,00";
                        // A debit gets a minus sign in wn, and a credit keeps the plain amount in
                        // ma; both start from "0,00". The currency is always PLN in this reader.
                        if (RorC == "D")
                        {
                            wn = "-" + kwota;
                        }
                        else
                        {
                            ma = kwota;
                        }

                        waluta = "PLN";	
                    }

                    else if (tekst.Length > 5 && tekst.Substring(0, 4) == ":86:")
                    { 
                        // Each :86: line emits one record that combines its text with the latest
                        // :61: values. Those values are cleared after emitting, so a second :86:
                        // after the same :61: yields an empty date, side and amounts.
                        tekst = tekst.Remove(0, 4);
                        string[] przecinek = tekst.Split(';');
                        // With four or more ';' parts, name, title and counter account are parts 1
                        // to 3. With fewer than three parts, the whole text is the name. Exactly
                        // three parts leaves all three empty.
                        if (przecinek.Length > 3)
                        {
                            nazwa = przecinek[1];
                            tytul = przecinek[2];
                            rachunekPrzeciw = przecinek[3];
                        }

                        if (przecinek.Length < 3)
                        {
                            nazwa = przecinek[0];
                        }

                        tytul = tytul.Replace("\"", "");
                        nazwa = nazwa.Replace("\"", "");
                        rachunekPrzeciw = rachunekPrzeciw.Replace("\"", "");
                        // Quotes are stripped from all three values, the counter account keeps
                        // digits only, and commas are removed from the title.
                        rachunekPrzeciw = TylkoCyfry(rachunekPrzeciw);
                        tytul = tytul.Replace(",", "");
                        // Record order: date, credit, debit, title, counter account, name, side,
                        // then city, address, country, description and currency.
                        string linia = data + "!" + ma + "!" + wn + "!" + tytul + "!" + rachunekPrzeciw + "!" + nazwa + "!" + RorC + "!" + miasto + "!" + adres + "!" + kraj + "!" + opis + "!" + waluta;
                        listWB.Add(linia);
                        data = "";
                        RorC = "";
                        ma = "";
                        wn = "";
                        rachunekPrzeciw = "";
                        tytul = "";
                        miasto = "";
                        nazwa = "";
                        linia = "";
                    }
                }
            }
        }
        catch
        {
            // Any exception stops the loop and shows one error box; records built before it remain
            // in listWB.
            MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
        }
    }

/// <summary>
/// Reads a semicolon export with a header row and quotes removed. It takes currency from column 5,
/// counter account from column 1, address from column 11 and amount from column 7.
/// </summary>
void czytajKantor()
{
  try
  {
  if (listPlik.Count == 0)
  {
      return;
  }
     
   string data = "";
   string RorC = "";
   string wn = "";
   string ma = "";
   string rachunekPrzeciw = "";
   string tytul = "";
   string nazwa = "";
   string miasto = "";
   string adres = "";
   string waluta = "";

       for (int g = 1; g < listPlik.Count; g++)
       {
           string[] linekWB = listPlik[g].Replace("\"", "").Split(';');
           waluta = linekWB[5];
           // Column 3 must be at least 10 characters long; otherwise Substring throws and the
           // silent catch ends the reader.
           string data2 = linekWB[3].Substring(6, 4) + "-" + linekWB[3].Substring(3, 2) + "-" + linekWB[3].Substring(0, 2);
           rachunekPrzeciw = linekWB[1];
           adres = linekWB[11];
           wn = "0.00";
           ma = linekWB[7];
           // A minus anywhere in the amount makes the row a debit: the amount moves to wn and ma
           // becomes "0,00". Any other value stays in ma as C.
           if (ma.IndexOf("-") > -1) { wn = ma; ma = "0,00"; RorC = "D"; }
           else RorC = "C";

           string linia;
           // The record starts with counter account, credit and debit, and carries address, side
           // and currency among its later fields.
           linia = rachunekPrzeciw + "!" + ma + "!" + wn + "!" + tytul + "!" + tytul + "!" + adres + "!" + RorC + "!" + miasto + "!" + nazwa + "!" + tytul + "!" + data + "!" + waluta;
           listWB.Add(linia);
           rachunekPrzeciw = "";
           RorC = "";
           ma = "";
           wn = "";
           tytul = "";
           waluta = "";
           miasto = "";
           adres = "";
           linia = "";
       }
  }
    catch
  {
        
  }
 }

      /// <summary>
      /// Reads a header-led export whose delimiter is guessed from the data. Amounts come from a
      /// second split that respects quoted text. In this reader the second output field holds the
      /// credit amount, nazwa, and the third holds the debit, ma.
      /// </summary>
      void czytajmBankBialystok()
      {
        try
        {
            if (listPlik.Count == 0)
            {
                return;
            }

                string data = "";
                string RorC = "";
                string wn = "";
                string ma = "";
                string rachunekPrzeciw = "";
                string tytul = "";
                string nazwa = "";
                string miasto = "";
                string adres = "";
                string waluta = "PLN";
                string kwota = "";
                string kraj = "";
                string opis = "";

                int iileZnakowSrednik = 0;
                int iileZnakPrzecinek = 0;
                char CharDzcielacza = ';';

                for (int i = 1; i < listPlik.Count; i++)
                {
                    int VT = 0;
                    string linia = listPlik[i];

                    bool ok = true;

                    if (ok == true)
                    {
                    

                        CharDzcielacza = ';';
                        // The counts are taken once, on the first row containing either character.
                        // If commas outnumber semicolons, for example 16 against 0, every row is
                        // split on ','.
                        if (iileZnakPrzecinek + iileZnakowSrednik == 0)
                        {
                            iileZnakowSrednik = IleZnakow(linia, ';');
                            iileZnakPrzecinek = IleZnakow(linia, ',');
                        }

                        if (iileZnakPrzecinek > iileZnakowSrednik)
                        {
                            CharDzcielacza = ',';
                        }

                        VT = 0;
                        if (linia.IndexOf("/VAT") > -1) VT = 1;

                        if (VT == 1 && linia.IndexOf("12899") > -1)
                        {
                            VT = 0;
                        }

                        VT = 0;

                        string[] linekWB = linia.Split(CharDzcielacza);
                        // A row without exactly 17 columns sets VT to 1. That shifts currency and
                        // address one column to the right and appends column 4 to the title.
                        if (linekWB.Length != 17) VT = 1;

                        // Column 1 is read as dd.mm.yyyy. With more than 21 columns, only the year
                        // comes from column 21, while month and day still come from column 1.
                        data = linekWB[1].Substring(6, 4) + "-" + linekWB[1].Substring(3, 2) + "-" + linekWB[1].Substring(0, 2);
                        if (linekWB.Length > 21) data = linekWB[21].Substring(6, 4) + "-" + linekWB[1].Substring(3, 2) + "-" + linekWB[1].Substring(0, 2);
                        waluta = linekWB[4 + VT];
                        adres = linekWB[5 + VT];
                        // With exactly 19 columns the address is read from column 7 instead.
                        if (linekWB.Length == 19) { adres = linekWB[7]; }
                        adres = adres.Replace("'", "");
                        string linia1 = linia;
                        // Quote-comma boundaries (",", then ," then ",) become ';', so the second
                        // split keeps commas inside quoted text. For example a,"b,c",d becomes
                        // a;b,c;d.
                        linia1 = linia1.Replace("\",\"", ";").Replace(",\"", ";").Replace("\",", ";");
                        string[] linekWB1 = linia1.Split(';');


                        // UZNANIE, or both ATA and WP, found after the first character marks a
                        // credit taken from column 1, or from column 3 when /VAT appears. Other
                        // rows take column 3 as a negative debit, column 1 when both Op and ata
                        // appear, and column 3 again when sms appears.
                        if (linia1.IndexOf("UZNANIE") > 0 || (linia1.IndexOf("ATA") > 0 && linia1.IndexOf("WP") > 0))
                        {
                            nazwa = linekWB1[1].Replace("\"", "");
                            if (linia1.IndexOf("/VAT") > 0)
                            {
                                nazwa = linekWB1[3].Replace("\"", "");
                            }
                            ma = "0,00";
                        }
                        else
                        {
                            ma = "-" + linekWB1[3].Replace("\"", "");
                            nazwa = "0,00";
                            if (linia1.IndexOf("Op") > 0 && linia1.IndexOf("ata") > 0)
                            {
                                ma = "-" + linekWB1[1];
                            }

                            if (linia1.IndexOf("sms") > 0)
                            {
                                ma = "-" + linekWB1[3];
                            }
                        }

                        linekWB[11] = linekWB[11].Replace("\"", "");
                        linekWB[12] = linekWB[12].Replace("\"", "");



                        waluta = waluta.Replace("\"", "");
                        tytul = linekWB[3].Replace("\"", "");
                        if (VT == 1)
                        {
                            tytul = tytul + "," + linekWB[4].Replace("\"", "");
                        }
                        adres = adres.Replace("\"", "");
                        int IndexH = nazwa.IndexOf('-');
                        // The parsed debit decides the side. A nonzero value such as -45,00 gives
                        // D and zeroes the credit field; zero gives C and zeroes the debit field.
                        if (GetDouble(ma, 0) != 0)
                        {
                            nazwa = "0,00";
                            RorC = "D";
                        }
                        else
                        {
                            RorC = "C"; ma = "0,00";

                        }

                        if (data.IndexOf(".20") == 5 || data.IndexOf("-20") == 5)
                        {
                            data = data.Substring(6, 4) + "-" + data.Substring(3, 2) + "-" + data.Substring(0, 2);
                        }

                        // When neither amount parses to a nonzero value and the row contains /VAT,
                        // the row becomes a debit whose amount comes from column 4 of the second
                        // split.
                        if (GetDouble(nazwa, 0) + GetDouble(ma, 0) == 0 && linia1.IndexOf("/VAT") > -1)
                        {
                            nazwa = "0,00";
                            RorC = "D";
                            ma = linekWB1[4].Replace("\"", "");

                        }

                        data = data.Replace(" ", "");
                        // The address keeps digits only, and one with fewer than 26 digits is
                        // replaced by rachunekPrzeciw.
                        adres = TylkoCyfry(adres);
                        waluta = waluta.Replace(",", "");
                        RorC = RorC.Replace(",", "");
                        if (adres.Length < 26) adres = rachunekPrzeciw;
                        if (waluta.Length < 4) waluta = kwota;
                        // Output order: date, credit, debit, currency, address, title, side, then
                        // city, country, description, counter account and wn.
                        linia = data + "!" + nazwa + "!" + ma + "!" + waluta + "!" + adres + "!" + tytul + "!" + RorC + "!" + miasto + "!" + kraj + "!" + opis + "!" + rachunekPrzeciw + "!" + wn;
                        listWB.Add(linia);
                        data = "";
                        RorC = "";
                        nazwa = "";
                        ma = "";
                        adres = "";
                        waluta = "";
                        miasto = "";
                        tytul = "";
                        linia = "";
                    }
                }
            }
        catch
        {
            MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
         }
      }

/// <summary>
/// Reads a header-led export split on ';', with the date, currency, address and amount at fixed
/// columns and a D/C marker column.
/// </summary>
void czytajVWbankCSV()
{
try
{
  if (listPlik.Count == 0)
  {
      return;
  }

  string data = "";
  string RorC = "";
  string wn = "";
  string ma = "";
  string rachunekPrzeciw = "";
  string tytul = "";
  string nazwa = "";
  string miasto = "";
  string adres = "";
  string waluta = "";
  string kraj = "";

  
   int iileZnakowSrednik = 0;
 int iileZnakPrzecinek = 0;
 char CharDzcielacza = ';';
  
  for(int i=1; i < listPlik.Count; i++)
  {
      string linia = listPlik[i];

       // The comma and semicolon counts are taken from the first data line and decide for the
       // whole file whether lines pass through ZmienPrzecinek.
       if (iileZnakPrzecinek + iileZnakowSrednik == 0)
       {
           iileZnakowSrednik = IleZnakow(linia, ';');
           iileZnakPrzecinek = IleZnakow(linia, ',');
       }

       if (iileZnakPrzecinek > iileZnakowSrednik)
       {
           CharDzcielacza = ';';
           linia = ZmienPrzecinek(linia);
       }


       CharDzcielacza = ';';

		string[] linekWB = linia.Split(CharDzcielacza);
		// The first 10 characters of column 1 form the date. The title joins columns 2 and 13, so
		// every row needs at least 14 columns.
		data = linekWB[1].Substring(0,10);
		waluta = linekWB[8];
		adres = linekWB[4];
         adres = adres.Replace("'","");
		wn = "0.00";
		ma = linekWB[6];
         waluta = waluta.Replace("\"", "");
         tytul = linekWB[2] .Replace("\"", "")+ " " +linekWB[13].Replace("\"", "");
         adres = adres.Replace("\"", "");
         int IndexH = ma.IndexOf('-');


         // Normally column 7 holds C or D and column 6 the amount. If column 7 is neither, the
         // layout is read one column to the left, with the amount in 5 and the marker in 6.
         RorC = linekWB[7];
            if ( RorC != "C" && RorC != "D")
            {
                ma = linekWB[5];
                RorC = linekWB[6];
            }

        
            // A debit moves the amount to wn with a leading minus and sets ma to "0,00".
            if ( RorC == "D")
            {
                wn = "-" + ma; ma = "0,00"; RorC = "D";
            }
            else
            {
                RorC = "C";
            }


            // The side written into the record is column 6, and the last field is column 7,
            // whichever branch ran above.
            RorC = linekWB[6];
            string ActywPasyw = linekWB[7];
        
        data = data.Replace(" ", "");
        // The address is cut down to digits, and commas are removed from currency and side.
        adres = TylkoCyfry(adres);
        waluta = waluta.Replace(",", "");
        RorC = RorC.Replace(",", "");

        // Record order: date, credit, debit, currency, address, title, side, city, name, country,
        // counter account and the column-7 value.
        linia = data + "!" + ma + "!" + wn + "!" + waluta + "!" + adres + "!" + tytul + "!" + RorC + "!" + miasto + "!" + nazwa + "!" + kraj + "!" + rachunekPrzeciw + "!" + ActywPasyw;

        listWB.Add(linia);
        data = "";
        RorC = "";
        wn = "";
        ma = "";
        adres = "";
        waluta = "";
        miasto = "";
        tytul = "";
        linia = "";
	
    
  }
  }
  catch
  {
               MessageBox.Show("Błąd.Konwersja VWBank nie powiodła się.", "Błąd");
  }   
}

  /// <summary>
  /// Reads a card-transactions export with a header, split on ';'. Every row is a debit unless it
  /// is marked as a top-up.
  /// </summary>
  void czytajmBankKartyCSV()
{
  try
  {
  if (listPlik.Count == 0)
  {
      return;
  }
     
   string data = "";
   string RorC = "";
   string wn = "";
   string ma = "";
   string rachunekPrzeciw = "";
   string tytul = "";
   string nazwa = "";
   string miasto = "";
   string adres = "";
   string waluta = "";
   string kraj = "";
   string opis = "";

      char CharDzcielacza = ';';

   bool Zasilenie = false;
   for(int i=1; i < listPlik.Count; i++)
   {
       string linia = listPlik[i];
		// Any row whose upper-cased text contains ZASILE sets the flag. The flag is cleared only
		// after a record is emitted, so when set on a row with fewer than 5 columns it carries
		// over to the next emitted row.
		if (linia.ToUpper().IndexOf("ZASILE") > -1) Zasilenie =true;
		int dlug = linia.Length;

		CharDzcielacza = ';';

		string[] linekWB = linia.Split(CharDzcielacza);
		// Rows with fewer than 5 columns are skipped. Column 8 is also read, so an accepted row
		// needs at least 9 columns, or the reader stops with the error box.
		if ( linekWB.Length >= 5 )
		{
  		data = linekWB[5].Substring(0,10);
  		waluta = linekWB[8];
  		adres = linekWB[7];
          adres = adres.Replace("'","");
  		// Column 1 is the amount, with '.' turned into ','; it is stored as a negative debit.
  		wn = "-" + linekWB[1].Replace(".",",");
  		ma = "0,00";
		// A row not starting with PLN is multiplied by the rate in column 6 and rounded to two
		// decimals as Floor(x*100+0.5)*0.01. A product of -43.043 gives Floor(-4303.8)*0.01 =
		// -43.04.
		if (linia.Substring(0, 3) != "PLN")
  		{
  		    wn = DoubleToString(Math.Floor(GetDouble(wn, 0) * GetDouble(linekWB[6].Replace(".", ","), 0) * 100 + .5) * .01, 2, ",");
        }
        waluta = waluta.Replace("\"", "");
        // The last column becomes the title, and column 0 ends up in the last output field.
        tytul = linekWB[linekWB.Length - 1];
        adres = adres.Replace("\"", "");
        RorC = "D";
        // A top-up row is a credit: the unconverted column 1 goes to ma, and wn becomes "0,00".
        if ( Zasilenie)
        {
            RorC = "C"; ma = linekWB[1].Replace(".",","); wn = "0,00";
        }

        miasto = linekWB[0];
        
	    data = data.Replace(" ","");
        adres = TylkoCyfry(adres);
        waluta = waluta.Replace(",", "");
        RorC = RorC.Replace(",", "");
        Zasilenie = false;
        
        // Record order: date, credit, debit, currency, address, title, side, name, counter
        // account, country, description and the column-0 value.
        linia = data + "!" + ma + "!" + wn + "!" + waluta + "!" + adres + "!" + tytul + "!" + RorC + "!" + nazwa + "!" + rachunekPrzeciw + "!" + kraj + "!" + opis + "!" + miasto;
        listWB.Add(linia);
        data = "";
        RorC = "";
        wn = "";
        ma = "";
        adres = "";
        waluta = "";
        miasto = "";
        tytul = "";
        linia = "";
		}
	
  }
 
  }
  catch
  {
               MessageBox.Show("Błąd.Konwersja VWBank nie powiodła się.", "Błąd");
  }
 }

 /// <summary>
 /// Reads a header-led CSV where every accepted row becomes a debit. It catches errors per row as
 /// well as for the whole file.
 /// </summary>
 void DeelCSV()
{
  try
  {
  if (listPlik.Count == 0)
  {
      return;
  }

  string data = "";
  string RorC = "";
  string wn = "";
  string ma = "";
  string rachunekPrzeciw = "";
  string tytul = "";
  string nazwa = "";
  string miasto = "";
  string adres = "";
  string waluta = "";
  string waluta1 = "";
  string waluta2 = "";
  string kraj = "";
  string opis = "";

  int iileZnakowSrednik = 0;
 int iileZnakPrzecinek = 0;
 char CharDzcielacza = ';';

  
  for(int i=1; i < listPlik.Count; i++)
  {
      string linia = listPlik[i];

       // The comma and semicolon counts from the first data row decide whether rows pass through
       // ZmienPrzecinek; the split itself is always on ';'.
       if (iileZnakPrzecinek + iileZnakowSrednik == 0)
       {
           iileZnakowSrednik = IleZnakow(linia, ';');
           iileZnakPrzecinek = IleZnakow(linia, ',');
       }

       if (iileZnakPrzecinek > iileZnakowSrednik)
       {
           CharDzcielacza = ';';
           linia = ZmienPrzecinek(linia);
       }

  try
  {


		string[] linekWB = linia.Split(CharDzcielacza);

  		// Quotes are removed from every column before any of them is read.
  		for (int a = 0; a < linekWB.Length; a++) linekWB[a] = linekWB[a].Replace("\"", "");

        // Rows whose column 0 has fewer than 10 non-space characters are skipped and produce no
        // record.
        if (linekWB[0].Replace(" ","").Length < 10 ) continue ;

        // Column 20 is used, or column 0 in rows of at most 10 columns, and the value is copied
        // into the first output field.
        if (linekWB.Length > 10) data = linekWB[20];
		    else data = linekWB[0];
		

        rachunekPrzeciw = data;
        RorC = "D";
		waluta1 = linekWB[7];
		ma = "0.00";
        // Column 18 is the amount, with '.' turned into ',' and a minus prefixed; any EUR text is
        // then removed.
        wn = "-" + linekWB[18].Replace(".",",");
        tytul = linekWB[4];

        wn = wn.Replace("EUR", "");
        ma = ma.Replace("EUR", "");




        nazwa = nazwa.Replace("\"", "");
        tytul = tytul.Replace("\"", "");
        adres = adres.Replace("\"", "");
        if ( adres.Length < 26) adres = miasto;
        if ( nazwa.Length < 4)nazwa =waluta2;
     }
	catch
	{
		
		// A failing row shows its 1-based position in listPlik, then still emits a record from
		// whatever values were set before the failure.
		MessageBox.Show("Błąd.Konwersja Deel nie powiodła się.Nr " + (i+1).ToString(), "Błąd");
	}		
		// Record order: the value from column 20 or 0, credit 0.00, debit, name, address, title,
		// D, then currency, country, description, city and column 7.
		linia = rachunekPrzeciw + "!" + ma + "!" + wn + "!" + nazwa + "!" + adres + "!" + tytul + "!" + RorC + "!" + waluta + "!" + kraj + "!" + opis + "!" + miasto + "!" + waluta1;
        listWB.Add(linia);
        data = "";
        RorC = "";
        rachunekPrzeciw = "";
        ma = "";
        wn = "";
        adres = "";
        waluta = "";
        nazwa = "";
        tytul = "";
        linia = "";
	
  }
  
  }
  catch
  {
               MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
  }
    
    
}

            
 /// <summary>
 /// Reads a ';'-separated statement from the first entry. Lines containing Opening Bal or Closing
 /// Bal are skipped, and so are rows whose column 4 is shorter than 10 characters once dots become
 /// dashes.
 /// </summary>
 void BNPPariba()
 {
try
{   
 
  if (listPlik.Count == 0)
  {
      return;
  }

  string data = "";
        string RorC = "";
        string wn = "";
        string ma = "";
        string rachunekPrzeciw = "";
        string tytul = "";
        string nazwa = "";
        string miasto = "";
        string adres = "";
        string waluta = "";
        string kraj = "";
        string opis = "";
        char CharDzcielacza = ';';

  
  for(int i=0; i < listPlik.Count; i++)
  {
      string linia = listPlik[i];
  if ( (linia.IndexOf("Opening Bal") == -1 ) && ( linia.IndexOf("Closing Bal") == -1 ) )
  {
         CharDzcielacza = ';';

		string[] linekWB = linia.Split(CharDzcielacza);
        if ( linekWB.Length >= 4 && linekWB[4].Replace(".","-").Length >= 10 )
        {
		// The date keeps the day-first order with dots replaced, so 05.03.2024 becomes 05-03-2024.
		// The title joins columns 11 and 12, and the name is column 5.
		data = linekWB[4].Replace(".","-");
        tytul = linekWB[11] + " " + linekWB[12];
		nazwa = linekWB[5];
        if (linia.IndexOf("ACC:") > -1)
        { 
            int ind = linia.IndexOf("ACC:"); 
            linia.Remove(0, ind + 1);
            rachunekPrzeciw = linia.Substring(0,26);
        }
        // The counter account is column 10 with ACC: and PL removed. A value shorter than 26
        // characters is later replaced by miasto.
        rachunekPrzeciw = linekWB[10].Replace("ACC:", "").Replace("PL", "");
        ma = "0,00";
        wn = linekWB[8].Replace(".", ",");
        tytul = tytul.Replace("\"", "");
        rachunekPrzeciw = rachunekPrzeciw.Replace("\"", "");

		// Column 8 uses ',' as the decimal mark. A negative value moves to the third field and the
		// row is D; otherwise it stays in the second field as C. For -250.00 the third field gets
		// -250,00.
		if  ( wn.IndexOf('-') != -1 )
		{
		    ma = wn; wn = "0,00"; RorC = "D";
		}
		else
		{
		    RorC = "C";
		}

		
		data = data.Replace(" ","");
		nazwa =nazwa.Replace(",",""); 
		RorC = RorC.Replace(",","");
		if ( rachunekPrzeciw.Length < 26) rachunekPrzeciw = miasto;
        if ( nazwa.Length < 4) nazwa = waluta;
        waluta = "PLN";
		// Record order: date, credit, debit, name, counter account, title, side, then address,
		// country, description, city and the fixed PLN currency.
		linia = data + "!" + wn + "!" + ma + "!" + nazwa + "!" + rachunekPrzeciw + "!" + tytul + "!" + RorC + "!" + adres + "!" + kraj + "!" + opis + "!" + miasto + "!" + waluta;
        listWB.Add(linia);
        data = "";
        RorC = "";
        rachunekPrzeciw = "";
        ma = "";
        wn = "";
        nazwa = "";
        waluta = "";
        miasto = "";
        tytul = "";
        linia = "";
	}

  }
	
  }
  
  }
  catch
  {
               MessageBox.Show("Błąd.Konwersja BNP Pariba nie powiodła się.", "Błąd");
  }
  
}

 /// <summary>
 /// Downloads a text file over HTTP with WebClient, keeps it in KOMUNIKATY and shows it in
 /// richTextBoxKomunikaty. Because the catch is empty, any failure, such as no network, leaves both
 /// unchanged.
 /// </summary>
 void CzytajInter()
 {
    try
    {
      WebClient client = new WebClient();
      using (StreamReader czytnik = new StreamReader(client.OpenRead("http://vendor.example/download/WB/wb.txt")))
          KOMUNIKATY = czytnik.ReadToEnd();
      richTextBoxKomunikaty.Text = KOMUNIKATY;
   }
   catch
   {
     
   }
 }

  /// <summary>
  /// Clearing the combo first keeps repeated calls from adding the items twice.
  /// </summary>
  public void WstawMenu()
  {
      // Combo items follow MenuWybor in order, so a selected index maps directly onto that array.
      comboBoxWBRodzaj.Items.Clear();
      for (int a = 0; a < MenuWybor.Length; a++)
      {
          comboBoxWBRodzaj.Items.Add(MenuWybor[a]);
      }

    

  }


/// <summary>
/// Reads a header-led CSV whose quoted fields are separated by ",". That separator becomes ';', and
/// any remaining quotes are dropped before splitting.
/// </summary>
void MilleniumCSV()
{
   try
   {
  if (listPlik.Count == 0)
  {
      return;
  }

   string data = "";
   string RorC = "";
   string wn = "";
   string ma = "";
   string rachunekPrzeciw = "";
   string tytul = "";
   string nazwa = "";
   string miasto = "";
   string adres = "";
   string waluta = "";
   string kraj = "";
   string opis = "";


   for (int i = 1; i < listPlik.Count; i++)
   {
       string linia;
       linia = listPlik[i];

       linia = linia.Replace("\",\"", ";");
       linia = linia.Replace("\"","");
       string[] linekWB = linia.Split(';');

       int IndexH = linia.IndexOf("TKM ");

       // The company account is set from column 0 of the first data row, with PL and spaces
       // removed, when the box is empty.
       if (textBoxRachunekFirmy.Text.Length == 0) textBoxRachunekFirmy.Text = linekWB[0].Replace("PL","").Replace(" ","");
       rachunekPrzeciw = linekWB[1];
       adres = linekWB[4];
       nazwa = linekWB[5];

       wn = "0,00";
       ma = "0,00";

       int iileKolumn = linekWB.Length;
       // A non-empty column 7 marks a debit: the fourth column from the end goes to the third
       // output field, and the title joins columns 3 and 6. Otherwise the third column from the
       // end is the credit in the second field; with 12 columns these are columns 8 and 9.
       if (linekWB[7].Length > 0)
       {
           RorC = "D";
           ma = linekWB[iileKolumn - 4].Replace(".", ",");
           tytul = linekWB[3] + " " + linekWB[6];
       }
       else
       {
           RorC = "C";
           wn = linekWB[iileKolumn - 3].Replace(".", ",");
       }

    
       // If the debit column turned out empty, the row is re-read as a credit from the third
       // column from the end.
       if (ma == "")
       {
           RorC = "C";
           wn = linekWB[iileKolumn - 3].Replace(".", ",");
       }

       // A title under 5 characters, as left by the credit branch, is rebuilt from columns 3 and
       // 6.
       if (tytul.Length < 5)
       {
           tytul = linekWB[3] + " " + linekWB[6];
       }

       rachunekPrzeciw = rachunekPrzeciw.Replace(" ", "");
       adres = TylkoCyfry(adres);
       // Record order: counter account without spaces, credit, debit, name, address digits, title,
       // side, then city, country, description, date and currency.
       linia = rachunekPrzeciw + "!" + wn + "!" + ma + "!" + nazwa + "!" + adres + "!" + tytul + "!" + RorC + "!" + miasto + "!" + kraj + "!" + opis + "!" + data + "!" + waluta;
       listWB.Add(linia);
       rachunekPrzeciw = "";
       RorC = "";
       ma = "";
       wn = "";
       adres = "";
       nazwa = "";
       waluta = "";
       miasto = "";
       tytul = "";
       linia = "";
   }
   }
    catch
   {
               MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
   }
   
  
}

/// <summary>
/// Uses the same column rules as MilleniumCSV, but every comma, quoted or not, becomes ';' before
/// splitting. The credit comes from the second column from the end, and the currency is fixed to
/// PLN.
/// </summary>
void MilleniumCSVII()
{
    try
    {
        if (listPlik.Count == 0)
        {
            return;
        }

        string data = "";
        string RorC = "";
        string wn = "";
        string ma = "";
        string rachunekPrzeciw = "";
        string tytul = "";
        string nazwa = "";
        string miasto = "";
        string adres = "";
        string waluta = "";
        string kraj = "";
        string opis = "";


        for (int i = 1; i < listPlik.Count; i++)
        {
            string linia;
            linia = listPlik[i];

            linia = linia.Replace(",", ";");
            string[] linekWB = linia.Split(';');

            int IndexH = linia.IndexOf("TKM ");

            if (textBoxRachunekFirmy.Text.Length == 0) textBoxRachunekFirmy.Text = linekWB[0].Replace("PL", "").Replace(" ", "").Replace(" ","");
            rachunekPrzeciw = linekWB[1];
            adres = linekWB[4].Replace(" ","");
            nazwa = linekWB[5];

            wn = "0,00";
            ma = "0,00";

            int iileKolumn = linekWB.Length;
            // Column 7 has '.' replaced by ',' before its emptiness decides between debit and
            // credit.
            linekWB[7] = linekWB[7].Replace(".", ",");
            tytul = linekWB[6];
            if (linekWB[7].Length > 0)
            {
                RorC = "D";
                ma = linekWB[iileKolumn - 4].Replace(".", ",");
                tytul = linekWB[6];
            }
            else
            {
                RorC = "C";
                wn = linekWB[iileKolumn - 2].Replace(".", ",");
            }



            // An empty debit value switches the side to C, but no credit amount is read in that
            // case.
            if (ma == "")
            {
                RorC = "C";
            }

            // The title is column 6 on both branches, so this check only reassigns the same
            // column.
            if (tytul.Length < 5)
            {
                tytul = linekWB[6];
            }

            waluta = "PLN";
            rachunekPrzeciw = rachunekPrzeciw.Replace(" ", "");
            adres = TylkoCyfry(adres);
            linia = rachunekPrzeciw + "!" + wn + "!" + ma + "!" + nazwa + "!" + adres + "!" + tytul + "!" + RorC + "!" + miasto + "!" + kraj + "!" + opis + "!" + data + "!" + waluta;
            listWB.Add(linia);
            rachunekPrzeciw = "";
            RorC = "";
            ma = "";
            wn = "";
            adres = "";
            nazwa = "";
            waluta = "";
            miasto = "";
            tytul = "";
            linia = "";
     }
    }
    catch
    {
        MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
    }
}

/// <summary>
/// Reads a header-led CSV in which "," and ," boundaries become ';' and quotes are dropped. The
/// same debit and credit column rules as MilleniumCSV then apply, with the counter account in
/// column 0.
/// </summary>
void SantanderCSV()
{
    try
    {
        if (listPlik.Count == 0)
        {
            return;
        }

        string data = "";
        string RorC = "";
        string wn = "";
        string ma = "";
        string rachunekPrzeciw = "";
        string tytul = "";
        string nazwa = "";
        string miasto = "";
        string adres = "";
        string waluta = "";
        string kraj = "";
        string opis = "";


        for (int i = 1; i < listPlik.Count; i++)
        {
            string linia;
            linia = listPlik[i];

            linia = linia.Replace("\",\"", ";").Replace(",\"", ";").Replace("\"", "");
            string[] linekWB = linia.Split(';');

            rachunekPrzeciw = linekWB[0];
            adres = linekWB[4];
            nazwa = linekWB[5];

            wn = "0,00";
            ma = "0,00";

            int iileKolumn = linekWB.Length;
            // A non-empty column 7 selects the debit taken from the fourth column from the end;
            // otherwise the credit is the third column from the end.
            if (linekWB[7].Length > 0)
            {
                RorC = "D";
                ma = linekWB[iileKolumn - 4].Replace(".", ",");
                tytul = linekWB[3] + " " + linekWB[6];
            }
            else
            {
                RorC = "C";
                wn = linekWB[iileKolumn - 3].Replace(".", ",");
            }

            if (ma == "")
            {
                RorC = "C";
                wn = linekWB[iileKolumn - 3 ].Replace(".", ",");
            }

            if (tytul.Length < 5)
            {
                tytul = linekWB[3] + " " + linekWB[6];
            }


            rachunekPrzeciw = rachunekPrzeciw.Replace(" ", "");
            adres = TylkoCyfry(adres);
            // The record layout matches MilleniumCSV: counter account, credit, debit, name,
            // address digits, title and side first.
            linia = rachunekPrzeciw + "!" + wn + "!" + ma + "!" + nazwa + "!" + adres + "!" + tytul + "!" + RorC + "!" + miasto + "!" + kraj + "!" + opis + "!" + data + "!" + waluta;
            listWB.Add(linia);
            rachunekPrzeciw = "";
            RorC = "";
            ma = "";
            wn = "";
            adres = "";
            nazwa = "";
            waluta = "";
            miasto = "";
            tytul = "";
            linia = "";
    }
    }
    catch
    {
               MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
    }

    
}
/// <summary>
/// Scans a statement with a preamble. Lines before the one containing "Data operacji" only feed the
/// account and currency; after it, each line starting with yyyy-mm-dd is a transaction. Lines under
/// 10 characters are skipped throughout.
/// </summary>
void czytajMultinank()
{
   try
   {
  if (listPlik.Count == 0)
  {
      return;
  }

  bool naglowek = true;
  string data;
   string RorC = "";
   string wn = "";
   string ma = "";
   string rachunekPrzeciw = "";
   string tytul = "";
   string nazwa = "";
   string miasto = "";
   string adres = "";
   string waluta = "";
   string rachunekWej = "";
   string tytul1 = "";
   string waluta1 = "";

   for (int i = 0; i < listPlik.Count; i++)
   {        
       string linia = listPlik[i];
       if (linia.Length < 10) continue;
       int IndexH = linia.IndexOf("Numer");
       // A line containing Numer and rachunku takes the next line, digits only, as the account
       // written into every later record.
       if ( IndexH != -1 )
       {
           if ( (IndexH = linia.IndexOf("rachunku")) != -1) 
           {
               tytul1 = listPlik[i + 1]; 
           }
           tytul1 = TylkoCyfry(tytul1);
       }

       IndexH = linia.IndexOf("Waluta");
       // A line containing Waluta takes the first three characters of the next line as the
       // currency code for later records.
       if ( IndexH != -1) waluta1 = listPlik[i + 1].Substring(0, 3);
         
           if (naglowek  )
        {
               IndexH = linia.IndexOf("Data operacji");
               if ( IndexH != -1)
               {
                   naglowek = false;
               }
        }
        else
       {
                // Only lines beginning with a date such as 2024-03-05 are treated as records;
                // every other line after the header produces nothing.
                IndexH = System.Text.RegularExpressions.Regex.IsMatch(linia, @"^\d{4}-\d\d-\d\d") ? 0 : -1;
           if ( IndexH != -1)
           {
               string[] linekWB = linia.Split(';');
               wn = linekWB[0];
                // Column 1 is the date, column 3 the title, column 4 the address and column 5 the
                // name.
                data = linekWB[1];
               tytul = linekWB[2];
               tytul = linekWB[3];
               adres = linekWB[4];
               // When KodPocztowy returns a position above 0, the address is split there. The text
               // from that position on becomes the city, and the part before it stays as the
               // address.
               int kod = KodPocztowy(adres);
               if ( kod > 0 )
               {
                   miasto = adres.Substring(kod, adres.Length - kod);
                   adres = adres.Substring(0, kod);
               }

               nazwa = linekWB[5];
               ma = "0,00";
               // Column 6 is the amount, held in rachunekPrzeciw until the side is known.
               rachunekPrzeciw = linekWB[6];

               // Each loop removes one quote character at a time until none is left in that value.
               for (; ; )
               {
                   IndexH = adres.IndexOf("\"");
                   if ( IndexH == -1 ) break;
                   adres = adres.Remove(IndexH, 1);
               }

                 for (; ; )
               {
                   IndexH = nazwa.IndexOf("\'");
                   if ( IndexH == -1 ) break;
                   nazwa = nazwa.Remove(IndexH, 1);
               }

                 for (; ; )
               {
                   IndexH = nazwa.IndexOf("\"");
                   if ( IndexH == -1 ) break;
                   nazwa = nazwa.Remove(IndexH, 1);
               }

                   for (; ; )
               {
                   IndexH = tytul.IndexOf("\"");
                   if ( IndexH == -1 ) break;
                   tytul = tytul.Remove(IndexH, 1);
               }

               // A minus marks a debit: the amount moves to the third field and the second becomes
               // 0,00, so -99,90 gives 0,00 and -99,90 with D. A positive amount stays in the
               // second field as C.
               IndexH = rachunekPrzeciw.IndexOf("-");
               if ( IndexH != -1 )
               {
                   ma =rachunekPrzeciw;
                   rachunekPrzeciw = "0,00";
                   RorC = "D";
               }
               else
               {
                   RorC ="C";
               }

               nazwa = OnlyNumericString(nazwa);
               tytul = RemoveSpecialChars(tytul);
               adres = adres.Replace(",", "");
               tytul1 = OnlyNumericString(tytul1);

                   RorC =RorC.Replace(",","");
               // Record order: date, credit, debit, address, name, title, side, city, then two
               // empty fields, account and currency code.
               string  linia1 = data + "!" + rachunekPrzeciw + "!" + ma + "!" + adres + "!" + nazwa + "!" + tytul + "!" + RorC + "!" + miasto + "!" + rachunekWej + "!" + waluta + "!" + tytul1 + "!" + waluta1;
               listWB.Add(linia1);
               data="";
               RorC = "";
               rachunekPrzeciw = "";
               ma = "";
               nazwa = "";
               miasto = "";
               adres = "";
               tytul = "";
               miasto = "";
               linia1 = "";
           }
        }
       }
   }
    catch
   {
               MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
   }
   
    
}

/// <summary>
/// Parses the same way as czytajMultinank: a preamble scan for account and currency, header
/// detection at "Data operacji", and date-led transaction rows.
/// </summary>
void czytajPeKaO()
{
    try
    {
        if (listPlik.Count == 0)
        {
            return;
        }

        bool naglowek = true;
        string data;
        string RorC = "";
        string wn = "";
        string ma = "";
        string rachunekPrzeciw = "";
        string tytul = "";
        string nazwa = "";
        string miasto = "";
        string adres = "";
        string waluta = "";
        string rachunekWej = "";
        string tytul1 = "";
        string waluta1 = "";

        for (int i = 0; i < listPlik.Count; i++)
        {
            string linia = listPlik[i];
            if (linia.Length < 10) continue;
            int IndexH = linia.IndexOf("Numer");
            if (IndexH != -1)
            {
                if ((IndexH = linia.IndexOf("rachunku")) != -1)
                {
                    tytul1 = listPlik[i + 1];
                }
                tytul1 = TylkoCyfry(tytul1);
            }

            IndexH = linia.IndexOf("Waluta");
            if (IndexH != -1) waluta1 = listPlik[i + 1].Substring(0, 3);

            // Until the header line is seen, lines only feed the account and currency values
            // picked up above.
            if (naglowek)
            {
                IndexH = linia.IndexOf("Data operacji");
                if (IndexH != -1)
                {
                    naglowek = false;
                }
            }
            else
            {
                IndexH = System.Text.RegularExpressions.Regex.IsMatch(linia, @"^\d{4}-\d\d-\d\d") ? 0 : -1;
                if (IndexH != -1)
                {
                    string[] linekWB = linia.Split(';');
                    wn = linekWB[0];
                    data = linekWB[1];
                    tytul = linekWB[2];
                    tytul = linekWB[3];
                    adres = linekWB[4];
                    // The address is split into street and city at the position KodPocztowy
                    // returns, when that position is above 0.
                    int kod = KodPocztowy(adres);
                    if (kod > 0)
                    {
                        miasto = adres.Substring(kod, adres.Length - kod);
                        adres = adres.Substring(0, kod);
                    }

                    nazwa = linekWB[5];
                    ma = "0,00";
                    rachunekPrzeciw = linekWB[6];

                    for (; ; )
                    {
                        IndexH = adres.IndexOf("\"");
                        if (IndexH == -1) break;
                        adres = adres.Remove(IndexH, 1);
                    }

                    for (; ; )
                    {
                        IndexH = nazwa.IndexOf("\'");
                        if (IndexH == -1) break;
                        nazwa = nazwa.Remove(IndexH, 1);
                    }

                    for (; ; )
                    {
                        IndexH = nazwa.IndexOf("\"");
                        if (IndexH == -1) break;
                        nazwa = nazwa.Remove(IndexH, 1);
                    }

                    for (; ; )
                    {
                        IndexH = tytul.IndexOf("\"");
                        if (IndexH == -1) break;
                        tytul = tytul.Remove(IndexH, 1);
                    }

                    // A minus in the column-6 amount moves it to the debit field with D; otherwise
                    // it stays as the credit with C.
                    IndexH = rachunekPrzeciw.IndexOf("-");
                    if (IndexH != -1)
                    {
                        ma = rachunekPrzeciw;
                        rachunekPrzeciw = "0,00";
                        RorC = "D";
                    }
                    else
                    {
                        RorC = "C";
                    }

                    nazwa = OnlyNumericString(nazwa);
                    tytul = RemoveSpecialChars(tytul);
                    adres = adres.Replace(",", "");
                    tytul1 = OnlyNumericString(tytul1);

                    RorC = RorC.Replace(",", "");
                    // The twelve fields follow the same order as in czytajMultinank.
                    string  linia1 = data + "!" + rachunekPrzeciw + "!" + ma + "!" + adres + "!" + nazwa + "!" + tytul + "!" + RorC + "!" + miasto + "!" + rachunekWej + "!" + waluta + "!" + tytul1 + "!" + waluta1;
                    listWB.Add(linia1);
                    data = "";
                    RorC = "";
                    rachunekPrzeciw = "";
                    ma = "";
                    nazwa = "";
                    miasto = "";
                    adres = "";
                    tytul = "";
                    miasto = "";
                    linia1 = "";
                }
            }
        }
    }
    catch
    {
        MessageBox.Show("Błąd.Konwersja mBank nie powiodła się.", "Błąd");
    }   
}
    }
}
