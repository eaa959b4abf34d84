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
        int KolRach;
        DataGridViewPrinter MyDataGridViewPrinter;

        private void CVS_OPTIMA(string nazwa, DataGridView dgv, bool naglowek)
        {
            throw new NotImplementedException();
        }

        private void CVS_Fakir(string nazwa, DataGridView dgv, bool naglowek)
        {
            throw new NotImplementedException();
        }

        private void CzytaJPlikKonwersja()
        {
            throw new NotImplementedException();
        }

        private void KonwerterZapisz()
        {
            throw new NotImplementedException();
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            throw new NotImplementedException();
        }

        private DataGridView CopyDataGridView(DataGridView dgv)
        {
            throw new NotImplementedException();
        }

        private void PreviewWB(DataGridView dgv, bool podglad)
        {
            throw new NotImplementedException();
        }

        private void buttonExcel_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonExcel_ForeColorChanged(object sender, EventArgs e)
        {
        }

        private void panelTopKontrola_Paint(object sender, PaintEventArgs e)
        {
        }

    }
}
