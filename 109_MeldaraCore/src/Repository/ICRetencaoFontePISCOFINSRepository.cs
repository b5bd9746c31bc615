using System.Collections.Generic;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for PIS/COFINS withholding credits, listed by company and fiscal establishment.
    /// </summary>
    public interface ICRetencaoFontePISCOFINSRepository : IRepository<CRetencaoFontePISCOFINS>
    {
        List<CRetencaoFontePISCOFINS> ListaCRetFontePISCOFINSPorCompanhiaEstabelecimentoFiscal(int IDCompanhia, int IDEstabelecimentoFiscal);
    }
}
