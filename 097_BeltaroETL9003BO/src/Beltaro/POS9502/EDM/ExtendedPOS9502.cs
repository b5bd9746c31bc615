/*
 * Entity context for the POS9502 model. Its connection string is resolved through
 * CacheAccessHelper from a name and the request headers. On SQL Server providers, each connection
 * opened outside an ambient transaction is switched to read-uncommitted isolation.
 */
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

        public ExtendedPOS9502(System.Collections.Generic.Dictionary<string, string> headers) : this("", headers)
        {
        }

        /// <summary>
        /// An empty connection string falls back to the name "POS9502". The two shorter
        /// constructors always pass "", and the parameterless one also passes null headers.
        /// </summary>
        public ExtendedPOS9502(string connectionString, System.Collections.Generic.Dictionary<string, string> headers)
            : base(CacheAccessHelper.GetConnectionString(
                        (connectionString.IsNullOrEmpty()) ? "POS9502" : connectionString, headers))

        {
            if (this.Connection.ConnectionString.Contains("provider=System.Data.SqlClient"))
            {
                // The context closes its connection after each query and the pool may reset the isolation level,
                // so it is set at each opening outside a transaction
                var storeConnection = ((System.Data.EntityClient.EntityConnection)Connection).StoreConnection;
                storeConnection.StateChange += (sender, e) =>
                {
                    // Inside a System.Transactions scope the statement is skipped, so that
                    // transaction keeps its own isolation level.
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
