using System.Collections.Generic;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for the DCTF settings of establishments.
    /// </summary>
    public interface IEstabelecimentoFiscalDCTFRepository : IRepository<EstabelecimentoFiscalDCTF>
    {
        List<EstabelecimentoFiscalDCTF> RecuperarParametrizacoesPorEstabelecimentoFiscal(EstabelecimentoFiscal estabelecimentoFiscal);
    }
}
