using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for the DACON settings of establishments.
    /// </summary>
    public interface IEstabelecimentoFiscalDACONRepository : IRepository<EstabelecimentoFiscalDACON>
    {
        List<EstabelecimentoFiscalDACON> RecuperarParametrizacoesPorEstabelecimentoFiscal(EstabelecimentoFiscal estabelecimentoFiscal);
    }
}
