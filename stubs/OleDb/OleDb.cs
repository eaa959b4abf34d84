// Stand-in for System.Data.OleDb, which Mono does not implement: only the types and members the
// program calls. The provider named in the connection string picks the back end: the Excel
// providers read the workbook (OleDbExcel.cs), SQLOLEDB is handed on to the stand-in database
// (OleDbSql.cs).
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    public partial class OleDbConnection : IDisposable
    {
        public string ConnectionString { get; set; }
        DbConnectionStringBuilder parts;
        bool excel;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal string Part(string key)
        {
            object value;
            return parts != null && parts.TryGetValue(key, out value) ? value.ToString() : "";
        }

        public void Open()
        {
            parts = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string provider = Part("provider").ToLowerInvariant();
            excel = provider.StartsWith("microsoft.jet.oledb") || provider.StartsWith("microsoft.ace.oledb");
            if (excel)
                OpenExcel();
            else if (provider == "sqloledb")
                OpenSql();
            else
                throw new InvalidOperationException("Nieobsługiwany dostawca OleDb: " + provider);
        }

        public void Close()
        {
            if (excel) CloseExcel(); else CloseSql();
        }

        public void Dispose()
        {
            Close();
        }

        public DataTable GetSchema()
        {
            // Returns an empty table, whereas the real GetSchema() lists the metadata collections
            // the provider supports.
            return new DataTable("MetaDataCollections");
        }

        internal DataTable Select(OleDbCommand command)
        {
            return excel ? SelectExcel(command.CommandText) : SelectSql(command);
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbParameterCollection
    {
        internal List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public object ExecuteScalar()
        {
            // Goes straight to the SQL back end, so on an Excel connection it throws; the real
            // command runs against any open provider.
            return Connection.ScalarSql(this);
        }

        public int ExecuteNonQuery()
        {
            return Connection.NonQuerySql(this);
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Connection.Select(this));
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public int Fill(DataTable dataTable)
        {
            // Does not open a closed SQL connection, unlike the real Fill, which opens and closes
            // it itself.
            DataTable result = SelectCommand.Connection.Select(SelectCommand);
            dataTable.Merge(result, false, MissingSchemaAction.Add);
            return result.Rows.Count;
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataReader
    {
        DataTable table;
        int row = -1;

        internal OleDbDataReader(DataTable table)
        {
            this.table = table;
        }

        public int VisibleFieldCount { get { return table.Columns.Count; } }

        public object this[int index] { get { return table.Rows[row][index]; } }

        public bool Read()
        {
            return ++row < table.Rows.Count;
        }
    }

    public class OleDbEnumerator
    {
        /// <summary>
        /// Returns a fixed list of three providers, where the real enumerator lists those installed
        /// on the machine.
        /// </summary>
        public DataTable GetElements()
        {
            DataTable table = new DataTable();
            table.Columns.Add("SOURCES_NAME");
            table.Columns.Add("SOURCES_PARSENAME");
            table.Columns.Add("SOURCES_DESCRIPTION");
            table.Rows.Add("SQLOLEDB", "{0C7FF16C-38E3-11d0-97AB-00C04FC2AD98}", "Microsoft OLE DB Provider for SQL Server");
            table.Rows.Add("Microsoft.Jet.OLEDB.4.0", "{dee35070-506b-11cf-b1aa-00aa00b8de95}", "Microsoft Jet 4.0 OLE DB Provider");
            table.Rows.Add("Microsoft.ACE.OLEDB.12.0", "{3BE786A0-0366-4F5C-9434-25CF162E475E}", "Microsoft Office 12.0 Access Database Engine OLE DB Provider");
            return table;
        }
    }
}
