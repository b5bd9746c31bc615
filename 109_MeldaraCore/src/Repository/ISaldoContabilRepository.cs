/*
 * Extends the generic repository for Model.SaldoContabil with a paged period lookup, two deferred
 * IQueryable queries by entity, four decimal totals and a delete over a date range.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meldara.Core.Repository
{
	public interface ISaldoContabilRepository : IRepository<Model.SaldoContabil>
	{	
		/// <summary>
		/// periodo and tipoSaldo are plain strings here, while the Delete overload below takes
		/// DateTime bounds, so callers must build the period string in the form the implementation
		/// expects.
		/// </summary>
		List<Model.SaldoContabil> GetByEmpresaEstabelecimentoPeriodo(int IDCompanhia, int IDEstabFiscal, string tipoSaldo, string periodo, int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
		IQueryable<Model.SaldoContabil> ListaPorTipoSaldo(Model.Companhia companhia, Model.EstabelecimentoFiscal estabelecimentoFiscal, int idPlanoConta, int idCentroCusto, string dataPeriodo, string tipoSaldo);
		IQueryable<Model.SaldoContabil> ListaPorCodigoNatureza(Model.Companhia companhia, Model.EstabelecimentoFiscal estabelecimentoFiscal, Model.NaturezaConta naturezaConta, string dataPeriodo);
		/// <summary>
		/// The four Sum methods share one signature without paging, so totals can be computed with
		/// the same company, establishment, balance type, period and DataFilter arguments passed to
		/// the paged lookup.
		/// </summary>
		decimal GetSumSaldoInicialPeriodo(int IDCompanhia, int IDEstabFiscal, string tipoSaldo, string periodo, DataFilter filter);
		decimal GetSumSaldoFinalPeriodo(int IDCompanhia, int IDEstabFiscal, string tipoSaldo, string periodo, DataFilter filter);
		decimal GetSumValorDebitoPeriodo(int IDCompanhia, int IDEstabFiscal, string tipoSaldo, string periodo, DataFilter filter);
		decimal GetSumValorCreditoPeriodo(int IDCompanhia, int IDEstabFiscal, string tipoSaldo, string periodo, DataFilter filter);
		/// <summary>
		/// The establishment ID is nullable, so this delete accepts null for it.
		/// </summary>
		void Delete(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal);
	}
}
