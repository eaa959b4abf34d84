using System;
using System.Drawing;

namespace WB
{
    public class DataGridViewPrinter
    {
        public bool DrawDataGridView(Graphics g)
        {
            throw new NotImplementedException();
        }
    }
}
