/*
 * Extends the generic repository for Model.ProcessoReferenciado with a cleanup over a company, an
 * optional establishment, a date range and an operation type.
 */
using System;

namespace Meldara.Core.Repository
{
	public interface IProcessoReferenciadoRepository : IRepository<Model.ProcessoReferenciado>
	{
		void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
	}
}
