/*
 * Extends the generic repository for Model.PlanoConta with company-scoped lookups: an unpaged
 * list, a deferred query by codigoNaturezaConta, and paged variants that can be narrowed by group
 * ID.
 */
using System.Collections.Generic;
using System.Linq;

namespace Meldara.Core.Repository
{
	public interface IPlanoContaRepository : IRepository<Model.PlanoConta>
	{
		List<Model.PlanoConta> GetByCompanhia(int IDCompanhia);
		/// <summary>
		/// Returns IQueryable, so the caller can compose it further and it runs only when
		/// enumerated.
		/// </summary>
		IQueryable<Model.PlanoConta> GetByCompanhiaNaturezaConta(int IDCompanhia, string codigoNaturezaConta);
		List<Model.PlanoConta> GetByCompanhia(int IDCompanhia, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
		List<Model.PlanoConta> GetByCompanhiaGrupoContabil(int IDCompanhia, int IDGrupoContabil, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
		List<Model.PlanoConta> GetByCompanhiaGrupoContabilNaturezaContaPatrimonioLiquido(int IDCompanhia, int IDGrupoContabil, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);		
	}
}
