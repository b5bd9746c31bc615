using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for referenced processes of an operation consolidation.
    /// </summary>
    public interface IConsOperPerProcRefRepository : IRepository<ConsOperPerProcRef>
    {
        List<ConsOperPerProcRef> RecuperarProcessosReferenciadosConsolidacao(ConsOperPer consolidacaoOperacaoPeriodo);
    }
}
