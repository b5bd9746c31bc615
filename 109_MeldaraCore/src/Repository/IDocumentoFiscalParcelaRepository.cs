using System;
using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for fiscal document instalments.
    /// </summary>
    public interface IDocumentoFiscalParcelaRepository : IRepository<DocumentoFiscalParcela>
    {
        List<DocumentoFiscalParcela> RecuperarParcelasDocumentoFiscal(DocumentoFiscal documentoFiscalCabecalho);
        /// <summary>
        /// Cleanup by company and period; a null idEstabFiscal leaves the establishment
        /// unrestricted.
        /// </summary>
        void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
    }
}
