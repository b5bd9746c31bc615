using System;
using System.Collections.Generic;
using System.Data.Objects;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// With an empty or null connection string, the base gets the one CacheAccessHelper returns for
    /// key "POS9531" and the headers.
    /// </summary>
    public class ExtendedPOS9531 : POS9531
    {
        /// <summary> Cria uma nova instancia da POS9531 com o connection string extraido da input11_conn.xml</summary>
        public ExtendedPOS9531() : this(string.Empty, null) { }

        /// <summary> Cria uma nova instancia da POS9531 com o connection string extraido da input11_conn.xml</summary>
        /// <param name="headers">Dicionário de headers que define como será identificar o caminho do arquivo</param>
        public ExtendedPOS9531(Dictionary<string, string> headers) : this(string.Empty, headers) { }

        /// <summary> Cria uma nova instancia da POS9531 com o connection string passado como parãmetro</summary>
        /// <param name="connectionString">Connection string para o banco de dados</param>
        /// <param name="headers">Dicionário de headers que define como será identificar o caminho do arquivo</param>
        public ExtendedPOS9531(string connectionString, Dictionary<string, string> headers) : base(connectionString.IsNullOrEmpty() ? CacheAccessHelper.GetConnectionString(connectionString.IsNullOrEmpty() ? "POS9531" : connectionString, headers) : connectionString)
        {
            // Matches this exact, case-sensitive text only; other providers never receive the SQL
            // Server command below.
            if (this.Connection.ConnectionString.Contains("provider=System.Data.SqlClient"))
            {
                // Reads then take no shared locks and may see uncommitted rows.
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
