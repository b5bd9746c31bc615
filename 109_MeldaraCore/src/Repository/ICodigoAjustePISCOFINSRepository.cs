using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for PIS/COFINS adjustment codes, paged by tax code string.
    /// </summary>
    public interface ICodigoAjustePISCOFINSRepository : IRepository<CodigoAjustePISCOFINS>
    {
        List<CodigoAjustePISCOFINS> GetByCodigoImposto(string codigoImposto, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
