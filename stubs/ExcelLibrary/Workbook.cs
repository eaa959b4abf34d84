// Stand-in for the ExcelLibrary package, which no registry serves: only the members the program
// calls (src/FormWB.CzytajExcel.cs readExcel, readXls, ConvertToDataTable), reading the workbook
// through ExcelDataReader.
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace ExcelLibrary.SpreadSheet
{
    public class Workbook
    {
        public List<Worksheet> Worksheets = new List<Worksheet>();

        public static Workbook Load(string path)
        {
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return Load(stream);
        }

        public static Workbook Load(Stream stream)
        {
            Workbook book = new Workbook();
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    Worksheet sheet = new Worksheet(reader.Name);
                    while (reader.Read())
                    {
                        Row row = new Row();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row.Cells.Add(new Cell { Value = reader.GetValue(i) });
                        sheet.Cells.Rows.Add(row);
                    }
                    book.Worksheets.Add(sheet);
                } while (reader.NextResult());
            }
            return book;
        }
    }

    public class Worksheet
    {
        public string Name;
        public CellCollection Cells = new CellCollection();

        public Worksheet(string name)
        {
            Name = name;
        }
    }

    public class CellCollection
    {
        internal List<Row> Rows = new List<Row>();

        public int FirstRowIndex { get { return 0; } }
        public int LastRowIndex { get { return Rows.Count - 1; } }

        public Row GetRow(int index)
        {
            return Rows[index];
        }
    }

    public class Row
    {
        internal List<Cell> Cells = new List<Cell>();

        public int FirstColIndex { get { return 0; } }
        public int LastColIndex { get { return Cells.Count - 1; } }

        public Cell GetCell(int index)
        {
            return Cells[index];
        }
    }

    public class Cell
    {
        public object Value;
    }
}
