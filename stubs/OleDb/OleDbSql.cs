// Stand-in for System.Data.OleDb: the SQLOLEDB provider, handed on to the stand-in database
// (PostgreSQL, schema in stubs/Baza/) through Npgsql.
using System.Text;
using Npgsql;

namespace System.Data.OleDb
{
    public partial class OleDbConnection
    {
        NpgsqlConnection sql;

        void OpenSql()
        {
            NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder();
            // "server\instance" has no counterpart; "server,port" is SQL Server's way to name a port.
            string serwer = Part("data source").Split('\\')[0];
            string[] host = serwer.Split(',');
            b.Host = host[0];
            if (host.Length > 1) b.Port = int.Parse(host[1]);
            b.Database = Part("initial catalog");
            if (Part("integrated security").Length > 0)
            {
                // The current OS user over the local socket (peer authentication).
                if (!b.Host.StartsWith("/")) b.Host = "/var/run/postgresql";
                b.Username = Environment.UserName;
            }
            else
            {
                b.Username = Part("user id");
                b.Password = Part("password");
            }
            CloseSql();
            sql = new NpgsqlConnection(b.ConnectionString);
            sql.Open();
        }

        void CloseSql()
        {
            if (sql != null) sql.Dispose();
            sql = null;
        }

        NpgsqlCommand Polecenie(OleDbCommand command)
        {
            if (sql == null) throw new InvalidOperationException("Połączenie z bazą nie jest otwarte.");
            // Each '?' outside quotes is a positional parameter: @p1, @p2, ... in order.
            StringBuilder tekst = new StringBuilder();
            char cudzyslow = '\0';
            int numer = 0;
            foreach (char c in command.CommandText)
            {
                if (cudzyslow != '\0')
                {
                    if (c == cudzyslow) cudzyslow = '\0';
                }
                else if (c == '\'' || c == '"')
                {
                    cudzyslow = c;
                }
                else if (c == '?')
                {
                    tekst.Append("@p" + (++numer));
                    continue;
                }
                tekst.Append(c);
            }
            // Apart from '?', the text reaches PostgreSQL unchanged, so T-SQL syntax such as
            // square-bracket names is not translated as a SQL Server back end would accept it.
            NpgsqlCommand cmd = new NpgsqlCommand(tekst.ToString(), sql);
            for (int i = 0; i < command.Parameters.Values.Count; i++)
                cmd.Parameters.AddWithValue("p" + (i + 1), command.Parameters.Values[i] ?? DBNull.Value);
            return cmd;
        }

        DataTable SelectSql(OleDbCommand command)
        {
            DataTable table = new DataTable();
            using (NpgsqlCommand cmd = Polecenie(command))
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Repeated names get a number, as the OleDb adapter does.
                    string nazwa = reader.GetName(i);
                    for (int n = 1; table.Columns.Contains(nazwa); n++) nazwa = reader.GetName(i) + n;
                    table.Columns.Add(nazwa, reader.GetFieldType(i));
                }
                object[] wiersz = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(wiersz);
                    table.Rows.Add(wiersz);
                }
            }
            return table;
        }

        internal object ScalarSql(OleDbCommand command)
        {
            using (NpgsqlCommand cmd = Polecenie(command))
                return cmd.ExecuteScalar();
        }

        internal int NonQuerySql(OleDbCommand command)
        {
            using (NpgsqlCommand cmd = Polecenie(command))
                return cmd.ExecuteNonQuery();
        }
    }
}
