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
        string ParametryWaluta;
        int PozycjaGrid;
        public static bool RezygnujForma;

        private void bSNamysłówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 53;
        }

        private void bSPiasecznoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 57;
        }

        private void wISEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 81;
        }

        private void vWBakCsvIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 87;
        }

        private void excelNestBankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 79;
        }

        private void mBankERPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 75;
        }

        private void mBankIZOpisamiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 77;
        }

        private void mBankBiałysttokToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 85;
        }

        private void milleniumCsvIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 92;
        }

        private void pKOBPCsvIXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 73;
        }

        private void pKOBPCsvVATXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 74;
        }

        private void pKOBPCsvXIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 82;
        }

        private void santanderVer2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 80;
        }

        private void głubczyceXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 78;
        }

        private void santanderXml3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 83;
        }

        private void eBayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 86;
        }

        private void vWBankCsvToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 46;
        }

        private void vWBankCSVIIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBoxWBRodzaj.SelectedIndex = 87;
        }

        private void czytajWBGrid()
        {
            throw new NotImplementedException();
        }

        public static string TylkoCyfry(string str)
        {
            throw new NotImplementedException();
        }

        private string UsunPrzecinek(string str)
        {
            throw new NotImplementedException();
        }

        private bool IsNumeric(string str)
        {
            throw new NotImplementedException();
        }

        private int ModString(string liczba, int mod)
        {
            throw new NotImplementedException();
        }

        private string KontoIBAN(string tekst)
        {
            throw new NotImplementedException();
        }

        private string PoleTag(string tekst, string tag, string[] tagi)
        {
            throw new NotImplementedException();
        }

        private string PoleTagSeparator(string tekst, string tag, string separator)
        {
            throw new NotImplementedException();
        }

        private string Mazovia(string str)
        {
            throw new NotImplementedException();
        }

        private string NazwaBank(string kod)
        {
            throw new NotImplementedException();
        }

        private int GridIdzDo(string tekst, int kolumna, int start, bool zaznacz)
        {
            throw new NotImplementedException();
        }

        private void WartoscSortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void ColorRow(DataGridView dgv)
        {
            throw new NotImplementedException();
        }

        private void FreezeBand(DataGridViewBand band)
        {
            throw new NotImplementedException();
        }

        private void comboBoxWBRodzaj_KeyUp(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void czytajOptima()
        {
            throw new NotImplementedException();
        }

        private void czytajRaifeissen()
        {
            throw new NotImplementedException();
        }

        private void czytajPBK()
        {
            throw new NotImplementedException();
        }

        private void czytajIdeaBank()
        {
            throw new NotImplementedException();
        }

        private void czytajIdeaBankII()
        {
            throw new NotImplementedException();
        }

        private void czytajIdeaBankIII()
        {
            throw new NotImplementedException();
        }

        private void czytajPodlaskiBS()
        {
            throw new NotImplementedException();
        }

        private void czytajPlatnosci()
        {
            throw new NotImplementedException();
        }

        private void czytajFranczyza()
        {
            throw new NotImplementedException();
        }

        private void czytajPKOBPIX()
        {
            throw new NotImplementedException();
        }

        private void czytajPKOBPX()
        {
            throw new NotImplementedException();
        }

        private void czytajPKOBPXI()
        {
            throw new NotImplementedException();
        }

        private void PayUeBay()
        {
            throw new NotImplementedException();
        }

        private void PayU()
        {
            throw new NotImplementedException();
        }

        private void PayUTransaction()
        {
            throw new NotImplementedException();
        }

        private void CzytajWyciagPDF(string filepath)
        {
            throw new NotImplementedException();
        }
    }
}
