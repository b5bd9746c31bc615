using System;
using System.Collections.Generic;
using System.Linq;
using Meldara.Core.Model;
using Meldara.Core.Filter;

namespace Meldara.Core.Repository
{
    /// <summary>
    /// Repository for fiscal document headers.
    /// </summary>
    public interface IDocumentoFiscalRepository : IRepository<DocumentoFiscal>
    {
        /// <summary>
        /// Combines a DocumentoFiscalFilter with grid paging; totalRow is returned by ref.
        /// </summary>
        List<DocumentoFiscal> RecuperarDocumentoFiscal(DocumentoFiscalFilter documentoFiscalFilter,
            int page, int pageSize, int skip, ref int totalRow, List<DataSort> sort, DataFilter filter);
        List<DocumentoFiscal> RecuperarDocumentoFiscal(Companhia companhia, EstabelecimentoFiscal estabelecimentoFiscal);
        /// <summary>
        /// Restricts the documents to the issue date range.
        /// </summary>
        List<DocumentoFiscal> RecuperarDocumentoFiscalPeriodoEmissao(Companhia companhia, EstabelecimentoFiscal estabelecimentoFiscal, DateTime dataInicial, DateTime dataFinal);
        /// <summary>
        /// Returns IQueryable, deferred until enumerated; it filters by company, operation type and
        /// period only.
        /// </summary>
        IQueryable<DocumentoFiscal> RecuperarDocumentoFiscalNaoApuradaGPS(int idCompanhia, string tipoOperacao, DateTime dataInicial, DateTime dataFinal);
        /// <summary>
        /// Cleanup of headers by company and period; a null idEstabFiscal leaves the establishment
        /// unrestricted.
        /// </summary>
        void LimpezaDadosFiscais(int idCompanhia, int? idEstabFiscal, DateTime dataInicial, DateTime dataFinal, string tipoOperacao);
    }
}
