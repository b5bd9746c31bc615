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

           if (base.Connection.ConnectionString.Contains("provider=System.Data.SqlClient")) base.ExecuteStoreCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED;");
        }
		
		#endregion
    }
}
