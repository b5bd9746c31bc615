using System.Collections.Generic;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for operation consolidations, filtered by ConsolidacaoOperacaoFilter.
    /// </summary>
    public interface IConsOperPerRepository : IRepository<ConsOperPer>
    {
        List<ConsOperPer> RecuperarConsolidacaoOperacao(ConsolidacaoOperacaoFilter consolidacaoOperacaoFilter);
    }
}
