// Stand-in for System.Data.OleDb: the Excel providers (Jet 4.0, ACE 12.0).
namespace System.Data.OleDb
{
    public partial class OleDbConnection
    {
        void OpenExcel()
        {
            throw new NotImplementedException();
        }

        void CloseExcel()
        {
        }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            throw new NotImplementedException();
        }

        DataTable SelectExcel(string commandText)
        {
            throw new NotImplementedException();
        }
    }
}
