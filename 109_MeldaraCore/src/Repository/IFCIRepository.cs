using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for FCI records.
    /// </summary>
    public interface IFCIRepository : IRepository<FCI>
    {
        List<FCI> RecuperarFciPorCompanhiaEstabelecimento(Companhia companhia, EstabelecimentoFiscal estabelecimentoFiscal);
        /// <summary>
        /// Same filter as the overload above, but takes ids instead of entities.
        /// </summary>
        List<FCI> ListaPorCompanhiaEstabFiscal(int idcompanhia, int idestabfiscal);
    }
}
