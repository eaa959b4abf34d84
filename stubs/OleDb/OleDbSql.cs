// Stand-in for System.Data.OleDb: the SQLOLEDB provider, handed on to the stand-in database.
namespace System.Data.OleDb
{
    public partial class OleDbConnection
    {
        void OpenSql()
        {
            throw new NotImplementedException();
        }

        void CloseSql()
        {
        }

        DataTable SelectSql(OleDbCommand command)
        {
            throw new NotImplementedException();
        }

        internal object ScalarSql(OleDbCommand command)
        {
            throw new NotImplementedException();
        }

        internal int NonQuerySql(OleDbCommand command)
        {
            throw new NotImplementedException();
        }
    }
}
