/*
 * Extends the generic repository for Model.TipoMovimentacaoInventario with a lookup that takes a
 * Companhia entity rather than an ID.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface ITipoMovimentacaoInventarioRepository : IRepository<Model.TipoMovimentacaoInventario>
	{
		List<Model.TipoMovimentacaoInventario> GetByCompanhia(Model.Companhia companhia);
	}
}
