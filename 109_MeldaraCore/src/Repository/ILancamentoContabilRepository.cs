/*
 * Extends the generic repository for LancamentoContabil with a filtered paged query, lookups by
 * company, establishment and date range, and a delete over a date range.
 */
using Meldara.Core.Filter;
using Meldara.Core.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meldara.Core.Repository
{
	public interface ILancamentoContabilRepository : IRepository<LancamentoContabil>
	{		
		List<Model.LancamentoContabil> GetByFilter(LancamentoContabilFilter lancamentoContabilFilter, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
		List<Model.LancamentoContabil> ListaPorEncerramento(int idCompanhia, int idEstabFiscal, DateTime dataInicial, DateTime dataFinal, int idPlanoConta, string tipoLancamento);
		List<Model.LancamentoContabil> ListaPorEncerramento(int idCompanhia, int idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoLancamento);
		/// <summary>
		/// Unlike the two List overloads above, this one returns IQueryable, so callers can keep
		/// composing the query and it runs only when enumerated.
		/// </summary>
		IQueryable<Model.LancamentoContabil> ListaPorEncerramento(int idCompanhia, int idEstabFiscal, DateTime dataInicial, DateTime dataFinal);
		/// <summary>
		/// idCentroCusto defaults to null when the caller omits it.
		/// </summary>
		List<Model.LancamentoContabil> ListaPorTipoLancamento(int idCompanhia, int idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoLancamento, int? idCentroCusto = null);
		/// <summary>
		/// The establishment ID here is nullable, unlike in the lookups above, so a null value is
		/// accepted.
		/// </summary>
		void Delete(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal);
	}
}
