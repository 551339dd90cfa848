// Stand-in for the maker's data-access assembly: a small IDataAccess over any open ADO.NET
// connection (SQLite through Mono.Data.Sqlite in the tests and the example).
using System.Collections;
using System.Data;
using System.Data.Common;

namespace Regent.TIDataAccess
{
    public class DbDataAccess : IDataAccess
    {
        readonly DbConnection connection;

        public DbDataAccess(DbConnection connection)
        {
            this.connection = connection;
        }

        public DataTable GetDataTable(string sql, IDictionary parameters)
        {
            using (DbCommand command = this.connection.CreateCommand())
            {
                command.CommandText = sql;
                if (parameters != null)
                {
                    foreach (DictionaryEntry entry in parameters)
                    {
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = (string)entry.Key;
                        parameter.Value = entry.Value;
                        command.Parameters.Add(parameter);
                    }
                }
                DataTable table = new DataTable();
                using (DbDataReader reader = command.ExecuteReader())
                {
                    table.Load(reader);
                }
                return table;
            }
        }
    }
}
