using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for fiscal classifications.
    /// </summary>
    public interface IClassificacaoFiscalRepository : IRepository<ClassificacaoFiscal>
    {
        /// <summary>
        /// Lists every classification sharing this code, one for each Ex TIPI variant.
        /// </summary>
        List<ClassificacaoFiscal> ListaPorCodigoClassificacaoFiscalContendoExTipi(string codigoClassificacaoFiscal);
        /// <summary>
        /// Identifies a single classification by the code plus the Ex TIPI code.
        /// </summary>
        ClassificacaoFiscal GetByCodigoCodigoExTipi(string codigoClassificacaoFiscal, string codigoExTipi);
    }
}
