using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// The MID6601 model's context as its domain services open it: on the connection string named
    /// by the caller, or the model's own (MID6601), resolved with the request's headers.
    /// </summary>
    public class ExtendedMID6601 : MID6601
    {
        #region Construtores
        public ExtendedMID6601()
            : this("", null)
        { }
        /// <param name="headers">Cabeçalhos da conexão</param>
        public ExtendedMID6601(Dictionary<string, string> headers)
            : this("", headers)
        { }
        /// <param name="connectionString">String de conexão com o banco de dados</param>
        /// <param name="headers">Cabeçalhos da conexão</param>
        public ExtendedMID6601(string connectionString, Dictionary<string, string> headers)
            : base(CacheAccessHelper.GetConnectionString(connectionString.IsNullOrEmpty() ? "MID6601" : connectionString, headers))
        { }
        #endregion
    }
}
