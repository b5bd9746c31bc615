using System.Collections.Generic;
using Beltaro.Data;

namespace SolsaDex.App.Model
{
    /// <summary>
    /// Message sent to the web service, carrying the records of one job for one branch plus the
    /// credentials and client identity.
    /// </summary>
    [System.Serializable]
    public class LjEtlPostFileWebApi
    {
        public string       Url { get; set; }

        public string       Cliente { get; set; }
        public string       ApplicationId { get; set; }

        /// <summary>
        /// 1 - Exportação de dados do LEM
        /// 2 - Importação de dados no LEM
        /// </summary>
        public short        TipoMensagem { get; set; }

        /// <summary>
        /// Dados referente a uma determinada entidade da tabela LJ_DOC_FISCAL
        /// </summary>
        public string       Dados { get; set; }
        /// <summary>
        /// Count of the records carried in Dados.
        /// </summary>
        public int          QtdRegistros { get; set; }

        public int          IdFilial { get; set; }
        public string       CodigoFilial { get; set; }

        public string       Username { get; set; }
        public string       Password { get; set; }

        public IEnumerable<Entity> Entity { get; set; }

        public LjEtlPostFileWebApi()
        {
        }
    }
}
