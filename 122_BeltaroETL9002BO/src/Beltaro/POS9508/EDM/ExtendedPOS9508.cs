/*
 * Creates the POS9508 entity context from a connection string that CacheAccessHelper resolves from
 * a configuration key, defaulting to "POS9508", plus optional headers. The three constructors all
 * end in the two-argument one. If the resolved string names the SqlClient provider, each open of
 * the store connection outside an ambient transaction first runs a command switching the session
 * to READ UNCOMMITTED.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.POS9508.EDM
{
    /// <summary>
    /// Classe usada para customizar o POS9508EDM
    /// </summary>
    public class ExtendedPOS9508 : POS9508
    {
        /// <summary>
        /// Construtor padrao.
        /// Cria um objeto de contexto, com valores de conexão default.
        /// Valor default para chave do arquivo de configuração POS9508
        /// </summary>
        public ExtendedPOS9508()
            : this("", null)
        {

        }
        
        /// <summary>
        /// Default key with caller headers; the parameterless constructor takes this path with null
        /// headers.
        /// </summary>
        public ExtendedPOS9508(Dictionary<string, string> headers)
            : this("", headers)
        {

        }
 
        /// <summary>
        /// Construtor passando um string de conexão
        /// Trata-se da chave do arquivo de configuração
        /// </summary>
        /// <param name="connectionString">Chave do arquivo de configuração do o string de conexão</param>
        public ExtendedPOS9508(string connectionString, Dictionary<string, string> headers)
            : base(CacheAccessHelper.GetConnectionString(connectionString.IsNullOrEmpty() ? "POS9508" : connectionString, headers))
        {
           //Verifica se a conexão utiliza o provider do SqlClient
            if (Connection.ConnectionString.Contains("provider=System.Data.SqlClient"))
            {
                //O contexto fecha a conexão após cada consulta e o pool pode restaurar o nível de isolamento,
                //então ele é aplicado a cada abertura da conexão fora de uma transação
                var storeConnection = ((System.Data.EntityClient.EntityConnection)Connection).StoreConnection;
                // Attached to the store connection rather than the EntityConnection, so it runs
                // for every physical open. The provider check above is an ordinal, case-sensitive
                // match.
                storeConnection.StateChange += (sender, e) =>
                {
                    // Closing and other transitions are ignored. Inside an ambient
                    // System.Transactions transaction the command is skipped, leaving that
                    // transaction's isolation level in place.
                    if (e.CurrentState == System.Data.ConnectionState.Open && System.Transactions.Transaction.Current == null)
                        using (var command = storeConnection.CreateCommand())
                        {
                            command.CommandText = @"SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED;";
                            // Runs synchronously before Open returns, so the first query on the
                            // connection already uses READ UNCOMMITTED.
                            command.ExecuteNonQuery();
                        }
                };
            }

        }
    }
}
