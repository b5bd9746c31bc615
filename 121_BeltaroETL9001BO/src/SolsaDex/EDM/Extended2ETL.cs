/*
 * Entity context that chooses its connection string and, for SQL Server, sets the isolation level
 * on open. An empty connection string makes it resolve the named connection "ETL" through
 * CacheAccessHelper using the given headers; a non-empty one goes straight to the base context.
 * For SQL Server store connections, each connection opened outside an ambient transaction is
 * switched to read-uncommitted isolation.
 */
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Transactions;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace SolsaDex.EDM
{
    /// <summary>
    /// Entities context that resolves its connection string from the request headers
    /// </summary>
    public class Extended2ETL : ETL
    {
        /// <summary>
        /// Extended constructor using the default connection
        /// </summary>
        public Extended2ETL()
            : this("", null)
        {}

        /// <summary>
        /// Extended constructor using the default connection resolved from the headers
        /// </summary>
        public Extended2ETL(Dictionary<string, string> headers)
            : this("", headers)
        {}

        /// <summary>
        /// Extended constructor to infor a connection string
        /// </summary>
        public Extended2ETL(string connectionString, Dictionary<string, string> headers)
            : base(connectionString.IsNullOrEmpty() ? CacheAccessHelper.GetConnectionString(connectionString.IsNullOrEmpty() ? "ETL" : connectionString, headers) : connectionString)
        {
            // Case-sensitive substring test on the entity connection string; other providers get
            // no handler.
            if (this.Connection.ConnectionString.Contains("provider=System.Data.SqlClient"))
            {
                // The context closes its connection after each query and the pool may reset the isolation level,
                // so it is set at each opening outside a transaction
                var storeConnection = ((System.Data.EntityClient.EntityConnection)Connection).StoreConnection;
                // The handler stays attached for the context's lifetime and fires on every state
                // change, so it filters for transitions to Open.
                storeConnection.StateChange += (sender, e) =>
                {
                    // Inside an ambient transaction, the isolation level chosen by that
                    // transaction is left as it is.
                    if (e.CurrentState == System.Data.ConnectionState.Open && System.Transactions.Transaction.Current == null)
                        using (var command = storeConnection.CreateCommand())
                        {
                            command.CommandText = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED;";
                            // Runs on the freshly opened connection before the query that
                            // triggered the open.
                            command.ExecuteNonQuery();
                        }
                };
            }
        }
    }
}
