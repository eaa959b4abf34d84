using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB
    {
        public static OleDbConnection database;
        string SQLConnection;
        string SQLFKSerwer;
        string SQLFKBaza;
        string SQLFKUzytkownik;
        string SQLFKHaslo;
        string SQLFKLogowanie;
        int SQLRodzajKonfiguracji;
        int SQLNumerDefinicji;
        List<string> listBazy = new List<string>();
        string Bank_Zrodla = "";
        string queryFKFakirKonfig = "";
        string queryCDNKonfig = "";
        string queryCoraxKonfig = "";
        string queryFKFakir = "";
        string queryPracownik = "";
        string queryWirtualne = "";
        string queryCDN = "";
        string queryFKCorax = "";
        string queryRozrachunek = "";
        string queryMagRozrachunek = "";
        string queryROZ_VIEW = "";
        string queryWyciagiLeft = "";
        string queryWalutaOperacje = "";

        private void NaglowekKontrahenci(DataGridView dgv)
        {
            throw new NotImplementedException();
        }

        private void loadWirtualne(string zapytanie)
        {
            throw new NotImplementedException();
        }

        private void loadZrodla(string zapytanie)
        {
            throw new NotImplementedException();
        }

        private void loadRozrachunkiFakir(string zapytanie)
        {
            throw new NotImplementedException();
        }

        private void loadDataOperacjeWaluta(string zapytanie)
        {
            throw new NotImplementedException();
        }

        private void loadKontaZdublowane()
        {
            throw new NotImplementedException();
        }

        private void loadKontaIDKontrahenta()
        {
            throw new NotImplementedException();
        }

        private void KontaINSERT()
        {
            throw new NotImplementedException();
        }

        private void GenerujPozycjeWBMag(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void SprawdzPrzelew()
        {
            throw new NotImplementedException();
        }

        private void buttonWyciagiCzytaj_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWyciagiKontrola_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWyciagiKontrolaBL_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dataGridViewWyciagi_DoubleClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonKontrahentRachBLZapisz_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dataGridViewWBFKKontrahenci_DoubleClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dataGridViewRachunkiKontrola_DoubleClick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBLZdublowane_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWBZdublowane_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void checkBoxFKWirtualne_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void textBoxWBKontrSzukaj_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dataGridViewWBFKKontrahenci_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void loadKonfiguracjaFKSQL()
        {
            SQLNumerDefinicji = -1;
            try
            {
                listBazy.Clear();
                dataGridViewWBBazy.Rows.Clear();
                comboBoxWBBazySQL.Items.Clear();
                string plik = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Globals.FolderWB + "WB-BazySQL.par";
                if (!File.Exists(plik))
                {
                    return;
                }
                foreach (string line in File.ReadAllLines(plik))
                {
                    string[] Pole = (line + "#####").Split('#');
                    listBazy.Add(line);
                    dataGridViewWBBazy.Rows.Add(Pole[0], Pole[1], Pole[2], Pole[3], Pole[4]);
                    comboBoxWBBazySQL.Items.Add(Pole[1] + " " + Pole[0]);
                }
                if (listBazy.Count > 0)
                {
                    comboBoxWBBazySQL.SelectedIndex = 0;
                    UstawParametrySQL(0);
                }
            }
            catch
            {
                MessageBox.Show("Błąd odczytu pliku dostępu do baz SQL.", "Błąd");
            }
        }

        public void UstawParametrySQL(int Numer)
        {
            if (Numer < 0 || Numer >= listBazy.Count)
            {
                return;
            }
            string[] Pole = (listBazy[Numer] + "######").Split('#');
            SQLFKSerwer = Pole[0];
            SQLFKBaza = Pole[1];
            SQLFKLogowanie = Pole[2];
            SQLFKUzytkownik = Pole[3];
            SQLFKHaslo = Pole[4];
            int.TryParse(Pole[5], out SQLRodzajKonfiguracji);
            SQLNumerDefinicji = Numer;
        }
    }
}
