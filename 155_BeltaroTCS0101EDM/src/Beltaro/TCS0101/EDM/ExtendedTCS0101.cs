using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.TCS0101.EDM
{
    /// <summary>
    /// The TCS0101 context as the back office's domain services open it: on the connection string named
    /// by the caller, or the model's own (TCS0101), resolved with the request's headers.
    /// </summary>
    public class ExtendedTCS0101 : TCS0101
    {
        #region Construtores
        public ExtendedTCS0101()
            : this("", null)
        { }
        /// <param name="headers">Cabeçalhos da conexão</param>
        public ExtendedTCS0101(Dictionary<string, string> headers)
            : this("", headers)
        { }
        /// <param name="connectionString">String de conexão com o banco de dados</param>
        /// <param name="headers">Cabeçalhos da conexão</param>
        public ExtendedTCS0101(string connectionString, Dictionary<string, string> headers)
            : base(CacheAccessHelper.GetConnectionString(connectionString.IsNullOrEmpty() ? "TCS0101" : connectionString, headers))
        { }
        #endregion
    }
}
