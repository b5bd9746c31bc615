using System;
using System.Collections.Generic;
using Meldara.Core.Model;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for fiscal document items.
    /// </summary>
    public interface IDocumentoFiscalItemRepository : IRepository<DocumentoFiscalItem>
    {
        List<DocumentoFiscalItem> RecuperarItensDocumentoFiscal(DocumentoFiscal documentoFiscalCabecalho);
        /// <summary>
        /// Finds an item by its number within one document header, so item numbers are scoped to
        /// the header.
        /// </summary>
        DocumentoFiscalItem RecuperarItemDocumentoFiscalPorNumeroItem(DocumentoFiscal documentoFiscalCabecalho, int numeroItem);

        /// <summary>
        /// Cleanup by company and period; a null idEstabFiscal leaves the establishment
        /// unrestricted.
        /// </summary>
        void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);

        /// <summary>
        /// Updates the credit base nature for a whole company and period, with no establishment
        /// filter.
        /// </summary>
        void AtualizarNaturezaBaseCredito(int idCompanhia, DateTime dataInicial, DateTime dataFinal);
    }
}
