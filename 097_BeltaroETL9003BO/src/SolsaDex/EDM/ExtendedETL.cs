using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace SolsaDex.EDM
{
    public class ExtendedETL : ETL
    {
        public ExtendedETL()
            : this("", null)
        {
        }

        public ExtendedETL(System.Collections.Generic.Dictionary<string, string> headers) : this("", headers)
        {
        }

        public ExtendedETL(string connectionString, System.Collections.Generic.Dictionary<string, string> headers)
            : base(CacheAccessHelper.GetConnectionString(
                        (connectionString.IsNullOrEmpty()) ? "ETL" : connectionString, headers))

        {
            if (this.Connection.ConnectionString.Contains("provider=System.Data.SqlClient"))
            {
                ExecuteStoreCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED;");
            }
        }
    }
}
