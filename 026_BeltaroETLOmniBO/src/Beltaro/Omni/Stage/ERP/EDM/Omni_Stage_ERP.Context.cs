/*
 * Extends the Omni_Stage_ERP context so that its connection string is resolved through
 * CacheAccessHelper. The name defaults to Omni_Stage_ERP, and the optional headers are passed
 * along with it. All constructors reach the main one, so every instance follows the same
 * resolution path. When the resolved string names the SqlClient provider, a handler on the store
 * connection sets read-uncommitted isolation each time the connection opens outside an ambient
 * transaction.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using Beltaro.Tools;
    
    public class ExtendedOmni_Stage_ERP : Omni_Stage_ERP
    {
        /// <summary>
        /// Initializes a new instance of the ExtendedOmni_Stage_ERP class.
        /// </summary>
        public ExtendedOmni_Stage_ERP() : this("", null) 
        {
       
        }

        /// <summary>
        /// The empty string makes the main constructor fall back to the name Omni_Stage_ERP.
        /// </summary>
        public ExtendedOmni_Stage_ERP(System.Collections.Generic.Dictionary<String, String> headers) : this("", headers) 
        {
           
        }

        /// <summary>
        /// Initializes a new instance of the ExtendedOmni_Stage_ERP class.
        /// </summary>
        public ExtendedOmni_Stage_ERP(string connectionString, System.Collections.Generic.Dictionary<String, String> headers) : base(Beltaro.Business.Tools.CacheAccessHelper.GetConnectionString((connectionString.IsNullOrEmpty() ? "Omni_Stage_ERP" : connectionString), headers)) 
        {
            // This is a plain substring test, so a string naming another provider never gets the
            // handler.
            if (this.Connection.ConnectionString.Contains("provider=System.Data.SqlClient"))
            {
                //Seta para ler linhas Atualizadas/"Dirtys" antes do Commit
                //Só pode ser utilizado pelo SQLSERVER
                //O contexto fecha a conexão após cada consulta e o pool pode restaurar o nível de isolamento,
                //então ele é aplicado a cada abertura da conexão fora de uma transação
                var storeConnection = ((System.Data.EntityClient.EntityConnection)Connection).StoreConnection;
                storeConnection.StateChange += (sender, e) =>
                {
                    // Inside an ambient transaction the statement is skipped, so that transaction
                    // keeps its own isolation level.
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
