using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for assessment adjustment codes, paged by state.
    /// </summary>
    public interface ICodigoAjusteApuracaoRepository : IRepository<CodigoAjusteApuracao>
    {
        List<CodigoAjusteApuracao> GetByEstado(int IDEstado, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
