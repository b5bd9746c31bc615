using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.TCS0101_AUTORIZACAO.EDM
{
    /// <summary>
    /// The authorization model's context as its domain services open it: on the connection string named
    /// by the caller, or the model's own (TCS0101_AUTORIZACAO), resolved with the request's headers.
    /// </summary>
    public class ExtendedTCS0101_AUTORIZACAO : TCS0101_AUTORIZACAO
    {
        #region Construtores
        public ExtendedTCS0101_AUTORIZACAO()
            : this("", null)
        { }
        /// <param name="headers">Cabeçalhos da conexão</param>
        public ExtendedTCS0101_AUTORIZACAO(Dictionary<string, string> headers)
            : this("", headers)
        { }
        /// <param name="connectionString">String de conexão com o banco de dados</param>
        /// <param name="headers">Cabeçalhos da conexão</param>
        public ExtendedTCS0101_AUTORIZACAO(string connectionString, Dictionary<string, string> headers)
            : base(CacheAccessHelper.GetConnectionString(connectionString.IsNullOrEmpty() ? "TCS0101_AUTORIZACAO" : connectionString, headers))
        { }
        #endregion
    }
}
