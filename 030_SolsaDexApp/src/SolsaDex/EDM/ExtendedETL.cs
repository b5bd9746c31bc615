using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace SolsaDex.EDM
{
    public class ExtendedETL : ETL
    {
        #region Contrutores
        
        public ExtendedETL() : this("", null) { }

        public ExtendedETL(Dictionary<string, string> headers)
            : this("", headers) { }

        /// <summary>
        /// An empty connection text makes this look up the stored "ETL" connection for the request
        /// headers. The inner test always yields "ETL" here, since it runs only when the text is
        /// empty.
        /// </summary>
        public ExtendedETL(string connectionString, Dictionary<string, string> headers)
            : base((connectionString.IsNullOrEmpty()) ? CacheAccessHelper.GetConnectionString((connectionString.IsNullOrEmpty() ? "ETL" : connectionString), headers) : connectionString) {

            // A case-sensitive text match, so only SqlClient connections get the read-uncommitted
            // setting.
            if (Connection.ConnectionString.Contains("provider=System.Data.SqlClient"))
            {
                // Garante que a consulta seja com READ UNCOMMITED: o contexto fecha a conexão após cada consulta e o
                // pool pode restaurar o nível de isolamento, então ele é aplicado a cada abertura fora de uma transação
                var storeConnection = ((System.Data.EntityClient.EntityConnection)Connection).StoreConnection;
                storeConnection.StateChange += (sender, e) =>
                {
                    if (e.CurrentState == System.Data.ConnectionState.Open && System.Transactions.Transaction.Current == null)
                        using (var command = storeConnection.CreateCommand())
                        {
                            command.CommandText = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED;"; // Consulta SEM travar tabelas
                            command.ExecuteNonQuery();
                        }
                };
            }
        }
        #endregion
    }
}
