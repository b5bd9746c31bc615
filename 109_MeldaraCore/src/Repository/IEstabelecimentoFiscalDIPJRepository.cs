using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for the DIPJ settings of establishments.
    /// </summary>
    public interface IEstabelecimentoFiscalDIPJRepository : IRepository<EstabelecimentoFiscalDIPJ>
    {
        List<EstabelecimentoFiscalDIPJ> RecuperarParametrizacoesPorEstabelecimentoFiscal(EstabelecimentoFiscal estabelecimentoFiscal);
    }
}
