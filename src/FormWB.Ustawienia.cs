/*
 * Loads and saves the program's '#'-separated settings files in the user's Documents folder: the
 * chosen statement format and letter coding, the global export configuration, the company's own
 * bank accounts and the activation code. Each loader puts the file's fields either into Globals or
 * into a grid, a list and a combo that share row order. Every file has a fixed field order that
 * its writer and reader must keep in step. Errors are swallowed except when reading the accounts
 * file, and AktywacjaProgramu reads the code before asking the licence service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB
    {
        public static string RachunkiFirmowePopraw;
        public static string KodAktywacji = string.Empty;
        List<string> listBankiRachunki = new List<string>();
        public static List<string> listRodzajFormatu = new List<string>();
        string FolderWyciagow = "Wyciagi";
        string TypPlikuWB;
        string FolderImportu;
        string H1 = string.Empty;
        string H2 = string.Empty;
        int AktywacjaPrestiz;

        /// <summary>
        /// Writes three fields: the format index, the letter-coding index and
        /// Globals.ZapiszKodowanieLiter. A failure to write is silently ignored.
        /// </summary>
        public void ZapiszUstawienia()
        {
            try
            {
                string Local = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + FolderWB;
                File.WriteAllText(Local + "\\" + PlikUstawienia, comboBoxWBRodzaj.SelectedIndex + "#" + comboBoxWBKodowanieLiter.SelectedIndex + "#" + Globals.ZapiszKodowanieLiter);
            }
            catch
            {
            }
        }

        public void loadKonfiguracja()
        {
            try
            {
                // The file name is appended straight to Globals.FolderWB, so that value must end
                // with a path separator.
                string plik = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Globals.FolderWB + "WB-Konfiguracja.par";
                if (!File.Exists(plik))
                {
                    return;
                }
                string[] Pole = File.ReadAllLines(plik)[0].Split('#');
                Globals.MaxLen = int.Parse(Pole[0]);
                Globals.ZapiszTXT = int.Parse(Pole[1]);
                Globals.ZapiszSaldo = int.Parse(Pole[2]);
                Globals.ZapiszVAT = int.Parse(Pole[3]);
                Globals.WBZmienRachunekNaNIP = int.Parse(Pole[4]);
                // Flags are stored as "T" or "N", and any other text reads as false.
                Globals.EksportWirtualne = Pole[5] == "T";
                Globals.EksportKursWaluty = Pole[6] == "T";
                Globals.KontoFirmowe = Pole[7];
            }
            catch
            {
            }
        }

        /// <summary>
        /// Static, since it reads only Globals. '#' separates the fields, so no value may contain
        /// it; KontoFirmowe, written last, would be cut at its first '#' when read back.
        /// </summary>
        public static void ZapiszKonfiguracja()
        {
            try
            {
                string plik = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Globals.FolderWB + "WB-Konfiguracja.par";
                File.WriteAllText(plik, Globals.MaxLen + "#" + Globals.ZapiszTXT + "#" + Globals.ZapiszSaldo + "#" + Globals.ZapiszVAT + "#" + Globals.WBZmienRachunekNaNIP + "#" + (Globals.EksportWirtualne ? "T" : "N") + "#" + (Globals.EksportKursWaluty ? "T" : "N") + "#" + Globals.KontoFirmowe);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Grid row i, listBankiRachunki[i] and combo item i all come from line i of the file,
        /// because the three are cleared and refilled together. A missing file leaves all three
        /// empty.
        /// </summary>
        public void loadRachunki()
        {
            try
            {
                dataGridViewWBKonta.Rows.Clear();
                listBankiRachunki.Clear();
                comboBoxRachunkiFirmowe.Items.Clear();
                string plik = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Globals.FolderWB + "WB-Rachunki.par";
                if (!File.Exists(plik))
                {
                    return;
                }
                foreach (string line in File.ReadAllLines(plik))
                {
                    // The eight appended '#' make fields 0 to 7 exist even for short lines; for
                    // example, "A#B" yields A, B and empty fields. The list keeps the raw line
                    // without the padding.
                    string[] Pole = (line + "########").Split('#');
                    dataGridViewWBKonta.Rows.Add(Pole[0], Pole[1], Pole[2], Pole[3], Pole[4], Pole[5], Pole[6], Pole[7]);
                    listBankiRachunki.Add(line);
                    comboBoxRachunkiFirmowe.Items.Add(Pole[0] + " " + Pole[1]);
                }
            }
            catch
            {
                // Rows read before the failure stay in the grid, the list and the combo.
                MessageBox.Show("Błąd odczytu rachunków firmowych", "Błąd");
            }
        }

        public void loadKodAktywacji()
        {
            try
            {
                string plik = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Globals.FolderWB + "WB-Aktywacja.par";
                // Surrounding whitespace and line breaks are trimmed, and a missing file gives "".
                KodAktywacji = File.Exists(plik) ? File.ReadAllText(plik).Trim() : string.Empty;
            }
            catch
            {
                KodAktywacji = string.Empty;
            }
        }

        /// <summary>
        /// Aktywacja is only ever raised to 1 here, never lowered. An empty code skips the service
        /// call because &amp;&amp; stops at the first false test.
        /// </summary>
        public void AktywacjaProgramu()
        {
            loadKodAktywacji();
            // Only the maker's licence service confirms a code; until it does the program stays
            // in its demo mode.
            if (KodAktywacji.Length > 0 && Licencja.SerwisLicencji.PotwierdzKod(KodAktywacji))
            {
                Aktywacja = 1;
            }
        }
    }
}
