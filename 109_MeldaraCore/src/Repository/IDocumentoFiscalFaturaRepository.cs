using System;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for fiscal document invoices, adding fiscal data cleanup.
    /// </summary>
    public interface IDocumentoFiscalFaturaRepository : IRepository<DocumentoFiscalFatura>
    {
        /// <summary>
        /// A null idEstabFiscal leaves the establishment unrestricted; tipoOperacao narrows what is
        /// removed.
        /// </summary>
        void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
    }
}
