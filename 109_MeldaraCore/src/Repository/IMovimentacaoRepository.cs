/*
 * Extends the generic repository for Model.Movimentacao with a paged lookup by company and
 * establishment IDs and two period lookups that take entities instead of IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meldara.Core.Repository
{
	public interface IMovimentacaoRepository : IRepository<Model.Movimentacao>
	{
		List<Model.Movimentacao> GetByEmpresaEstabelecimento(int IDCompanhia, int IDEstabFiscal, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
		/// <summary>
		/// Both period lookups return IQueryable, so callers can add further operators and the
		/// query runs only when enumerated.
		/// </summary>
		IQueryable<Model.Movimentacao> GetByEmpresaEstabelecimentoPeriodo(Model.Companhia companhia, Model.EstabelecimentoFiscal estabelecimentoFiscal, DateTime dataInicial, DateTime dataFinal);
		IQueryable<Model.Movimentacao> GetByEmpresaEstabelecimentoBemCiapPeriodo(Model.Companhia companhia, Model.EstabelecimentoFiscal estabelecimentoFiscal, DateTime dataInicial, DateTime dataFinal);
	}
}
