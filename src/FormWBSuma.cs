/*
 * Builds a read-only summary grid once, in the constructor, from the lines already in
 * Globals.listWBSuma, so the list must be filled before the form is created; later changes to it
 * do not show. Each line is split on ';', and its inflow and outflow are added into the bucket of
 * its contractor and account pair. The grid then gets one row per pair, followed by a bold total
 * row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WB
{
    /// <summary>
    /// "Sumuj": the inflows and outflows of Globals.listWBSuma ("inflow;outflow;contractor;account"
    /// per grid row) added up per contractor and account, in the order they first appear, with
    /// the total in the last row.
    /// </summary>
    public class FormWBSuma : Form
    {
        private DataGridView dataGridViewSuma;

        public FormWBSuma()
        {
            dataGridViewSuma = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                ReadOnly = true,
                RowHeadersVisible = false,
                BackgroundColor = SystemColors.ControlLightLight,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            dataGridViewSuma.Columns.Add("Kontrahent", "Kontrahent");
            dataGridViewSuma.Columns.Add("Rachunek", "Rachunek");
            dataGridViewSuma.Columns.Add("Wplywy", "Wpływy");
            dataGridViewSuma.Columns.Add("Wyplywy", "Wypływy");
            dataGridViewSuma.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewSuma.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Controls.Add(dataGridViewSuma);
            Text = "Suma";
            ClientSize = new Size(800, 400);
            StartPosition = FormStartPosition.CenterParent;

            // These are parallel lists: index k of klucze ("contractor;account") owns sumy[k] =
            // {inflow, outflow}. IndexOf keeps the rows in first-seen order, at the cost of a
            // linear search per line.
            List<string> klucze = new List<string>();
            List<double[]> sumy = new List<double[]>();
            double razemWplywy = 0;
            double razemWyplywy = 0;
            foreach (string linia in Globals.listWBSuma)
            {
                string[] pole = linia.Split(';');
                // Lines with fewer than four fields are skipped, and fields past the fourth are
                // ignored.
                if (pole.Length < 4) continue;
                double wplywy = FormWB.GetDouble(pole[0], 0);
                double wyplywy = FormWB.GetDouble(pole[1], 0);
                // Both parts come from a split on ';', so neither holds ';' and the split below
                // gives them back exactly.
                string klucz = pole[2] + ";" + pole[3];
                int k = klucze.IndexOf(klucz);
                if (k == -1)
                {
                    klucze.Add(klucz);
                    sumy.Add(new double[2]);
                    k = klucze.Count - 1;
                }
                sumy[k][0] += wplywy;
                sumy[k][1] += wyplywy;
                razemWplywy += wplywy;
                razemWyplywy += wyplywy;
            }
            // For the lines "100;0;A;1", "0;50;A;1" and "20;0;B;2", this adds A/1 with 100.00 and
            // 50.00 and B/2 with 20.00 and 0.00, and the total row shows 120.00 and 50.00.
            for (int i = 0; i < klucze.Count; i++)
            {
                string[] pole = klucze[i].Split(';');
                dataGridViewSuma.Rows.Add(pole[0], pole[1], sumy[i][0].ToString("0.00"), sumy[i][1].ToString("0.00"));
            }
            // The total row is added even for an empty list, and then shows 0.00 in both columns.
            // ToString("0.00") uses the current culture's decimal separator.
            int razem = dataGridViewSuma.Rows.Add("Razem", "", razemWplywy.ToString("0.00"), razemWyplywy.ToString("0.00"));
            dataGridViewSuma.Rows[razem].DefaultCellStyle.Font = new Font(dataGridViewSuma.Font, FontStyle.Bold);
        }
    }
}
