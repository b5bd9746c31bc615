/*
 * Extends the generic repository for Model.ItemFornecedor with a single-result lookup by partner
 * entity and code, plus unpaged and paged lookups by company ID.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IItemFornecedorRepository : IRepository<Model.ItemFornecedor>
	{
		Model.ItemFornecedor GetByParceiroCodigo(Model.Parceiro Parceiro, string codigo);
		List<Model.ItemFornecedor> GetByEmpresa(int IDCompanhia);
		List<Model.ItemFornecedor> GetByEmpresa(int IDCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
	}
}
