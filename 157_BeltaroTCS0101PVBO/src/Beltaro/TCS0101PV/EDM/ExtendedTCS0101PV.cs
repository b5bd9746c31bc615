/*
 * Creates a TCS0101PV context whose connection string comes from CacheAccessHelper, given a name
 * or connection string and the connection headers. The shorter constructors all chain to the
 * two-argument one. When the resulting connection string names the SqlClient provider, a handler
 * is attached to the underlying store connection. Each time that connection opens with no ambient
 * transaction, the handler runs a statement that sets READ UNCOMMITTED.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using System;
using Beltaro.Business.Tools;

namespace Beltaro.TCS0101PV.EDM
{
    public class ExtendedTCS0101PV: TCS0101PV
    {
		
		#region Construtores
        /// <summary>
        /// Passes an empty string and no headers, so the base call uses the name TCS0101PV.
        /// </summary>
        public ExtendedTCS0101PV()
            : this("", null)
        { }
        /// <param name="headers">Cabeçalhos da conexão</param>
        public ExtendedTCS0101PV(Dictionary<string, string> headers)
            : this("", headers)
        { }
        /// <param name="connectionString">String de conexão com o banco de dados</param>
        /// <param name="headers">Cabeçalhos da conexão</param>
        public ExtendedTCS0101PV(string connectionString, Dictionary<string, string> headers)
            : base(CacheAccessHelper.GetConnectionString(connectionString.IsNullOrEmpty() ? "TCS0101PV" : connectionString, headers))
           {

           if (base.Connection.ConnectionString.Contains("provider=System.Data.SqlClient"))
           {
               // The context closes its connection after each query and the pool may reset the isolation level,
               // so it is set at each opening outside a transaction
               var storeConnection = ((System.Data.EntityClient.EntityConnection)Connection).StoreConnection;
               storeConnection.StateChange += (sender, e) =>
               {
                   // Inside an ambient transaction the handler does nothing, so the transaction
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
		
		#endregion
    }
}
