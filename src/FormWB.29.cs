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
        bool PlikPlaski;
        string KOMUNIKATY;

        private bool CheckForInternetConnection()
        {
            throw new NotImplementedException();
        }

        private void sprawdzBL()
        {
            throw new NotImplementedException();
        }

        private void sprawdzBLRachunki()
        {
            throw new NotImplementedException();
        }

        private void WypelnikKursyWalut()
        {
            throw new NotImplementedException();
        }

        private void buttonWBNipWstaw_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
