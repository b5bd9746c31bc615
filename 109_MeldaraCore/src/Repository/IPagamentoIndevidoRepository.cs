/*
 * Extends the generic repository for Model.PagamentoIndevido with one unpaged query driven by a
 * PagamentoIndevidoFilter object.
 */
using System.Collections.Generic;

namespace Meldara.Core.Repository
{
	public interface IPagamentoIndevidoRepository : IRepository<Model.PagamentoIndevido>
	{
		List<Model.PagamentoIndevido> RecuperarPagamentoIndevido(Filter.PagamentoIndevidoFilter pagamentoIndevidoFilter);
	}
}
