using System;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for referenced receipts, adding fiscal data cleanup.
    /// </summary>
    public interface ICupomFiscalReferenciadoRepository : IRepository<CupomFiscalReferenciado>
    {
        /// <summary>
        /// Cleanup by company and period; a null idEstabFiscal leaves the establishment
        /// unrestricted.
        /// </summary>
        void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
    }
}
