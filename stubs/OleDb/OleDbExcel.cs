// Stand-in for System.Data.OleDb: the Excel providers (Jet 4.0, ACE 12.0). The workbook at
// "Data Source" is read with ExcelDataReader; each sheet is a table named "<sheet>$", and
// "Select * from [<sheet>$]" gives its rows, the first row being the column names when the
// extended properties say HDR=Yes (Jet's default).
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public partial class OleDbConnection
    {
        Dictionary<string, List<object[]>> arkusze;

        void OpenExcel()
        {
            arkusze = new Dictionary<string, List<object[]>>(StringComparer.OrdinalIgnoreCase);
            using (FileStream stream = File.Open(Part("data source"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<object[]> wiersze = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] wiersz = new object[reader.FieldCount];
                        for (int i = 0; i < wiersz.Length; i++)
                            wiersz[i] = reader.GetValue(i) ?? DBNull.Value;
                        wiersze.Add(wiersz);
                    }
                    arkusze[reader.Name + "$"] = wiersze;
                } while (reader.NextResult());
            }
        }

        void CloseExcel()
        {
            arkusze = null;
        }

        /// <summary>
        /// Ignores the Guid and the restrictions and lists every sheet, where the real call returns
        /// the schema rowset the Guid asks for.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable tabela = new DataTable("Tables");
            tabela.Columns.Add("TABLE_CATALOG");
            tabela.Columns.Add("TABLE_SCHEMA");
            tabela.Columns.Add("TABLE_NAME");
            tabela.Columns.Add("TABLE_TYPE");
            List<string> nazwy = new List<string>(arkusze.Keys);
            nazwy.Sort(StringComparer.OrdinalIgnoreCase);
            foreach (string nazwa in nazwy)
                tabela.Rows.Add(null, null, nazwa, "TABLE");
            return tabela;
        }

        DataTable SelectExcel(string commandText)
        {
            // A closed connection is opened for the query and closed again, as Fill does.
            bool otwarte = arkusze != null;
            if (!otwarte)
                Open();
            try
            {
                Match m = Regex.Match(commandText, @"^\s*select\s+\*\s+from\s+\[(.+)\]\s*$", RegexOptions.IgnoreCase);
                List<object[]> wiersze;
                if (!m.Success || !arkusze.TryGetValue(m.Groups[1].Value, out wiersze))
                    throw new InvalidOperationException("Nieznany arkusz lub zapytanie: " + commandText);
                bool naglowek = !Regex.IsMatch(Part("extended properties"), @"HDR\s*=\s*No", RegexOptions.IgnoreCase);

                DataTable tabela = new DataTable();
                int kolumn = 0;
                foreach (object[] w in wiersze)
                    kolumn = Math.Max(kolumn, w.Length);
                for (int i = 0; i < kolumn; i++)
                {
                    string nazwa = "F" + (i + 1);
                    if (naglowek && wiersze.Count > 0 && i < wiersze[0].Length && wiersze[0][i] != DBNull.Value)
                    {
                        string tekst = wiersze[0][i].ToString().Trim();
                        if (tekst.Length > 0 && !tabela.Columns.Contains(tekst))
                            nazwa = tekst;
                    }
                    while (tabela.Columns.Contains(nazwa))
                        nazwa = nazwa + "1";
                    // Every column is typed object, whereas Jet infers a type for each column from
                    // the leading rows.
                    tabela.Columns.Add(nazwa, typeof(object));
                }
                for (int r = naglowek ? 1 : 0; r < wiersze.Count; r++)
                {
                    DataRow wiersz = tabela.NewRow();
                    for (int i = 0; i < wiersze[r].Length; i++)
                        wiersz[i] = wiersze[r][i];
                    tabela.Rows.Add(wiersz);
                }
                return tabela;
            }
            finally
            {
                if (!otwarte)
                    Close();
            }
        }
    }
}
