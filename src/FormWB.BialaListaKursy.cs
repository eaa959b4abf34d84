using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB
    {
        bool PlikPlaski;
        string KOMUNIKATY;
        /// <summary>
        /// Folder of NBP's archives of table A (a file a year), setting WB_NBP (environment
        /// variable); by default NBP's own.
        /// </summary>
        static string AdresKursyNBP = Environment.GetEnvironmentVariable("WB_NBP") ?? "https://static.nbp.pl/dane/kursy/Archiwum/";
        PlikPlaskiBL plikBL;
        string plikBLNazwa;

        /// <summary>
        /// True when the white-list API's base address answers.
        /// </summary>
        private bool CheckForInternetConnection()
        {
            try
            {
                using (WebClient client = new WebClient())
                using (client.OpenRead(VATWhitelist.VAT.AdresBazowy))
                    return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The white-list status of the pair NIP + account: "Czynny", "Zwolniony" or "BRAK", from
        /// the flat file shown in lbFlat when PlikPlaski is set, else from the API. "" when the NIP
        /// has not 10 digits, the account not 26, or the API gives no answer.
        /// </summary>
        private string StatusBialaLista(string NIP, string Rachunek)
        {
            NIP = TylkoCyfry(NIP);
            Rachunek = TylkoCyfry(Rachunek);
            if (NIP.Length != 10 || Rachunek.Length != 26) return String.Empty;
            if (PlikPlaski)
            {
                if (plikBLNazwa != lbFlat.Text)
                {
                    plikBL = PlikPlaskiBL.Czytaj(lbFlat.Text);
                    plikBLNazwa = lbFlat.Text;
                }
                return plikBL.Status(NIP, Rachunek);
            }
            try
            {
                VATWhitelist.Subject podmiot = new VATWhitelist.VAT().SearchBank(Rachunek)
                        .result.entries.SelectMany(x => x.subjects).FirstOrDefault(x => x.nip == NIP);
                return podmiot == null ? "BRAK" : podmiot.statusVat;
            }
            catch (Exception)
            {
            }
            return String.Empty;
        }

        /// <summary>
        /// Statement rows: the account (column 4) with the NIP of the accounting database (column
        /// 25) or, when that is empty, the statement's NIP (column 8); the status goes to column 26
        /// "Biała lista".
        /// </summary>
        private void sprawdzBL()
        {
            try
            {
                for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
                {
                    string NIP = Convert.ToString(dataGridViewWB[25, i].Value);
                    if (TylkoCyfry(NIP).Length == 0) NIP = Convert.ToString(dataGridViewWB[FormWB.KolNIP, i].Value);
                    dataGridViewWB[26, i].Value = StatusBialaLista(NIP, Convert.ToString(dataGridViewWB[4, i].Value));
                }
            }
            catch
            {
                MessageBox.Show("Błąd sprawdzania białej listy.", "Błąd");
            }
        }

        /// <summary>
        /// Contractor accounts (column 2) with their NIP (column 4); the status goes to the column
        /// "Biała lista" (name BialaLista) added to the grid.
        /// </summary>
        private void sprawdzBLRachunki()
        {
            try
            {
                if (!dataGridViewWBFKKontrahenci.Columns.Contains("BialaLista"))
                    dataGridViewWBFKKontrahenci.Columns.Add("BialaLista", "Biała lista");
                for (int i = 0; i < dataGridViewWBFKKontrahenci.Rows.Count; i++)
                {
                    dataGridViewWBFKKontrahenci["BialaLista", i].Value = StatusBialaLista(Convert.ToString(dataGridViewWBFKKontrahenci[4, i].Value),
                        Convert.ToString(dataGridViewWBFKKontrahenci[2, i].Value));
                }
                dataGridViewWBFKKontrahenci.Refresh();
            }
            catch
            {
                MessageBox.Show("Błąd sprawdzania białej listy.", "Błąd");
            }
        }

        /// <summary>
        /// Downloads NBP's archive of table A of the statement's year (the first row's date; the
        /// current year when the grid is empty) into KursyWalut.
        /// </summary>
        private bool PobierzKursyWalut()
        {
            try
            {
                DateTime data;
                if (dataGridViewWB.Rows.Count == 0 || !DateTime.TryParse(Convert.ToString(dataGridViewWB[0, 0].Value), out data)) data = DateTime.Now;
                WebClient client = new WebClient();
                KursyWalut = client.DownloadString(AdresKursyNBP + "archiwum_tab_a_" + data.Year + ".csv").Replace("\r", "");
                return true;
            }
            catch
            {
                MessageBox.Show("Błąd połączenia z NBP.", "Błąd");
                return false;
            }
        }

        /// <summary>
        /// Rows in a foreign currency get the rate of the last table before their operation date
        /// and that table's date (yyyy-MM-dd).
        /// </summary>
        private void WypelnikKursyWalut()
        {
            for (int i = 0; i < dataGridViewWB.Rows.Count; i++)
            {
                string Waluta = Convert.ToString(dataGridViewWB[Kol_Waluta, i].Value).Trim().ToUpper();
                DateTime data;
                if (Waluta.Length == 0 || Waluta == "PLN") continue;
                if (!DateTime.TryParse(Convert.ToString(dataGridViewWB[0, i].Value), out data)) continue;
                string Kurs = KursWalutyDnia(data.ToString("yyMMdd"), true, Waluta);
                // On or before the archive's first table the header row comes back ("ta;1USD").
                if (Kurs.Length == 0 || !Char.IsDigit(Kurs[0])) continue;
                string[] DataKurs = Kurs.Split(';');
                dataGridViewWB[Kol_Kurs, i].Value = DataKurs[1];
                dataGridViewWB[Kol_DataKurs, i].Value = "20" + DataKurs[0].Substring(0, 2) + "-" + DataKurs[0].Substring(2, 2) + "-" + DataKurs[0].Substring(4, 2);
            }
        }

        private void buttonWBNipWstaw_Click(object sender, EventArgs e)
        {
            NIP_rachunek();
        }
    }
}
