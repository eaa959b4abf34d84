using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using SharpCompress.Archives.SevenZip;

namespace WB
{
    /// <summary>
    /// The Ministry of Finance's flat file of the white list (plik płaski): a .7z archive holding
    /// one JSON file with the header, the hashes of active and exempt VAT payers and the masks of
    /// virtual accounts.
    /// </summary>
    public class PlikPlaskiBL
    {
        public Naglowek naglowek;
        public HashSet<string> skrotyPodatnikowCzynnych;
        public HashSet<string> skrotyPodatnikowZwolnionych;
        public List<string> maski;

        public class Naglowek
        {
            public string dataGenerowaniaDanych;
            public int liczbaTransformacji;
            public string schemat;
        }

        public static PlikPlaskiBL Czytaj(string plik)
        {
            using (FileStream strumien = new FileInfo(plik).OpenRead())
            using (SevenZipArchive archiwum = SevenZipArchive.Open(strumien))
            using (StreamReader czytnik = new StreamReader(archiwum.Entries.First(x => !x.IsDirectory).OpenEntryStream()))
            {
                return new JsonSerializer().Deserialize<PlikPlaskiBL>(new JsonTextReader(czytnik));
            }
        }

        /// <summary>
        /// SHA-512 applied ile times, each round hashing the lower-case hex text of the previous
        /// round.
        /// </summary>
        public static string Skrot(string tekst, int ile)
        {
            using (SHA512 sha = SHA512.Create())
            {
                for (int i = 0; i < ile; i++)
                {
                    byte[] bajty = sha.ComputeHash(Encoding.UTF8.GetBytes(tekst));
                    StringBuilder sb = new StringBuilder(128);
                    foreach (byte b in bajty) sb.Append(b.ToString("x2"));
                    tekst = sb.ToString();
                }
            }
            return tekst;
        }

        /// <summary>
        /// "Czynny" or "Zwolniony" when the pair NIP + account (26 digits) is in the file, directly
        /// or through the mask of a virtual account, otherwise "BRAK".
        /// </summary>
        public string Status(string NIP, string rachunek)
        {
            List<string> teksty = new List<string> { rachunek };
            foreach (string maska in maski)
            {
                if (maska.Length != rachunek.Length) continue;
                char[] tekst = rachunek.ToCharArray();
                bool pasuje = true;
                for (int i = 0; i < maska.Length; i++)
                {
                    if (maska[i] == 'X') tekst[i] = 'X';
                    else if (maska[i] != rachunek[i]) pasuje = false;
                }
                if (pasuje) teksty.Add(new string(tekst));
            }
            foreach (string tekst in teksty)
            {
                string skrot = Skrot(naglowek.dataGenerowaniaDanych + NIP + tekst, naglowek.liczbaTransformacji);
                if (skrotyPodatnikowCzynnych.Contains(skrot)) return "Czynny";
                if (skrotyPodatnikowZwolnionych.Contains(skrot)) return "Zwolniony";
            }
            return "BRAK";
        }
    }
}
