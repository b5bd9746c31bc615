/*
 * Builds an Entity Framework context for POS9531. When IsNullOrEmpty holds for the given string,
 * the connection string comes from CacheAccessHelper using the key "POS9531" and the supplied
 * headers; any other value goes to the base context unchanged. The parameterless and header-only
 * constructors both chain to the two-argument one with an empty string. For SqlClient connections,
 * the constructor hooks the store connection so that every open outside an ambient transaction
 * runs at READ UNCOMMITTED.
 */
using System.Collections.Generic;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.EntityClient;
using System.Data.Common;

namespace Beltaro.POS9531.EDM
{    
    public partial class ExtendedPOS9531 : POS9531
    {
        /// <summary>
        /// Create entity framework extended context.
        /// </summary>
        public ExtendedPOS9531() : this("", null) { }

        /// <summary>
        /// Create entity framework extended context.
        /// </summary>
        /// <param name="headers">List of http headers to be used.</param>
        public ExtendedPOS9531(Dictionary<string, string> headers) : this("", headers) { }

        /// <summary>
        /// Create entity framework extended context.
        /// </summary>
        /// <param name="connectionString">Name of connection string key.</param>
        /// <param name="headers">List of http headers to be used.</param>
        public ExtendedPOS9531(string connectionString, Dictionary<string, string> headers) : base(connectionString.IsNullOrEmpty() ? CacheAccessHelper.GetConnectionString(connectionString.IsNullOrEmpty() ? "POS9531" : connectionString, headers) : connectionString)
        {
            // Only entity connection strings that contain this exact provider text get the hook;
            // other providers keep whatever isolation level they open with.
            if (this.Connection.ConnectionString.Contains("provider=System.Data.SqlClient"))
            {
                // The context closes its connection after each query and the pool may reset the isolation level,
                // so it is set at each opening outside a transaction
                var storeConnection = ((System.Data.EntityClient.EntityConnection)Connection).StoreConnection;
                storeConnection.StateChange += (sender, e) =>
                {
                    // Inside an ambient System.Transactions transaction the command is skipped, so
                    // that transaction keeps its own isolation level.
                    if (e.CurrentState == System.Data.ConnectionState.Open && System.Transactions.Transaction.Current == null)
                        using (var command = storeConnection.CreateCommand())
                        {
                            command.CommandText = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED;";
                            // Runs in the StateChange handler on the just-opened store connection,
                            // before the query that caused the open.
                            command.ExecuteNonQuery();
                        }
                };
            }
        }
    }
}
