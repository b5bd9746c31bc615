/*
 * Extends the generic repository for Model.NaturezaOperacao with a deferred IQueryable lookup by
 * company and establishment IDs.
 */
using System.Linq;

namespace Meldara.Core.Repository
{
	public interface INaturezaOperacaoRepository : IRepository<Model.NaturezaOperacao>
	{
		IQueryable<Model.NaturezaOperacao> RecuperarPorEstabFiscalCompanhia(int idCompanhia, int idEstabFiscal);
	}
}
