/*
 * Extends the generic repository for Model.Item with three additions: a single-item lookup by
 * company, partner and code, a list query driven by ItemFilter, and a paged query by company ID.
 */
using Meldara.Core.Filter;
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
    public interface IItemRepository : IRepository<Meldara.Core.Model.Item>
    {
        Meldara.Core.Model.Item RecuperarPorCodigo(Model.Companhia companhia, Model.Parceiro parceiro, string codigo);
        List<Meldara.Core.Model.Item> RecuperarItem(ItemFilter itemFilter);
        List<Model.Item> GetByEmpresa(int IDCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
    }
}
