/*
 * Extends the generic repository for Model.LocalColetaEntrega with a cleanup over a company, an
 * optional establishment, a date range and an operation type.
 */
using System;

namespace Meldara.Core.Repository
{
	public interface ILocalColetaEntregaRepository : IRepository<Model.LocalColetaEntrega>
	{
		void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
	}
}
