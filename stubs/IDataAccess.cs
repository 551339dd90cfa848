// Stand-in for the maker's data-access assembly, which can't be had here: only the member that
// the controls call.
using System.Collections;
using System.Data;

namespace Regent.TIDataAccess
{
    public interface IDataAccess
    {
        /// <summary>
        /// Runs the SQL with the named parameter values and returns the rows it reads.
        /// </summary>
        DataTable GetDataTable(string sql, IDictionary parameters);
    }
}
