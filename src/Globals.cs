using System;
using System.Collections.Generic;

namespace WB
{
    /// <summary>
    /// Values shared between the main form and its dialogs.
    /// </summary>
    public static class Globals
    {
        public static int FormatKonwersja;
        public static bool ZapisKurs;
        public static int WydrukWb;
        public static int WierszAktualizacji;
        public static List<string> listWBSuma = new List<string>();
        public static int ZapiszKodowanieLiter;
        public static string FolderWB = "\\WB\\";
        public static string PlikDefinicjaMT940 = "WB-DefinicjeMT940.par";
        public static string KontoFirmowe = "";
        public static int MaxLen = 255;
        public static int ZapiszTXT;
        public static int ZapiszSaldo;
        public static int ZapiszVAT;
        public static int WBZmienRachunekNaNIP;
        public static bool EksportWirtualne;
        public static bool EksportKursWaluty;

        /// <summary>
        /// Encoding name for the index of the 10-item "Kodowanie" list, the table of czytajPlik;
        /// "ANSI" is Windows-1252, MAZOVIA is written as ASCII, any other index is Windows-1250.
        /// </summary>
        public static string KodowanieLiter(int Kodowanie)
        {
            string[] kody = { "Windows-1250", "ISO-8859-2", "CP852", "utf-8", "ASCII", "Unicode", "UTF-16", "UCS-2", "Windows-1252", "ASCII" };
            if (Kodowanie < 0 || Kodowanie >= kody.Length)
                return kody[0];
            return kody[Kodowanie];
        }
    }
}
