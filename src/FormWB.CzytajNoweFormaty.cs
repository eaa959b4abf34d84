using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;

namespace WB
{
    public partial class FormWB
    {
        /// <summary>
        /// PeKaO statement written in the CDN Optima layout of bank records (header line dropped
        /// by czytajPlik): Data;Numer;Kontrahent;Rachunek kontrahenta;Opis;Przychód;Rozchód;Waluta.
        /// The number of the record goes to the statement-number column.
        /// </summary>
        private void czytajOptima()
        {
            try
            {
                if (listPlik.Count == 0) return;
                for (int i = 0; i < listPlik.Count; i++)
                {
                    NumerLinii = i;
                    string[] t = UsunSrednik(listPlik[i]).Replace("\"", "").Split(';');
                    string wplyw = t[5].Replace(" ", "");
                    string wyplyw = t[6].Replace(" ", "");
                    string bs = "C";
                    if (wplyw.Length == 0) wplyw = "0,00";
                    if (wyplyw.Length > 0)
                    {
                        wyplyw = "-" + wyplyw;
                        bs = "D";
                    }
                    else
                        wyplyw = "0,00";
                    listWB.Add(t[0] + "!" + wplyw + "!" + wyplyw + "!" + t[2] + "!" + TylkoCyfry(t[3]) + "!" + t[4] + "!" + bs + "!!!" + t[1] + "!!" + t[7]);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja CDN Optima PeKaO nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }

        /// <summary>
        /// Raiffeisen operation history CSV (header line dropped by czytajPlik): Data operacji;Data
        /// waluty;Typ operacji;Kwota;Waluta;Nadawca/Odbiorca;Rachunek nadawcy/odbiorcy;Tytuł. The
        /// amount is signed; a minus marks a debit. Without a title the operation type is taken.
        /// </summary>
        private void czytajRaifeissen()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (listPlik.Count == 0) return;
                String DataOper, wplywy, wyplata, tytulem, rachunek_platnika, OdbiorcaPlatnik, DataWaluty;
                for (Int32 zz = 0; zz < listPlik.Count; zz++)
                {
                    NumerLinii = zz;
                    String[] pole = UsunSrednik(listPlik[zz]).Replace("\"", "").Split(';');
                    DataOper = pole[0].Trim();
                    wplywy = pole[3].Replace(" ", "").Replace(".", ",");
                    wyplata = "0,00";
                    DataWaluty = "C";
                    if (wplywy.IndexOf("-") != -1)
                    {
                        wyplata = wplywy;
                        wplywy = "0,00";
                        DataWaluty = "D";
                    }
                    rachunek_platnika = TylkoCyfry(pole[6]);
                    tytulem = pole[7].Trim();
                    if (tytulem.Length == 0) tytulem = pole[2];
                    OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + pole[5].Trim() + "!" + rachunek_platnika + "!" + tytulem + "!" + DataWaluty + "!!!!!" + pole[4];
                    listWB.Add(OdbiorcaPlatnik);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Raiffeisen nie powiodła się. " + NumerLinii.ToString(), "Błąd");
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// PBK (Powszechny Bank Kredytowy) text statement: Data;Strona;Kwota;Rachunek
        /// kontrahenta;Nazwa kontrahenta;Treść, dates dd.mm.yyyy, amounts with a decimal point and
        /// the side as Wn (debit) or Ma (credit). Only lines that start with a date are operations,
        /// so the header and the closing totals are passed over.
        /// </summary>
        private void czytajPBK()
        {
            try
            {
                if (listPlik.Count == 0) return;
                for (int i = 0; i < listPlik.Count; i++)
                {
                    NumerLinii = i;
                    string[] t = listPlik[i].Replace("\"", "").Split(';');
                    if (t[0].Length != 10 || !char.IsDigit(t[0][0])) continue;
                    string data = t[0].Substring(6, 4) + "-" + t[0].Substring(3, 2) + "-" + t[0].Substring(0, 2);
                    string kwota = t[2].Replace(" ", "").Replace(".", ",");
                    string wplyw = kwota;
                    string wyplyw = "0,00";
                    string bs = "C";
                    if (t[1].Trim().ToUpper() == "WN")
                    {
                        wplyw = "0,00";
                        wyplyw = "-" + kwota;
                        bs = "D";
                    }
                    listWB.Add(data + "!" + wplyw + "!" + wyplyw + "!" + t[4].Trim() + "!" + TylkoCyfry(t[3]) + "!" + t[5].Trim() + "!" + bs + "!!!!!PLN");
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PBK nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }

        /// <summary>
        /// Idea Bank CSV, version I (header line dropped by czytajPlik): Data operacji;Data
        /// księgowania;Nadawca/Odbiorca;Numer rachunku;Tytuł;Kwota;Waluta, amount signed.
        /// </summary>
        private void czytajIdeaBank()
        {
            try
            {
                if (listPlik.Count == 0) { return; }
                for (int IL = 0; IL < listPlik.Count; IL++)
                {
                    NumerLinii = IL;
                    string[] words = UsunSrednik(listPlik[IL]).Replace("\"", "").Split(';');
                    string txtKwota = words[5].Replace(" ", "").Replace(".", ",");
                    string txtKwotaSplata = "0,00";
                    string txtWaluta = "C";
                    if (txtKwota.IndexOf('-') != -1)
                    {
                        txtKwotaSplata = txtKwota;
                        txtKwota = "0,00";
                        txtWaluta = "D";
                    }
                    listWB.Add(words[0] + '!' + txtKwota + '!' + txtKwotaSplata + '!' + words[2] + '!' + TylkoCyfry(words[3])
                               + '!' + words[4] + '!' + txtWaluta + "!!!!!" + words[6]);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Idea Bank nie powiodła się.", "Błąd");
            }
        }

        /// <summary>
        /// Idea Bank CSV, version II (header line dropped by czytajPlik): comma-separated quoted
        /// fields "Data transakcji","Data księgowania","Typ transakcji","Nadawca/Odbiorca","Numer
        /// rachunku","Tytuł","Kwota","Waluta","Saldo po operacji", amounts with a decimal point.
        /// </summary>
        private void czytajIdeaBankII()
        {
            try
            {
                if (listPlik.Count == 0) { return; }
                for (int IL = 0; IL < listPlik.Count; IL++)
                {
                    NumerLinii = IL;
                    string[] words = ZmienPrzecinek(listPlik[IL] + " ").Split(';');
                    for (int w = 0; w < words.Length; w++) { words[w] = words[w].Trim(); }
                    string txtKwota = words[6].Replace(" ", "").Replace(".", ",");
                    string txtKwotaSplata = "0,00";
                    string txtWaluta = "C";
                    if (txtKwota.IndexOf('-') != -1)
                    {
                        txtKwotaSplata = txtKwota;
                        txtKwota = "0,00";
                        txtWaluta = "D";
                    }
                    string txtOpis = words[5];
                    if (txtOpis.Length == 0) { txtOpis = words[2]; }
                    listWB.Add(words[0] + '!' + txtKwota + '!' + txtKwotaSplata + '!' + words[3] + '!' + TylkoCyfry(words[4])
                               + '!' + txtOpis + '!' + txtWaluta + "!!!!!" + words[7]);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Idea Bank II nie powiodła się.", "Błąd");
            }
        }

        /// <summary>
        /// Idea Bank CSV, version III (header line dropped by czytajPlik): Data;Opis
        /// operacji;Kontrahent;Numer rachunku;Obciążenia;Uznania;Saldo;Waluta, debits and credits
        /// in separate unsigned columns.
        /// </summary>
        private void czytajIdeaBankIII()
        {
            try
            {
                if (listPlik.Count == 0) { return; }
                for (int IL = 0; IL < listPlik.Count; IL++)
                {
                    NumerLinii = IL;
                    string[] words = UsunSrednik(listPlik[IL]).Replace("\"", "").Split(';');
                    string txtKwotaSplata = words[4].Replace(" ", "").Replace(".", ",");
                    string txtKwota = words[5].Replace(" ", "").Replace(".", ",");
                    string txtWaluta = "C";
                    if (txtKwota.Length == 0) { txtKwota = "0,00"; }
                    if (txtKwotaSplata.Length > 0)
                    {
                        txtKwotaSplata = "-" + txtKwotaSplata;
                        txtWaluta = "D";
                    }
                    else { txtKwotaSplata = "0,00"; }
                    listWB.Add(words[0] + '!' + txtKwota + '!' + txtKwotaSplata + '!' + words[2] + '!' + TylkoCyfry(words[3])
                               + '!' + words[1] + '!' + txtWaluta + "!!!!!" + words[7]);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Idea Bank III nie powiodła się.", "Błąd");
            }
        }

        /// <summary>
        /// Podlaski Bank Spółdzielczy CSV (header line dropped by czytajPlik): Lp;Data
        /// operacji;Strona;Rachunek kontrahenta;Nazwa kontrahenta;Adres kontrahenta;Tytuł;Kwota;Waluta.
        /// The side is "Obciążenie" (debit) or "Uznanie" (credit) and the amount is unsigned.
        /// </summary>
        private void czytajPodlaskiBS()
        {
            try
            {
                if (listPlik.Count == 0) return;
                String DataOper, wplywy, wyplata, id_klienta, OdbiorcaPlatnik;
                for (int pl = 0; pl < listPlik.Count; pl++)
                {
                    NumerLinii = pl;
                    String[] TablicaKolumn = UsunSrednik(listPlik[pl]).Replace("\"", "").Split(';');
                    DataOper = TablicaKolumn[1].Substring(0, 10);
                    wplywy = TablicaKolumn[7].Replace(" ", "").Replace(".", ",");
                    wyplata = "0,00";
                    id_klienta = "C";
                    if (TablicaKolumn[2].ToUpper().StartsWith("OBCI"))
                    {
                        wyplata = "-" + wplywy;
                        wplywy = "0,00";
                        id_klienta = "D";
                    }
                    OdbiorcaPlatnik = DataOper + "!" + wplywy + "!" + wyplata + "!" + TablicaKolumn[4] + "!" + TylkoCyfry(TablicaKolumn[3]) + "!" + TablicaKolumn[6] + "!" + id_klienta + "!" + TablicaKolumn[5] + "!!!!" + TablicaKolumn[8];
                    listWB.Add(OdbiorcaPlatnik);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Podlaski BS CSV nie powiodła się.", "Błąd");
            }
        }

        /// <summary>
        /// Payments exported from the Comarch Optima payment schedule (header line dropped by
        /// czytajPlik): Termin;Dokument;Podmiot;Rachunek;Opis;Kierunek;Kwota;Waluta. "Rozchód" in
        /// Kierunek makes an outflow, anything else an inflow; the document goes before the text.
        /// </summary>
        private void czytajPlatnosci()
        {
            try
            {
                if (listPlik.Count == 0) return;
                for (int i = 0; i < listPlik.Count; i++)
                {
                    NumerLinii = i;
                    string[] t = UsunSrednik(listPlik[i]).Replace("\"", "").Split(';');
                    string kwota = t[6].Replace(" ", "").Replace(".", ",");
                    string wplyw = kwota;
                    string wyplyw = "0,00";
                    string bs = "C";
                    if (t[5].ToUpper().StartsWith("ROZCH"))
                    {
                        wplyw = "0,00";
                        wyplyw = "-" + kwota;
                        bs = "D";
                    }
                    listWB.Add(t[0] + "!" + wplyw + "!" + wyplyw + "!" + t[2] + "!" + TylkoCyfry(t[3]) + "!" + (t[1] + " " + t[4]).Trim() + "!" + bs + "!!!!!" + t[7]);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja Płatności OPTIMA nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }

        /// <summary>
        /// ING factoring settlement ("Rozliczenie faktoringowe") saved as CSV, the same sheet that
        /// FaktoringExcel reads: a preamble with "Data: dd.mm.yyyy" and the account, then the
        /// "Nr odbiorcy" header, then Nr odbiorcy;Nazwa odbiorcy;Data;Numer faktury;Data
        /// faktury;Termin;Typ;Kwota zaliczki;Kwota potrącenia;Kwota rozliczenia and a "Razem"
        /// line. Records are built as FaktoringExcel builds them: an advance ("ZAL") row gives a
        /// credit of column 7 and a debit of column 8, any other row a credit of column 9.
        /// </summary>
        private void czytajFranczyza()
        {
            try
            {
                if (listPlik.Count == 0) return;
                bool PRZERWA = true;
                string DataRozliczenia = "";
                for (int x = 0; x < listPlik.Count; x++)
                {
                    NumerLinii = x;
                    string Linia = listPlik[x];
                    // A comma-separated save is turned into ';' fields, as FaktoringExcel does.
                    if (IleZnakow(Linia, ',') > IleZnakow(Linia, ';'))
                        Linia = ZmienPrzecinek(Linia + " ");
                    if (Linia.IndexOf("Razem") > -1) continue;
                    if (PRZERWA)
                    {
                        if (Linia.IndexOf("Data") > -1 && Linia.IndexOf("Nr odbiorcy") == -1)
                            DataRozliczenia = TylkoData(Linia);
                        if (Linia.IndexOf("achunek") > -1)
                            textBoxRachunekFirmy.Text = TylkoCyfry(Linia);
                        if (Linia.IndexOf("Nr odbiorcy") != -1)
                            PRZERWA = false;
                        continue;
                    }
                    String[] myarray3 = Linia.Split(';');
                    if (myarray3[0].Trim().Length < 10) continue;
                    string Data = DataRozliczenia.Length == 10 ? DataRozliczenia : myarray3[2].Trim();
                    string Poczatek = Data + "!";
                    string Koniec = "!" + myarray3[1].Trim() + "!" + TylkoCyfry(myarray3[0]) + "!" + myarray3[3].Trim() + "!";
                    if (myarray3[6].IndexOf("ZAL") > -1)
                    {
                        listWB.Add(Poczatek + DoubleToString(GetDouble(myarray3[7].Replace(" ", ""), 0), 2, ",") + "!0,00" + Koniec + "C!!!!!PLN");
                        listWB.Add(Poczatek + "0,00!-" + DoubleToString(GetDouble(myarray3[8].Replace(" ", ""), 0), 2, ",") + Koniec + "D!!!!!PLN");
                    }
                    else
                        listWB.Add(Poczatek + DoubleToString(GetDouble(myarray3[9].Replace(" ", ""), 0), 2, ",") + "!0,00" + Koniec + "C!!!!!PLN");
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Błąd.Konwersja Faktoring csv nie powiodła się. Linia " + NumerLinii.ToString() + " " + Ex.Message, "Błąd");
            }
        }

        /// <summary>The first dd.mm.yyyy or yyyy-mm-dd date in the text, or "".</summary>
        private static string TylkoData(string tekst)
        {
            return Regex.Match(tekst, @"\d{2}[.-]\d{2}[.-]\d{4}|\d{4}-\d{2}-\d{2}").Value;
        }

        /// <summary>
        /// The text after the ':' of the first field from index od on that starts with one of the
        /// labels ("Rachunek", "Nazwa", "Adres", "Tytuł" ... of the PKO BP description fields), or "".
        /// </summary>
        private static string PolePKO(string[] t, int od, params string[] etykiety)
        {
            for (int i = od; i < t.Length; i++)
                foreach (string etykieta in etykiety)
                    if (t[i].Trim().StartsWith(etykieta) && t[i].IndexOf(":") > -1)
                        return t[i].Substring(t[i].IndexOf(":") + 1).Trim();
            return "";
        }

        /// <summary>
        /// PKO BP CSV version IX, the business export with named columns (header line dropped by
        /// czytajPlik): Data operacji;Data waluty;Typ transakcji;Kwota;Waluta;Saldo po
        /// transakcji;Rachunek kontrahenta;Nazwa kontrahenta;Adres kontrahenta;Tytuł.
        /// </summary>
        private void czytajPKOBPIX()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (listPlik.Count == 0)
                {
                    return;
                }
                for (int i = 0; i < listPlik.Count; i++)
                {
                    string s = listPlik[i];
                    if (s.Length < 10)
                    {
                        continue;
                    }
                    string[] t = UsunSrednik(s).Replace("\"", "").Split(';');
                    string kwotaMa = t[3].Replace(" ", "").Replace("+", "").Replace(".", ",");
                    string kwotaWn = "0,00";
                    string bs = "C";
                    if (kwotaMa.IndexOf("-") != -1)
                    {
                        kwotaWn = kwotaMa;
                        kwotaMa = "0,00";
                        bs = "D";
                    }
                    string tytul = t[9].Trim();
                    if (tytul.Length == 0)
                    {
                        tytul = t[2];
                    }
                    string linia = t[0] + "!" + kwotaMa + "!" + kwotaWn + "!" + t[7].Trim() + "!" + TylkoCyfry(t[6]) + "!" + tytul + "!" + bs + "!" + t[8].Trim() + "!!!!" + t[4];
                    listWB.Add(linia);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PKO BP nie powiodła się.", "Błąd");
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// PKO BP CSV version X, the iPKO history export (header line dropped by czytajPlik):
        /// "Data operacji","Data waluty","Typ transakcji","Kwota","Waluta","Saldo po
        /// transakcji","Opis transakcji",... where the description fields carry labels ("Rachunek
        /// odbiorcy:", "Nazwa nadawcy:", "Adres odbiorcy:", "Tytuł:"). For split payments the
        /// title is "/VAT/…/IDC/nip/INV/…/TXT/…" and the NIP after /IDC/ goes to the NIP column.
        /// </summary>
        private void czytajPKOBPX()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (listPlik.Count == 0)
                {
                    return;
                }
                for (int i = 0; i < listPlik.Count; i++)
                {
                    string s = listPlik[i];
                    if (s.Length < 10)
                    {
                        continue;
                    }
                    string[] t = ZmienPrzecinek(s + " ").Split(';');
                    string kwotaMa = t[3].Replace(" ", "").Replace("+", "").Replace(".", ",");
                    string kwotaWn = "0,00";
                    string bs = "C";
                    if (kwotaMa.IndexOf("-") != -1)
                    {
                        kwotaWn = kwotaMa;
                        kwotaMa = "0,00";
                        bs = "D";
                    }
                    string tytul = PolePKO(t, 6, "Tytuł");
                    if (tytul.Length == 0)
                    {
                        tytul = t[2].Trim();
                    }
                    string NIP = "";
                    int indexIDC = tytul.IndexOf("/IDC/");
                    if (indexIDC > -1)
                    {
                        NIP = TylkoCyfry(tytul.Substring(indexIDC + 5).Split('/')[0]);
                    }
                    string linia = t[0].Trim() + "!" + kwotaMa + "!" + kwotaWn + "!" + PolePKO(t, 6, "Nazwa") + "!" + TylkoCyfry(PolePKO(t, 6, "Rachunek")) + "!" + tytul + "!" + bs + "!" + PolePKO(t, 6, "Adres") + "!" + NIP + "!!!" + t[4].Trim();
                    listWB.Add(linia);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PKO BP nie powiodła się.", "Błąd");
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// PKO BP CSV version XI, the statement export with a preamble (no header is dropped): the
        /// lines up to the "Data operacji" header are passed over, the first mentioning "RACHUN"
        /// fills an empty company account, then Data operacji;Data waluty;Typ transakcji;Kwota;
        /// Waluta;Saldo po transakcji;Opis transakcji;... with labelled description fields.
        /// </summary>
        private void czytajPKOBPXI()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (listPlik.Count == 0)
                {
                    return;
                }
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
                        if (textBoxRachunekFirmy.Text.Length == 0 && s.ToUpper().IndexOf("RACHUN") > -1)
                        {
                            textBoxRachunekFirmy.Text = TylkoCyfry(s);
                        }
                        if (s.ToUpper().IndexOf("DATA OP") > -1)
                        {
                            pierwszaLiniaOpisuPola = false;
                        }
                        continue;
                    }
                    string[] t = UsunSrednik(s).Replace("\"", "").Split(';');
                    string kwotaMa = t[3].Replace(" ", "").Replace("+", "").Replace(".", ",");
                    string kwotaWn = "0,00";
                    string bs = "C";
                    if (kwotaMa.IndexOf("-") != -1)
                    {
                        kwotaWn = kwotaMa;
                        kwotaMa = "0,00";
                        bs = "D";
                    }
                    string tytul = PolePKO(t, 6, "Tytuł");
                    if (tytul.Length == 0)
                    {
                        tytul = t[2];
                    }
                    string linia = t[0] + "!" + kwotaMa + "!" + kwotaWn + "!" + PolePKO(t, 6, "Nazwa") + "!" + TylkoCyfry(PolePKO(t, 6, "Rachunek")) + "!" + tytul + "!" + bs + "!" + PolePKO(t, 6, "Adres") + "!!!!" + t[4];
                    listWB.Add(linia);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PKO BP nie powiodła się.", "Błąd");
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// PayU settlement of eBay sales: Data;Id transakcji PayU;Numer zamówienia eBay;Login
        /// kupującego;Tytuł aukcji;Kwota;Prowizja;Waluta. Every sale is a credit from the buyer;
        /// a nonzero commission adds a debit to PayU. Lines not starting with a date (the header)
        /// are passed over.
        /// </summary>
        private void PayUeBay()
        {
            try
            {
                if (listPlik.Count == 0) return;
                for (int i = 0; i < listPlik.Count; i++)
                {
                    NumerLinii = i;
                    string[] t = UsunSrednik(listPlik[i]).Replace("\"", "").Split(';');
                    if (t[0].Length < 10 || !char.IsDigit(t[0][0])) continue;
                    string data = t[0].Substring(0, 10);
                    string opis = "eBay " + t[2] + " " + t[4];
                    listWB.Add(data + "!" + t[5].Replace(" ", "").Replace(".", ",") + "!0,00!" + t[3] + "!!" + opis + "!C!!!!!" + t[7]);
                    string prowizja = t[6].Replace(" ", "").Replace(".", ",").Replace("-", "");
                    if (GetDouble(prowizja, 0) != 0)
                        listWB.Add(data + "!0,00!-" + prowizja + "!PayU!!Prowizja PayU " + t[1] + "!D!!!!!" + t[7]);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PayU eBay nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }

        /// <summary>
        /// PayU operation history of the shop's PayU balance: Data operacji;Typ operacji;Id
        /// zamówienia;Kupujący;Opis;Kwota;Waluta;Saldo po operacji, amounts signed (payments in,
        /// commissions and payouts out). Lines not starting with a date are passed over.
        /// </summary>
        private void PayU()
        {
            try
            {
                if (listPlik.Count == 0) return;
                for (int i = 0; i < listPlik.Count; i++)
                {
                    NumerLinii = i;
                    string[] t = UsunSrednik(listPlik[i]).Replace("\"", "").Split(';');
                    if (t[0].Length < 10 || !char.IsDigit(t[0][0])) continue;
                    string wplyw = t[5].Replace(" ", "").Replace(".", ",");
                    string wyplyw = "0,00";
                    string bs = "C";
                    if (wplyw.IndexOf("-") != -1)
                    {
                        wyplyw = wplyw;
                        wplyw = "0,00";
                        bs = "D";
                    }
                    string kontrahent = t[3].Trim();
                    if (kontrahent.Length == 0) kontrahent = "PayU";
                    listWB.Add(t[0].Substring(0, 10) + "!" + wplyw + "!" + wyplyw + "!" + kontrahent + "!!" + (t[1] + " " + t[2] + " " + t[4]).Replace("  ", " ").Trim() + "!" + bs + "!!!!!" + t[6]);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PayU nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }

        /// <summary>
        /// PayU transaction report: comma-separated quoted "Id transakcji","Id zamówienia","Data
        /// utworzenia","Status","Opis","Kwota","Waluta","Email","Imię","Nazwisko", amounts with a
        /// decimal point. Only COMPLETED transactions are money received, so the other statuses
        /// and the header line are passed over; the buyer's e-mail goes to the address column.
        /// </summary>
        private void PayUTransaction()
        {
            try
            {
                if (listPlik.Count == 0) return;
                for (int i = 0; i < listPlik.Count; i++)
                {
                    NumerLinii = i;
                    string[] t = ZmienPrzecinek(listPlik[i] + " ").Split(';');
                    for (int w = 0; w < t.Length; w++) t[w] = t[w].Trim();
                    if (t[3].ToUpper() != "COMPLETED") continue;
                    string wplyw = t[5].Replace(" ", "").Replace(".", ",");
                    string wyplyw = "0,00";
                    string bs = "C";
                    if (wplyw.IndexOf("-") != -1)
                    {
                        wyplyw = wplyw;
                        wplyw = "0,00";
                        bs = "D";
                    }
                    listWB.Add(t[2].Substring(0, 10) + "!" + wplyw + "!" + wyplyw + "!" + t[8] + " " + t[9] + "!!" + t[4] + " " + t[1] + "!" + bs + "!" + t[7] + "!!!!" + t[6]);
                }
            }
            catch
            {
                MessageBox.Show("Błąd.Konwersja PayU transakcje nie powiodła się. Linia " + NumerLinii.ToString(), "Błąd");
            }
        }

        /// <summary>
        /// PKO BP PDF statement (draft reader). The page content's Tj/TJ/'/" strings are taken as
        /// Windows-1250 text, one line per text position (Td, TD, T*, Tm, ET). Before the table
        /// the line with "rachunk" gives an empty company account; an operation starts at two date
        /// lines in a row (operation and value date) followed by the type, amount and balance,
        /// then its labelled description lines ("Rachunek odbiorcy:", "Nazwa nadawcy:", "Adres
        /// …:", "Tytuł:") up to the next operation.
        /// </summary>
        private void CzytajWyciagPDF(string filepath)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                List<string> linie = new List<string>();
                Encoding kod = Encoding.GetEncoding(1250);
                PdfReader reader = new PdfReader(filepath);
                for (int p = 1; p <= reader.NumberOfPages; p++)
                {
                    PdfContentParser parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(p)));
                    List<PdfObject> ops = new List<PdfObject>();
                    string linia = "";
                    while (parser.Parse(ops).Count > 0)
                    {
                        string op = ops[ops.Count - 1].ToString();
                        if (op == "Td" || op == "TD" || op == "T*" || op == "Tm" || op == "ET" || op == "'" || op == "\"")
                        {
                            if (linia.Trim().Length > 0) linie.Add(linia.Trim());
                            linia = "";
                        }
                        if ((op == "Tj" || op == "'" || op == "\"") && ops[ops.Count - 2] is PdfString)
                            linia = linia + kod.GetString(ops[ops.Count - 2].GetBytes());
                        if (op == "TJ" && ops[0] is PdfArray)
                            foreach (PdfObject o in ((PdfArray)ops[0]).ArrayList)
                                if (o is PdfString) linia = linia + kod.GetString(o.GetBytes());
                    }
                }
                reader.Close();

                Regex data = new Regex(@"^(\d{4}-\d{2}-\d{2}|\d{2}[.-]\d{2}[.-]\d{4})$");
                List<int> poczatki = new List<int>();
                for (int i = 0; i + 1 < linie.Count; i++)
                    if (data.IsMatch(linie[i]) && data.IsMatch(linie[i + 1]))
                    {
                        poczatki.Add(i);
                        i++;
                    }
                poczatki.Add(linie.Count);
                for (int i = 0; i < poczatki[0]; i++)
                    if (textBoxRachunekFirmy.Text.Length == 0 && linie[i].ToLower().IndexOf("rachunk") > -1 && TylkoCyfry(linie[i]).Length >= 26)
                        textBoxRachunekFirmy.Text = TylkoCyfry(linie[i]);
                for (int n = 0; n + 1 < poczatki.Count; n++)
                {
                    NumerLinii = n;
                    string[] t = linie.GetRange(poczatki[n], poczatki[n + 1] - poczatki[n]).ToArray();
                    string kwotaMa = t[3].Replace(" ", "").Replace("+", "").Replace(".", ",");
                    string kwotaWn = "0,00";
                    string bs = "C";
                    if (kwotaMa.IndexOf("-") != -1)
                    {
                        kwotaWn = kwotaMa;
                        kwotaMa = "0,00";
                        bs = "D";
                    }
                    string tytul = PolePKO(t, 5, "Tytuł");
                    if (tytul.Length == 0) tytul = t[2];
                    listWB.Add(t[0] + "!" + kwotaMa + "!" + kwotaWn + "!" + PolePKO(t, 5, "Nazwa") + "!" + TylkoCyfry(PolePKO(t, 5, "Rachunek")) + "!" + tytul + "!" + bs + "!" + PolePKO(t, 5, "Adres") + "!!!!PLN");
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Błąd.Konwersja PDF PKO BP nie powiodła się. " + Ex.Message, "Błąd");
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
