using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WB
{
    /// <summary>
    /// Prints a grid page by page: a title line, the column headers and as many rows as fit
    /// between the document's margins, the visible columns widened or narrowed to the page width.
    /// </summary>
    public class DataGridViewPrinter
    {
        private readonly DataGridView grid;
        private readonly PrintDocument dokument;
        private readonly string tytul;
        // The first row of the next page and the number of the next page.
        private int wiersz;
        private int strona = 1;

        public DataGridViewPrinter(DataGridView grid, PrintDocument dokument, string tytul)
        {
            this.grid = grid;
            this.dokument = dokument;
            this.tytul = tytul;
        }

        /// <summary>
        /// Draws the next page; true while rows are left for further pages. After the last page
        /// the next call starts again from the first row.
        /// </summary>
        public bool DrawDataGridView(Graphics g)
        {
            PageSettings ps = dokument.DefaultPageSettings;
            float lewy = ps.Margins.Left;
            float gora = ps.Margins.Top;
            float szerokosc = (ps.Landscape ? ps.PaperSize.Height : ps.PaperSize.Width) - ps.Margins.Left - ps.Margins.Right;
            float dol = (ps.Landscape ? ps.PaperSize.Width : ps.PaperSize.Height) - ps.Margins.Bottom;

            float suma = 0;
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible)
                    suma += c.Width;
            float skala = szerokosc / suma;

            using (Font czcionka = new Font(grid.Font, FontStyle.Regular))
            using (Font pogrubiona = new Font(grid.Font, FontStyle.Bold))
            {
                float y = gora;
                g.DrawString(tytul, pogrubiona, Brushes.Black, lewy, y);
                string numer = "Strona " + strona;
                g.DrawString(numer, czcionka, Brushes.Black, lewy + szerokosc - g.MeasureString(numer, czcionka).Width, y);
                y += pogrubiona.GetHeight(g) * 2;

                y += RysujWiersz(g, null, pogrubiona, lewy, y, skala);
                int narysowane = 0;
                while (wiersz < grid.Rows.Count)
                {
                    float wysokosc = WysokoscWiersza(g, grid.Rows[wiersz], czcionka, skala);
                    if (y + wysokosc > dol && narysowane > 0)
                        break;
                    y += RysujWiersz(g, grid.Rows[wiersz], czcionka, lewy, y, skala);
                    wiersz++;
                    narysowane++;
                }
            }
            strona++;
            if (wiersz < grid.Rows.Count)
                return true;
            wiersz = 0;
            strona = 1;
            return false;
        }

        private float WysokoscWiersza(Graphics g, DataGridViewRow r, Font czcionka, float skala)
        {
            float wysokosc = czcionka.GetHeight(g);
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible)
                    wysokosc = Math.Max(wysokosc, g.MeasureString(Tekst(r, c), czcionka, (int)(c.Width * skala) - 4).Height);
            return wysokosc + 4;
        }

        // Draws one row (the header row when r is null) in framed cells; returns its height.
        private float RysujWiersz(Graphics g, DataGridViewRow r, Font czcionka, float lewy, float y, float skala)
        {
            float wysokosc = WysokoscWiersza(g, r, czcionka, skala);
            float x = lewy;
            foreach (DataGridViewColumn c in grid.Columns)
            {
                if (!c.Visible)
                    continue;
                RectangleF komorka = new RectangleF(x, y, c.Width * skala, wysokosc);
                if (r == null)
                    g.FillRectangle(Brushes.LightGray, komorka);
                g.DrawRectangle(Pens.Black, komorka.X, komorka.Y, komorka.Width, komorka.Height);
                using (StringFormat format = new StringFormat())
                {
                    // Cells aligned right in the grid (amounts) are printed aligned right.
                    if (r != null && ((int)c.DefaultCellStyle.Alignment & (int)(DataGridViewContentAlignment.TopRight
                        | DataGridViewContentAlignment.MiddleRight | DataGridViewContentAlignment.BottomRight)) != 0)
                        format.Alignment = StringAlignment.Far;
                    g.DrawString(Tekst(r, c), czcionka, Brushes.Black, new RectangleF(komorka.X + 2, komorka.Y + 2, komorka.Width - 4, komorka.Height - 4), format);
                }
                x += komorka.Width;
            }
            return wysokosc;
        }

        private static string Tekst(DataGridViewRow r, DataGridViewColumn c)
        {
            return r == null ? c.HeaderText : Convert.ToString(r.Cells[c.Index].Value);
        }
    }
}
