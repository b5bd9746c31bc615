using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for operation compositions belonging to a consolidation, paged.
    /// </summary>
    public interface ICompOperPerRepository : IRepository<CompOperPer>
    {
        List<CompOperPer> RecuperarComposicoesOperacaoConsolidacao(ConsOperPer consolidacaoOperacaoPeriodo, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
