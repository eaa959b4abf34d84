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
