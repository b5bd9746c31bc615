/*
 * Extends the generic repository for Model.ObservacaoDocumentoLancamentoFiscal with a cleanup
 * taking a company, an optional establishment, a date range and an operation type.
 */
using System;

namespace Meldara.Core.Repository
{
	public interface IObservacaoDocumentoLancamentoFiscalRepository : IRepository<Model.ObservacaoDocumentoLancamentoFiscal>
	{
		void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
	}
}
