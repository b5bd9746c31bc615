using System;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for referenced collection records, adding fiscal data cleanup.
    /// </summary>
    public interface IArrecadacaoReferenciadoRepository : IRepository<ArrecadacaoReferenciado>
    {
        /// <summary>
        /// Deletes data for a company and period; a null idEstabFiscal leaves the establishment
        /// unrestricted, and tipoOperacao narrows the scope.
        /// </summary>
        void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
    }
}
