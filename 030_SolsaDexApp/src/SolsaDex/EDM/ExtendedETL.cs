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
                // Garante que a consulta seja com READ UNCOMMITED
                ExecuteStoreCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED;"); // Consulta SEM travar tabelas
            }
        }
        #endregion
    }
}
