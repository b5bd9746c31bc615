using System.Collections.Generic;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.POS9502.EDM
{
    public class ExtendedPOS9502 : POS9502
    {
        public ExtendedPOS9502()
            : this("", null)
        {

        }

        public ExtendedPOS9502(Dictionary<string, string> headers)
            : this("", headers)
        {

        }

        /// <summary>
        /// An empty or null connection string falls back to the name "POS9502", which is then
        /// resolved together with the request headers.
        /// </summary>
        public ExtendedPOS9502(string connectionString, Dictionary<string, string> headers)
            : base(CacheAccessHelper.GetConnectionString(connectionString.IsNullOrEmpty() ? "POS9502" : connectionString, headers))
        {
            // Only SQL Server connections get the statement; it is issued each time the context
            // opens its connection outside a transaction, so reads skip waiting on locks and may
            // see uncommitted rows.
            if (this.Connection.ConnectionString.Contains("provider=System.Data.SqlClient"))
            {
                // The context closes its connection after each query and the pool may reset the isolation level,
                // so it is set at each opening outside a transaction
                var storeConnection = ((System.Data.EntityClient.EntityConnection)Connection).StoreConnection;
                storeConnection.StateChange += (sender, e) =>
                {
                    if (e.CurrentState == System.Data.ConnectionState.Open && System.Transactions.Transaction.Current == null)
                        using (var command = storeConnection.CreateCommand())
                        {
                            command.CommandText = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED;";
                            command.ExecuteNonQuery();
                        }
                };
            }
        }
    }
}
