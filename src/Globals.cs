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

        public static string KodowanieLiter(int Kodowanie)
        {
            throw new NotImplementedException();
        }
    }
}
