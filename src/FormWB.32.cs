using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WB
{
    public partial class FormWB
    {
        public static int DataDni;
        public static int OperacjaDni;

        private bool isIBAN(string iban)
        {
            throw new NotImplementedException();
        }

        private void GenerujIBAN(string numer)
        {
            throw new NotImplementedException();
        }

        private string NazwaBanku(string kod)
        {
            throw new NotImplementedException();
        }

        private void ImportKont()
        {
            throw new NotImplementedException();
        }

        private void buttonWBUsunWaluta_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWBZmienFormatDaty_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonNIPUsun_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonZmienZnaki_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonOpisOpłata_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonwWBPoprawVatTxt_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void textBoxWBRozlKontrahent_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void radioButtonWBTabRozrach_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWBKontrolaKont_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonKontrolaNIP_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The bank list is kept encoded in the resources and is not decoded here, so listBanki
        /// stays as read.
        /// </summary>
        private void NazwaBankuOdszyfruj()
        {
        }

        /// <summary>
        /// Fills the bank grid from listBanki (fields: sort code; name; city; street; postal code;
        /// head office). Mode 0 shows the banks whose city contains the filter (all for ""), 1 the
        /// banks of the chosen city, 2 those of the chosen head office.
        /// </summary>
        private void czytajBanki(string filtr, int tryb)
        {
            dataGridViewWBBanki.Rows.Clear();
            List<string> miasta = new List<string>();
            foreach (string line in listBanki)
            {
                string[] Pole = line.Trim().Split(';');
                if (Pole.Length < 5) continue;
                if (!miasta.Contains(Pole[2])) miasta.Add(Pole[2]);
                if (tryb == 0 && Pole[2].ToUpper().IndexOf(filtr.ToUpper()) == -1) continue;
                if (tryb == 1 && Pole[2] != filtr) continue;
                if (tryb == 2 && (Pole.Length < 6 || Pole[5] != filtr)) continue;
                dataGridViewWBBanki.Rows.Add(Pole[1], Pole[0], Pole[2], Pole[3], Pole[4]);
            }
            if (tryb == 0 && filtr.Length == 0)
            {
                miasta.Sort();
                comboBoxBankMiasto.Items.Clear();
                comboBoxBankMiasto.Items.AddRange(miasta.ToArray());
            }
        }
    }
}
